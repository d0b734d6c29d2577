/*
 * Forwards each call on the sale provider application service through the Channel from
 * ApplicationClientBase, passing arguments unchanged and returning the service's result.
 */
using System;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext;

namespace VallaLio.Solution.LoyaltyApplication.Service
{
    public class SaleProviderSvcProxy : ApplicationClientBase<ISaleProviderApplicationService>
    {
        public SaleProviderCustomerDto GetCustomer(string cardNumber, Guid branchOfficeId)
        {
            return Channel.GetCustomer(cardNumber, branchOfficeId);
        }

        /// <summary>
        /// Overload that finds the customer by uidCode and uidSerie instead of a card number.
        /// </summary>
        public SaleProviderCustomerDto GetCustomer(string uidCode, string uidSerie, Guid branchOfficeId)
        {
            return Channel.GetCustomer(uidCode, uidSerie, branchOfficeId);
        }

        /// <summary>
        /// Returns the DTO the service sends back, not the sale object passed in.
        /// </summary>
        public SaleProviderSaleDto AddSale(SaleProviderSaleDto sale)
        {
            return Channel.AddSale(sale);
        }

        public SaleProviderExchangeDto AddExchange(SaleProviderExchangeDto exchange)
        {
            return Channel.AddExchange(exchange);
        }
    }
}
