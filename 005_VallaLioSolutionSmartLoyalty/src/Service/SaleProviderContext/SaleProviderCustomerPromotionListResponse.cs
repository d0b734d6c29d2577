/*
 * Customer lookup result with plain promotion DTOs. The customer, pending flag, card identifiers,
 * notifications and current card mirror SaleProviderCustomerResponse, without Country.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    /// <summary>
    /// Has no [DataContract] or [DataMember] attributes.
    /// </summary>
    public class SaleProviderCustomerPromotionListResponse : SaleProviderResponse
    {
        public SaleProviderCustomerDto Customer { get; set; }
        public bool Pending { get; set; }
        public string CardNumber { get; set; }
        public string UidCode { get; set; }
        public string UidSerie { get; set; }
        public ICollection<SaleProviderNotificationDto> Notifications { get; set; }
        public SaleProviderCardDto CurrentCard { get; set; }
        public ICollection<SaleProviderPromotionDto> Promotions { get; set; }
    }
}
