/*
 * Client-side proxy that forwards each sale-provider call to the service channel supplied by
 * ApplicationClientBase and returns the service's result unchanged. The customer, sale, exchange,
 * article and branch-office operations catch a FaultException carrying BusinessRulesFaultDetail
 * and rethrow it as a BusinessRulesException built from that detail. Any other exception passes
 * through as it is. The three query methods have no try/catch, so any fault they receive reaches
 * the caller as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Seed.NLayer.ExceptionHandling;

namespace VallaLio.Solution.LoyaltyApplication.Service
{
    public class SaleProviderSvcProxy : ApplicationClientBase<ISaleProviderApplicationService>
    {
        #region SaleProviderSvcProxy

        /// <summary>
        /// Passes no endpoint, so ApplicationClientBase alone decides how the channel is set up.
        /// </summary>
        public SaleProviderSvcProxy()
            : base() { }

        /// <summary>
        /// Lets the caller supply the endpoint, for example to pick an address or binding at
        /// runtime.
        /// </summary>
        public SaleProviderSvcProxy(ServiceEndpoint endpoint)
            : base(endpoint) { }

        #endregion

        #region ISaleProviderApplicationService

        /// <summary>
        /// Looks up a customer by card number within the given branch office.
        /// </summary>
        public SaleProviderCustomerDto GetCustomer(string cardNumber, Guid branchOfficeId)
        {
            try
            {
                return base.Channel.GetCustomer(cardNumber, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> exception)
            {
                // Throwing a new exception means callers catch the local BusinessRulesException
                // type instead of a WCF fault, and its stack trace begins at this line.
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Overload that identifies the customer by a uidCode and uidSerie pair, told apart from
        /// the card-number version by its parameter count.
        /// </summary>
        public SaleProviderCustomerDto GetCustomer(string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                return base.Channel.GetCustomer(uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderSaleDto AddSale(SaleProviderSaleDto sale, Guid branchOfficeId)
        {
            try
            {
                return base.Channel.AddSale(sale, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderExchangeDto AddExchange(SaleProviderExchangeDto exchange, Guid branchOfficeId)
        {
            try
            {
                return base.Channel.AddExchange(exchange, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderArticleDto GetArticle(int articleId, Guid branchOfficeId)
        {
            try
            {
                return base.Channel.GetArticle(articleId, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderBranchOfficeDto ValidateBranchOffice(Guid branchOfficeId, string groupCode)
        {
            try
            {
                return base.Channel.ValidateBranchOffice(branchOfficeId, groupCode);
            }
            catch (FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// The lastVersion string is passed on unchanged, so the service decides what it means for
        /// the returned query result.
        /// </summary>
        public SaleProviderQueryDto<SaleProviderExchangeOptionDto> QueryActiveExchangeOption(string lastVersion, Guid branchOfficeId)
        {
            return base.Channel.QueryActiveExchangeOption(lastVersion, branchOfficeId);
        }

        public SaleProviderQueryDto<SaleProviderPromotionDto> QueryActivePromotion(string lastVersion, Guid branchOfficeId)
        {
            return base.Channel.QueryActivePromotion(lastVersion, branchOfficeId);
        }

        public ICollection<SaleProviderPromotionDto> QueryActiveCustomerPromotion(Guid customerId, Guid branchOfficeId)
        {
            return base.Channel.QueryActiveCustomerPromotion(customerId, branchOfficeId);
        }

        #endregion
    }
}
