/*
 * Forwards sale-provider calls to a remote service. Each public method passes its arguments
 * unchanged to the Channel inherited from ApplicationClientBase and returns the service's reply,
 * so the endpoint given to the constructor decides where every call goes.
 */
using System;
using System.ServiceModel.Description;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext;

namespace VallaLio.Solution.LoyaltyApplication.Service
{
    public class SaleProviderSvcProxy
        : ApplicationClientBase<ISaleProviderApplicationService>
    {
        public SaleProviderSvcProxy(ServiceEndpoint endpoint) : base(endpoint) { }

        public SaleProviderCustomerDto GetCustomer(string cardNumber, Guid branchOfficeId)
        {
            return Channel.GetCustomer(cardNumber, branchOfficeId);
        }

        /// <summary>
        /// Second customer lookup, keyed by a code and series pair rather than a card number.
        /// </summary>
        public SaleProviderCustomerDto GetCustomer(string uidCode, string uidSerie, Guid branchOfficeId)
        {
            return Channel.GetCustomer(uidCode, uidSerie, branchOfficeId);
        }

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
