/*
 * Wraps the sale-provider service contract in a client that forwards each call, with its arguments
 * unchanged, to the inherited Channel and returns the service's response as is. Every method
 * follows one pattern: a fault carrying BusinessRulesFaultDetail is caught and rethrown as the
 * exception built by that detail's CreateException<BusinessRulesException>, so callers catch a
 * local exception type instead of a service fault. Any other exception, including faults with
 * other detail types and communication errors, passes through untouched. The two constructors only
 * choose between the base class's default setup and an explicit ServiceEndpoint.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext;

namespace VallaLio.Solution.LoyaltyApplication.Service
{
    /// <summary>
    /// Internal, so only code in this assembly can build the proxy; the contract type argument
    /// fixes what Channel exposes.
    /// </summary>
    internal class SaleProviderSvcProxy : ApplicationClientBase<ISaleProviderApplicationService>
    {
        /// <summary>
        /// Leaves all endpoint setup to the parameterless base constructor.
        /// </summary>
        public SaleProviderSvcProxy() : base()
        {
        }

        /// <summary>
        /// Lets the caller supply a ServiceEndpoint directly, which the base class receives
        /// unchanged.
        /// </summary>
        public SaleProviderSvcProxy(ServiceEndpoint endpoint)
            : base(endpoint)
        {
        }

        /// <summary>
        /// Looks a customer up by card number; the overload below takes a code and serie pair
        /// instead, and both return the same response type.
        /// </summary>
        public SaleProviderCustomerResponse GetCustomer(string cardNumber, Guid branchOfficeId)
        {
            try
            {
                return Channel.GetCustomer(cardNumber, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                // The detail is cast to DistributedServiceFaultDetail to reach CreateException;
                // the generic argument picks BusinessRulesException as the type thrown.
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Same translation as the card-number overload, but the customer is identified by two
        /// strings.
        /// </summary>
        public SaleProviderCustomerResponse GetCustomer(string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                return Channel.GetCustomer(uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Sends a sale DTO for one branch office; a rejected sale surfaces as
        /// BusinessRulesException rather than a fault.
        /// </summary>
        public SaleProviderSaleResponse AddSale(SaleProviderSaleDto sale, Guid branchOfficeId)
        {
            try
            {
                return Channel.AddSale(sale, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Mirrors AddSale for exchanges, with the same fault translation.
        /// </summary>
        public SaleProviderExchangeResponse AddExchange(SaleProviderExchangeDto exchange, Guid branchOfficeId)
        {
            try
            {
                return Channel.AddExchange(exchange, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// The article is identified by an integer id.
        /// </summary>
        public SaleProviderArticleResponse GetArticle(int articleId, Guid branchOfficeId)
        {
            try
            {
                return Channel.GetArticle(articleId, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Takes the branch office id plus a group code; both go to the service without local
        /// checks.
        /// </summary>
        public SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, string groupCode)
        {
            try
            {
                return Channel.ValidateBranchOffice(branchOfficeId, groupCode);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// The time zone travels as a plain string, so any parsing or validation happens on the
        /// service side, not here.
        /// </summary>
        public SaleProviderExchangeOptionListResponse QueryActiveExchangeOption(string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryActiveExchangeOption(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// The only query here that takes no time zone, just the branch office id.
        /// </summary>
        public SaleProviderArticleListResponse QueryActiveArticle(Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryActiveArticle(branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderPromotionListResponse QueryActivePromotion(string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryActivePromotion(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }
        
        /// <summary>
        /// Narrows the active-promotion query to one customer, keeping the time zone and branch
        /// office arguments.
        /// </summary>
        public SaleProviderPromotionListResponse QueryActiveCustomerPromotion(Guid customerId, string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryActiveCustomerPromotion(customerId, timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Returns a detailed promotion list type, not the SaleProviderPromotionListResponse used
        /// by the active queries.
        /// </summary>
        public SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryAvailablePromotion(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Like QueryAvailablePromotion, returns a detailed list type, here for exchange options.
        /// </summary>
        public SaleProviderExchangeOptionDetailedListResponse QueryAvailableExchangeOption(string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryAvailableExchangeOption(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> ex)
            {
                // Only business-rule faults are converted in this last method as well.
                throw ((DistributedServiceFaultDetail)ex.Detail).CreateException<BusinessRulesException>();
            }
        }
    }
}
