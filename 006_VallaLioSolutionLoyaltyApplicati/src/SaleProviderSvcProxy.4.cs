/*
 * Forwards every loyalty sale-provider operation (customer lookup, sale and exchange registration,
 * article and branch-office checks, promotion and exchange-option queries) to a remote service
 * through the channel held by the inherited client base. The six lookup and registration methods
 * wrap the call in a try block and turn a business-rules fault from the service into a local
 * BusinessRulesException, so callers catch an ordinary exception rather than a fault type. The
 * five query methods pass the call straight through, so whatever the channel throws reaches the
 * caller unchanged. No state is kept here beyond what the base class holds.
 */
using System;
namespace VallaLio.Solution.LoyaltyApplication.Service
{
    /// <summary>
    /// Serves both as the client base for the sale-provider contract and as an implementation of
    /// that same contract, so code written against the interface can be handed this proxy.
    /// </summary>
    public class SaleProviderSvcProxy : VallaLio.Seed.NLayer.Application.ApplicationClientBase<VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.ISaleProviderApplicationService>, VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.ISaleProviderApplicationService
    {
        
        /// <summary>
        /// Leaves endpoint selection to the base class's parameterless constructor.
        /// </summary>
        public SaleProviderSvcProxy()
        {
        }
        
        /// <summary>
        /// Hands the given endpoint to the base class, for callers that build the endpoint in code.
        /// </summary>
        public SaleProviderSvcProxy(System.ServiceModel.Description.ServiceEndpoint endpoint) : 
                base(endpoint)
        {
        }
        
        [System.ServiceModel.FaultContractAttribute(typeof(VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesFaultDetail))]
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderCustomerResponse GetCustomer(string cardNumber, System.Guid branchOfficeId)
        {
            try
            {
                return base.Channel.GetCustomer(cardNumber, branchOfficeId);
            }
            catch (System.ServiceModel.FaultException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesFaultDetail> exception)
            {
                // Only faults carrying a BusinessRulesFaultDetail are caught here; that detail
                // builds the BusinessRulesException that is thrown, while other faults and
                // communication errors propagate as the channel raised them.
                throw exception.Detail.CreateException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException>();
            }
        }
        
        /// <summary>
        /// Overload that identifies the customer by a code and series pair instead of a card
        /// number; the branch office id is passed along unchanged, as in the other overload.
        /// </summary>
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderCustomerResponse GetCustomer(string uidCode, string uidSerie, System.Guid branchOfficeId)
        {
            try
            {
                return base.Channel.GetCustomer(uidCode, uidSerie, branchOfficeId);
            }
            catch (System.ServiceModel.FaultException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException>();
            }
        }
        
        /// <summary>
        /// Sends the sale and branch office to the service and returns its response, with
        /// business-rules faults rethrown the same way as in GetCustomer.
        /// </summary>
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderSaleResponse AddSale(VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderSaleDto sale, System.Guid branchOfficeId)
        {
            try
            {
                return base.Channel.AddSale(sale, branchOfficeId);
            }
            catch (System.ServiceModel.FaultException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException>();
            }
        }
        
        /// <summary>
        /// Same forwarding and fault translation as AddSale, applied to an exchange.
        /// </summary>
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderExchangeResponse AddExchange(VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderExchangeDto exchange, System.Guid branchOfficeId)
        {
            try
            {
                return base.Channel.AddExchange(exchange, branchOfficeId);
            }
            catch (System.ServiceModel.FaultException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException>();
            }
        }
        
        /// <summary>
        /// The article id goes to the service as given; any check on it happens on the service
        /// side, and a rejection comes back as a BusinessRulesException.
        /// </summary>
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderArticleResponse GetArticle(int articleId, System.Guid branchOfficeId)
        {
            try
            {
                return base.Channel.GetArticle(articleId, branchOfficeId);
            }
            catch (System.ServiceModel.FaultException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException>();
            }
        }
        
        /// <summary>
        /// Arguments reach the service in the order branch office then group code, matching the
        /// contract method.
        /// </summary>
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderBranchOfficeResponse ValidateBranchOffice(System.Guid branchOfficeId, string groupCode)
        {
            try
            {
                return base.Channel.ValidateBranchOffice(branchOfficeId, groupCode);
            }
            catch (System.ServiceModel.FaultException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<VallaLio.Seed.NLayer.ExceptionHandling.BusinessRulesException>();
            }
        }
        
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderExchangeOptionListResponse QueryActiveExchangeOption(System.Guid branchOfficeId)
        {
            // No fault translation here: a business-rules fault from this call surfaces as the raw
            // FaultException, not a BusinessRulesException, which matters to callers catching only
            // the latter.
            return base.Channel.QueryActiveExchangeOption(branchOfficeId);
        }
        
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderPromotionListResponse QueryActivePromotion(System.Guid branchOfficeId)
        {
            return base.Channel.QueryActivePromotion(branchOfficeId);
        }
        
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderPromotionListResponse QueryActiveCustomerPromotion(System.Guid customerId, System.Guid branchOfficeId)
        {
            // Customer id is passed ahead of the branch office id, in the contract's order.
            return base.Channel.QueryActiveCustomerPromotion(customerId, branchOfficeId);
        }
        
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(System.Guid branchOfficeId)
        {
            return base.Channel.QueryAvailablePromotion(branchOfficeId);
        }
        
        public VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext.SaleProviderExchangeOptionDetailedListResponse QueryAvailableExchangeOption(System.Guid branchOfficeId)
        {
            // Like the other queries, returns the channel's response as it arrives.
            return base.Channel.QueryAvailableExchangeOption(branchOfficeId);
        }
    }
}
