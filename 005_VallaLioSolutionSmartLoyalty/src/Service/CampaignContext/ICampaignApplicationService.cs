/*
 * Declares the WCF contract for campaign operations: reading and paging campaigns, adding
 * campaigns and promotional codes, reading a customer's benefits and gifts, exchanging chances,
 * and several ways to validate or fetch promotional codes. Every operation declares
 * BusinessRulesFaultDetail as a typed fault, so business-rule failures reach clients as that fault
 * detail. Overloads share one C# name, but each carries its own wire Name, because a WCF contract
 * cannot expose two operations under the same name.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;

using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;
using VallaLio.Solution.SmartLoyalty.Service.ExchangeContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CampaignContext
{
    [ServiceContract]
    internal interface ICampaignApplicationService
    {
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CampaignDto GetCampaign(int id);

        /// <summary>
        /// The null default for filterInfo is filled in by the C# compiler at the call site, so
        /// only callers compiled against this interface get it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<CampaignDto> QueryCampaign(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, 
            FilterInfo filterInfo = null);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CampaignDto AddCampaign(CampaignDto campaignInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CampaignPromotionalCodeDto AddCampaignPromotionalCode(CampaignPromotionalCodeDto campaignPromotionalCodeInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerBenefitsDto GetCustomerBenefits(Guid customerId, int? campaignId = null);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        List<CustomerGiftDto> GetCustomerGifts(Guid customerId, int? campaignId = null, int? daysViewGiftCampaign = null);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ChanceExchangeDto DoChancesExchange(Guid customerId, Guid branchOfficeId, int exchangeOption);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ChanceDto GetChanceByArticleId(int articleId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ChanceExchangeListDto GetChanceExchangeList();

        #region AddBenefit
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool AddBenefit(int campaingId, Guid customerId, string uidCode, string uidSerie,
            int benefitsPoints, string benefitsDescription);
        #endregion

        #region PromotionalCode
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ValidatePromotionalCode(int campaingId, string code);
        /// <summary>
        /// The wire name ValidatePromotionalCodeWithUid keeps this overload from colliding with the
        /// two-argument ValidatePromotionalCode operation.
        /// </summary>
        [OperationContract(Name = "ValidatePromotionalCodeWithUid")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ValidatePromotionalCode(int campaingId, string code, string uidCode, string uidSerie);

        /// <summary>
        /// The WithCustomer and ByCustomer names separate two overloads that both take a Guid
        /// customer. This one also takes the code.
        /// </summary>
        [OperationContract(Name = "ValidatePromotionalCodeWithCustomer")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ValidatePromotionalCode(int campaingId, string code, Guid customerId);

        [OperationContract(Name = "ValidatePromotionalCodeByCustomer")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ValidatePromotionalCode(int campaingId, Guid customerId);

        /// <summary>
        /// This overload takes no code, only the uid pair. Its ByUid name keeps it apart from the
        /// WithUid overload, which also carries a code.
        /// </summary>
        [OperationContract(Name = "ValidatePromotionalCodeByUid")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ValidatePromotionalCode(int campaingId, string uidCode, string uidSerie);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CampaignPromotionalCodeDto GetCampaignPromotionalCode(int campaingId, string uidCode, string uidSerie);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PromotionalCodeDto GetPromotionalCode(int campaingId, string code);

        /// <summary>
        /// The name GetPromotionalCodeByCode lets this single-argument lookup sit beside the
        /// campaign-scoped GetPromotionalCode on the wire.
        /// </summary>
        [OperationContract(Name = "GetPromotionalCodeByCode")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PromotionalCodeDto GetPromotionalCode(string code);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PromotionalCodeDto ValidateReservePromotionalCode(string code, string uidCode, string uidSerie);
        #endregion
    }
}
