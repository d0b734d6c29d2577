/*
 * Describes a tag with its campaigns and catalogs, and pairs a tag with a count in a read-only
 * result.
 */
using System;
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.SmartLoyalty.Service.CatalogContext;
using VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext;

namespace VallaLio.Solution.SmartLoyalty.Service.TagContext
{
    public class TagCountDto
    {
        public TagCountDto(TagDto tag, int count)
        {
            Tag = tag;
            Count = count;
        }

        /// <summary>
        /// Get-only, so Tag and Count are fixed by the constructor and cannot change afterwards.
        /// </summary>
        public TagDto Tag { get;  }
        public int Count { get;  }
    }

    [Serializable]
    public class TagDto : EntityDto<int>
    {
        public string Text { get; set; }
        public ICollection<MktCampaignDto> Campaigns { get; set; }
        /// <summary>
        /// Internal, so callers outside this assembly cannot see Catalogs.
        /// </summary>
        internal ICollection<CatalogDto> Catalogs { get; set; }
    }
}
