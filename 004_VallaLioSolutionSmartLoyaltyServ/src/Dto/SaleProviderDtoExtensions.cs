/*
 * Gives the two DTO conversions an extension-method form; each one simply forwards to the DTO's
 * own ToCard or ToCustomer.
 */
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery;

namespace VallaLio.Solution.SmartLoyalty.Service.Dto
{
    internal static class SaleProviderDtoExtensions
    {
        public static Card CardFromDto(this SaleProviderCardDto dto) => dto.ToCard();

        public static Customer CustomerFromDto(this SaleProviderCustomerDto dto) => dto.ToCustomer();
    }
}
