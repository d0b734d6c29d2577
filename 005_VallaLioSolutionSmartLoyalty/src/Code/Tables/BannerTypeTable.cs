/*
 * Banner kinds for the home page. Name holds the media kind (Image, Video or Link) and Description
 * a readable label, while Code comes from the nested constants.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class BannerTypeTable : CodeTable
    {

        public readonly CodeItem HomeSlider = new CodeItem { Code = Code.HomeSlider, Name = "Image", Description = "Home Slider Image" };
        public readonly CodeItem HomeVideo = new CodeItem { Code = Code.HomeVideo, Name = "Video", Description = "Home Video" };
        public readonly CodeItem HomeSliderLink = new CodeItem { Code = Code.HomeSliderLink, Name  = "Link", Description = "Link to Detail"};



        public struct Code
        {
            /// <summary>
            /// HomeSlider is the same string as the HomeSlider code in VisualComponentTypeTable.
            /// </summary>
            public const string HomeSlider = "HomeSlider";
            public const string HomeSliderLink = "HomeSliderLink";
            public const string HomeVideo = "HomeVideo";
        }
    }
}
