/*
 * Customer lookup reply with the CustomerResponse fields except Country, plus plain Promotion
 * entries. It is also the element type of CustomersAndPromotionListResponse.Persons, so each entry
 * there has its own outcome.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class CustomerAndPromotionListResponse : BaseResponse
    {
        public CustomerAndPromotionListResponse()
        {
        }

        public CustomerAndPromotionListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.Customer Customer { get; set; }
        public string UidSerie { get; set; }
        public string UidCode { get; set; }
        public string CardNumber { get; set; }
        public bool Pending { get; set; }
        public Entity.Notification[] Notifications { get; set; }
        public Entity.Card CurrentCard { get; set; }
        public Entity.Promotion[] Promotions { get; set; }
    }
}
