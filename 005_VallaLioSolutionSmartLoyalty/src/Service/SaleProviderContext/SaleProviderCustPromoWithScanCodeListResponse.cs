/*
 * Customer lookup result listing scan promotion DTOs. It matches
 * SaleProviderCustPromoAddTypeWithScanCodeListResponse field for field, except that Promotions
 * holds SaleProviderPromoWithScanDto.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    /// <summary>
    /// Like that sibling, it has no contract attributes of its own.
    /// </summary>
    public class SaleProviderCustPromoWithScanCodeListResponse : SaleProviderResponse
    {
        public SaleProviderCustomerDto Customer { get; set; }
        public bool Pending { get; set; }
        public string CardNumber { get; set; }
        public string UidCode { get; set; }
        public string UidSerie { get; set; }
        public ICollection<SaleProviderNotificationDto> Notifications { get; set; }
        public SaleProviderCardDto CurrentCard { get; set; }
        public ICollection<SaleProviderPromoWithScanDto> Promotions { get; set; }
    }
}
