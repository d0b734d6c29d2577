/*
 * Product group that can nest: it names its parent only by ParentProductGroupId and holds its
 * children as ProductGroupDto objects.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.ProductContext
{
    using System.Collections.Generic;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
    using VallaLio.Seed.NLayer.Application;

    public class ProductGroupDto : EntityDto<int>
    {
        public ProductGroupDto()
        {
            // Children start as an empty list, so callers can add or iterate without a null check
            // unless the property is later set to null.
            ChildProductGroup = new List<ProductGroupDto>();
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public int? ParentProductGroupId { get; set; }
        public List<ProductGroupDto> ChildProductGroup { get; set; }
    }
}
