/*
 * Declares the WCF service contract for regions: add, modify and fetch a single region or region
 * location, page through or list all regions, and count them. Only the add, modify and single-item
 * lookups declare BusinessRulesFaultDetail as a typed fault. The query and count operations
 * declare none.
 */
using System.Collections.Generic;
using System.ServiceModel;

using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Seed.NLayer.Data;

namespace VallaLio.Solution.SmartLoyalty.Service.RegionContext
{
    [ServiceContract]
    interface IRegionApplicationService
    {
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        RegionDto AddRegion(RegionDto regionInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        RegionDto ModifyRegion(RegionDto regionInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        RegionDto GetRegion(int regionId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        RegionLocationDto GetRegionLocationByLocationId(int locationId);

        [OperationContract]
        ICollection<RegionDto> QueryRegion(
          int pageIndex, int pageSize,
          ICollection<SortInfo> sortInfo,
          FilterInfo filterInfo = null);

        /// <summary>
        /// WCF needs a unique operation name per contract, so this parameterless overload of
        /// QueryRegion is exposed as QueryRegionUnpaged. It returns the lighter RegionBaseDto type.
        /// </summary>
        [OperationContract(Name = "QueryRegionUnpaged")]
        ICollection<RegionBaseDto> QueryRegion();

        [OperationContract]
        int CountRegion(FilterInfo filterInfo = null);
    }
}
