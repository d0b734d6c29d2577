using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Seed.NLayer.Data;

namespace VallaLio.Solution.SmartLoyalty.Service.AllianceContext
{
    /// <summary>
    /// Alliance operations
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)] 
    internal interface IAllianceApplicationService
    {     

        /// <summary>
        /// Add alliance to the operative repository
        /// </summary>
        /// <param name="allianceInfo"> <see cref="AllianceDto"/> with the alliance data for add</param>
        /// <returns><see cref="AllianceDto"/> is the new alliance created in the repository</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        AllianceDto AddAlliance(AllianceDto allianceInfo);

        /// <summary>
        /// Add alliance benefit to the operative repository
        /// </summary>
        /// <param name="allianceBenefitInfo"> <see cref="AllianceBenefitDto"/> with the alliancebenefit data for add</param>
        /// <returns><see cref="AllianceBenefitDto"/> is the new alliance benefit created in the repository</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        AllianceBenefitDto AddAllianceBenefit(AllianceBenefitDto allianceBenefitInfo);

        /// <summary>
        /// Add AllianceConsumptionPoints to the operative repository
        /// </summary>
        /// <param name="allianceInfo"> <see cref="AllianceConsumptionPointsDto"/> with the AllianceConsumptionPoints data for add</param>
        /// <returns><see cref="AllianceConsumptionPointsDto"/> is the new AllianceConsumptionPoints created in the repository</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        AllianceConsumptionPointsDto AddAllianceConsumptionPoints(AllianceConsumptionPointsDto allianceInfo);

        /// <summary>
        /// Gets a Alliance from a specified Id
        /// </summary>
        /// <param name="allianceId">Specified Alliance Id</param>
        /// <returns>An <see cref="AllianceDto"/> for the specified Alliance</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        AllianceDto GetAlliance(int allianceId);

        /// <summary>
        /// Gets a AllianceConsumptionPoints from a specified Id
        /// </summary>
        /// <param name="allianceConsumptionPointsId">Specified AllianceConsumptionPoints Id</param>
        /// <returns>An <see cref="AllianceConsumptionPointsDto"/> for the specified AllianceConsumptionPoints</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        AllianceConsumptionPointsDto GetAllianceConsumptionPoints(int allianceConsumptionPointsId);

        /// <summary>
        /// Gets a AllianceBenefit from a specified Id
        /// </summary>
        /// <param name="allianceBenefitId">Specified AllianceBenefit Id</param>
        /// <returns>An <see cref="AllianceBenefitDto"/> for the specified AllianceBenefit</returns>
        [OperationContract]
        AllianceBenefitDto GetAllianceBenefit(int allianceBenefitId);

        /// <summary>
        /// Query Alliance based on sort, filter and pagination.
        /// </summary>
        /// <param name="pageIndex">index of the page</param>
        /// <param name="pageSize">number of rows for each page</param>
        /// <param name="sortInfo">sort conditions in the query</param>
        /// <param name="filterInfo">filter conditions in the query</param>
        /// <returns>Return collection of <see cref="AllianceDto"/> for the Alliance</returns>
        [OperationContract]
        ICollection<AllianceDto> QueryAlliance(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo);


    }
}
