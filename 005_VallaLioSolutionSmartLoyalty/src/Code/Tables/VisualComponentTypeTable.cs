/*
 * Kinds of visual component, each with Code equal to Name: promotions, alliances, exchanges and
 * the home slider.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class VisualComponentTypeTable : CodeTable
    {
        public readonly CodeItem Promotion = new CodeItem { Code = "Promotion", Name = "Promotion" };
        /// <summary>
        /// PromotionWeb and PromotionApp are codes separate from the general Promotion, one for
        /// each channel.
        /// </summary>
        public readonly CodeItem PromotionWeb = new CodeItem { Code = "PromotionWeb", Name = "PromotionWeb" };
        public readonly CodeItem PromotionApp = new CodeItem { Code = "PromotionApp", Name = "PromotionApp" };
        public readonly CodeItem Alliance = new CodeItem { Code = "Alliance", Name = "Alliance" };
        public readonly CodeItem Exchange = new CodeItem { Code = "Exchange", Name = "Exchange" };
        public readonly CodeItem HomeSlider = new CodeItem { Code = "HomeSlider", Name = "HomeSlider" };
    }
}
