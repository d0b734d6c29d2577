using System;
using System.Collections.Generic;
using System.ServiceModel;

using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Seed.NLayer.Data;

using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;

namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    /// <summary>
    /// Operations that declare BusinessRulesFaultDetail let business-rule failures reach WCF
    /// clients as typed faults. Operations without it surface any fault as a general one.
    /// </summary>
    [ServiceContract]
    interface IPromotionApplicationService
    {
        /// <summary>
        /// The full promotion travels in both directions; the returned DTO is what callers should
        /// keep rather than the one they sent.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PromotionDto AddPromotion(PromotionDto promotionInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PromotionDto ModifyPromotion(PromotionDto promotionInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PromotionDto ExtendPromotionVigency(PromotionDto promotionInfo);

        /// <summary>
        /// The result reports whether deactivation took place; rule violations arrive as
        /// BusinessRulesFaultDetail faults instead.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool DeactivatePromotion(PromotionDto promotionInfo);

        /// <summary>
        /// Deletion is by id only and returns nothing, so callers learn of failure only through a
        /// fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        void DeletePromotion(int promotionId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PromotionDto ModifyPromotionApplies(PromotionDto promotionInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ActivatePromotion(PromotionDto promotionInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PromotionDto GetPromotion(int promotionId);

        /// <summary>
        /// Returns a single id value. Reading it does not reserve it for a later AddPromotion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        int GetMaxPromotionId();

        /// <summary>
        /// WCF does not carry C# default values into the service contract, so proxy callers must
        /// pass preFiltredPromotions explicitly.
        /// </summary>
        [OperationContract]
        ICollection<PromotionDto> QueryPromotionApply(
          int pageIndex, int pageSize,
          ICollection<SortInfo> sortInfo,
          FilterInfo filterInfo,
          bool preFiltredPromotions = false);

        /// <summary>
        /// Same method name as the single-filter query above, taking a list of filters instead
        /// of one.
        /// </summary>
        [OperationContract(Name = "QueryPromotionApplyByFilterList")]
        ICollection<PromotionDto> QueryPromotionApply(
          int pageIndex, int pageSize,
          ICollection<SortInfo> sortInfo,
          List<FilterInfo> filterInfo,
          bool preFiltredPromotions = false
        );

        /// <summary>
        /// The null default applies only to direct in-process calls; over WCF the argument is
        /// always sent.
        /// </summary>
        [OperationContract]
        int CountPromotion(List<FilterInfo> filterInfo = null);

        #region [ Promotion Group ]

        /// <summary>
        /// Counts the groups that belong to the given promotion id.
        /// </summary>
        [OperationContract]
        int CountPromotionGroup(int promotionId);

        #endregion [ Promotion Group ]

        #region [ Promotion Detail ]

        /// <summary>
        /// Counts by promotion group id, not by promotion id.
        /// </summary>
        [OperationContract]
        int CountPromotionDetail(int promotionGroupId);

        #endregion [ Promotion Detail ]

        #region [ Promotion Validation ]

        /// <summary>
        /// Both bounds are DateTimeOffset, so the range keeps each end's offset instead of assuming
        /// server-local time.
        /// </summary>
        [OperationContract]
        PromotionValidDto ValidatePromotion(int promotionId, DateTimeOffset sinceDate, DateTimeOffset toDate);

        #endregion [ Promotion Validation ]

        #region [Promotion Availiblity]

        /// <summary>
        /// WCF serializes a dictionary keyed by a DTO as a list of key/value pairs, so key equality
        /// is not preserved across the wire.
        /// </summary>
        [OperationContract]
        Dictionary<CustomerPromotionDto, int> PromotionCustomerByAvailibility(string uidCode, string uidSerie, string zoneInfo);

        #endregion [Promotion Availiblity]

        #region [ Promotion Exclusiva ]

        /// <summary>
        /// Activando la promocion exclusiva se
        /// Genera el recibo de recompensa y se almacena la referencia entre la promocion y el cliente
        /// Se usa el site "Web" para identificar al origen de la activacion
        /// </summary>
        /// <param name="promotionId"></param>
        /// <param name="customerId"></param>
        /// <param name="timeZoneInfo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerPromotionDto ActivatePromotionExclusiveWeb(int promotionId, Guid? customerId, TimeZoneInfo timeZoneInfo);

        /// <summary>
        /// Activando la promocion exclusiva se
        /// Genera el recibo de recompensa y se almacena la referencia entre la promocion y el cliente
        /// Se usa el site "App" para identificar al origen de la activacion
        /// </summary>
        /// <param name="promotionId"></param>
        /// <param name="customerId"></param>
        /// <param name="timeZoneInfo"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerPromotionDto ActivatePromotionExclusiveApp(int promotionId, Guid? customerId, TimeZoneInfo timeZoneInfo);

        #endregion [ Promotion Exclusiva ]

        #region [ Promotion Scheduler ]

        /// <summary>
        /// Setea todas las promociones fijas que no tienen branch office a todos los branchs office
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool UpdateAllSupportPromotionBranchOfficeTable();

        #endregion [ Promotion Scheduler ]

        #region [ Promotion Filter ]

        /// <summary>
        /// Crea un trabajo de programacion
        /// </summary>
        /// <param name="triggerDescription"></param>
        /// <param name="triggerValue"></param>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        void CreatePromotionFilterJob(string triggerDescription, string triggerValue);

        /// <summary>
        /// Takes the promotion id as a string, unlike the int ids used elsewhere in this contract.
        /// The date is a plain DateTime without an offset.
        /// </summary>
        [OperationContract]
        bool UpdatePromotionValidity(string idPromo, DateTime fechaVigencia);

        #endregion [ Promotion Filter ]
    }
}
