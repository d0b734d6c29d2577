/*
 * Customer lookup result whose Promotions hold add-type scan promotion DTOs. It matches the other
 * customer promotion responses except for the promotion type.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    /// <summary>
    /// Declared without [DataContract] or [DataMember], unlike SaleProviderResponse and most
    /// sibling responses.
    /// </summary>
    public class SaleProviderCustPromoAddTypeWithScanCodeListResponse : SaleProviderResponse
    {
        public SaleProviderCustomerDto Customer { get; set; }
        public bool Pending { get; set; }
        public string CardNumber { get; set; }
        public string UidCode { get; set; }
        public string UidSerie { get; set; }
        public ICollection<SaleProviderNotificationDto> Notifications { get; set; }
        public SaleProviderCardDto CurrentCard { get; set; }
        public ICollection<SaleProviderPromoAddTypeWithScanDto> Promotions { get; set; }
    }
}
