/*
 * Declares the public WCF contract for content management: visual components (add, update, read,
 * page, state and validity changes), web links, push subscriptions, customer gift acceptance and
 * banner counting. Most writes and single reads declare BusinessRulesFaultDetail as a typed fault,
 * while the paging queries, CountBanner and the branch-office table update do not. Filters here
 * are passed as collections of FilterInfo rather than as a single filter.
 */
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Seed.NLayer.Data;
using System.Collections.Generic;
using System.ServiceModel;
using System;
using VallaLio.Solution.SmartLoyalty.Service.CatalogContext;
using VallaLio.Solution.SmartLoyalty.Service.PromotionContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    /// <summary>
    /// SessionMode.Allowed means a session is used when the binding provides one, but none is
    /// required.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface ICmsApplicationService
    {
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        VisualComponentDto AddVisualComponent(VisualComponentDto visualComponentInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        VisualComponentDto UpdateVisualComponent(VisualComponentDto visualComponentInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        VisualComponentDto GetVisualComponent(ICollection<FilterInfo> filterInfo);

        [OperationContract]
        ICollection<VisualComponentDto> QueryVisualComponent(int pageIndex, int pageSize,
           ICollection<SortInfo> sortInfo, ICollection<FilterInfo> filterInfo);

        [OperationContract]
        ICollection<VisualComponentBaseDto> QueryVisualComponentBase(int pageIndex, int pageSize,
           ICollection<SortInfo> sortInfo, ICollection<FilterInfo> filterInfo);

        /// <summary>
        /// Unlike the other queries, this one takes a caller-supplied collection of visual
        /// components and a sequence of promotions along with the filters, and it returns
        /// VisualComponentBaseDto items.
        /// </summary>
        [OperationContract]
        ICollection<VisualComponentBaseDto> QueryVisualComponentApp(ICollection<FilterInfo> filterInfo,
           ICollection<VisualComponentBaseDto> visualComponentDtos, IEnumerable<PromotionDto> promotions);

        [OperationContract]
        ICollection<VisualComponentDto> GetVisualComponents(int pageIndex, int pageSize,
           ICollection<SortInfo> sortInfo, ICollection<FilterInfo> filterInfo);

        [OperationContract]
        ICollection<VisualComponentPromotionDto> GetVisualComponentByPromoId(int pageIndex, int pageSize,
        ICollection<SortInfo> sortInfo, ICollection<FilterInfo> filterInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        VisualComponentDto ValueVisualComponent(VisualComponentDto visualComponentInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        WebLinkDto AddWebLink(WebLinkDto webLinkInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        WebLinkDto ModifyWebLinkState(int webLinkId, string state, string desactivatedNote);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        VisualComponentBaseDto DeactivateVisualComponent(int id, string desactivatedNote);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        VisualComponentDto ModifyVisualComponentState(int visualComponentId, string estado, string desactivatedNote);


        /// <summary>
        /// This operation is keyed by a promotion id and a new end date rather than by a component
        /// id, and the bool reports the outcome.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ModifyVisualComponentVigencyByPromotion(int promotionId, DateTime newValidToDate);

        /// <summary>
        /// customerId is nullable here, so a subscription can be added without a customer.
        /// ModifyPushSubscription takes a non-null Guid for the same subscriptionKey.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PushSubscriptionDto AddPushSubscription(string subscriptionKey, string deviceType, Guid? customerId, DateTimeOffset subscriptionDate);

        /// <summary>
        /// The method returns void but still declares the typed fault, so a failure surfaces as a
        /// fault rather than through a return value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        void RemovePushSubscription(string subscriptionKey);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PushSubscriptionDto ModifyPushSubscription(string subscriptionKey, Guid customerId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        PushSubscriptionDto GetPushSubscription(string subscriptionKey);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool AcceptCustomerGift(Guid customerId, int GiftId);

        /// <summary>
        /// The null default for filterInfo comes from C# optional parameters, which only callers
        /// compiled against this interface see. No typed fault is declared.
        /// </summary>
        [OperationContract]
        int CountBanner(ICollection<FilterInfo> filterInfo = null);

        [OperationContract]
        bool UpdateAllSupportVisualComponentBranchOfficeTable();
    }
}
