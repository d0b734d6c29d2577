/*
 * Exposes the point-of-sale side of the loyalty service to local code: customer lookups, recording
 * and invalidating sales and exchanges, and article, exchange option and promotion queries, each
 * scoped to a branch office. Every method is a one-line pass-through to the ApplicationClientBase
 * channel for ISaleProviderApplicationService and returns the service response unchanged. A
 * FaultException carrying BusinessRulesFaultDetail is converted into a BusinessRulesException
 * through DistributedServiceFaultDetail.CreateException, so business rule rejections surface as
 * ordinary exceptions. The proxy declares no fields of its own and imposes no order on calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext;
using Distributed = VallaLio.Solution.LoyaltyApplication;

namespace VallaLio.Solution.LoyaltyApplication.Service
{
    /// <summary>
    /// Mirrors SaleManagementProviderSvcProxy's queries but keys them by branch office instead of
    /// franchise group, and adds the customer and write operations.
    /// </summary>
    internal class SaleProviderSvcProxy: ApplicationClientBase<ISaleProviderApplicationService>
    {
        #region Constructors

        /// <summary>
        /// Relies on the base class's parameterless constructor for endpoint setup.
        /// </summary>
        public SaleProviderSvcProxy()
        {
        }

        /// <summary>
        /// Passes the caller-built endpoint straight to the base class.
        /// </summary>
        public SaleProviderSvcProxy(ServiceEndpoint endpoint):base(endpoint)
        {
        }

        #endregion

        #region Public/Protected Methods

        /// <summary>
        /// Looks a customer up by card number. The overload below identifies the customer by
        /// uidCode and uidSerie instead and returns the same response type.
        /// </summary>
        public  SaleProviderCustomerResponse GetCustomer ( string cardNumber , Guid branchOfficeId )
        {
            try
            {
                return base.Channel.GetCustomer( cardNumber, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                // Only this fault type is translated. The catch blocks in every other method of
                // this class repeat the same conversion.
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderCustomerResponse GetCustomer ( string uidCode , string uidSerie , Guid branchOfficeId )
        {
            try
            {
                return base.Channel.GetCustomer( uidCode, uidSerie, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Posts a sale built by the caller. The response is handed back as received, with no check
        /// here of its contents.
        /// </summary>
        public  SaleProviderSaleResponse AddSale ( SaleProviderSaleDto sale , Guid branchOfficeId  )
        {
            try
            {
                return base.Channel.AddSale( sale, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Same pattern as AddSale, but for an exchange DTO and its own response type.
        /// </summary>
        public  SaleProviderExchangeResponse AddExchange ( SaleProviderExchangeDto exchange , Guid branchOfficeId )
        {
            try
            {
                return base.Channel.AddExchange( exchange, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderArticleResponse GetArticle ( int articleId , Guid branchOfficeId  )
        {
            try
            {
                // GetArticle here takes a branch office id, whereas the management proxy's
                // GetArticle takes a franchise group id.
                return base.Channel.GetArticle( articleId, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption ( string timeZone , Guid branchOfficeId  )
        {
            try
            {
                return base.Channel.QueryAvailableExchangeOption( timeZone, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderArticleListResponse QueryAvailableArticle ( Guid branchOfficeId  )
        {
            try
            {
                return base.Channel.QueryAvailableArticle( branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Returns the plain promotion list type, while QueryAvailablePromotion below returns the
        /// detailed list type, so choose by the shape of data needed.
        /// </summary>
        public  SaleProviderPromotionListResponse QueryActivePromotion ( string timeZone , Guid branchOfficeId  )
        {
            try
            {
                return base.Channel.QueryActivePromotion( timeZone, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Returns the same list type as QueryActivePromotion, narrowed by customerId as well as
        /// branch office.
        /// </summary>
        public  SaleProviderPromotionListResponse QueryActiveCustomerPromotion ( Guid customerId , string timeZone , Guid branchOfficeId )
        {
            try
            {
                return base.Channel.QueryActiveCustomerPromotion( customerId, timeZone, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Same signature shape as QueryActivePromotion but with a different response type, so the
        /// two cannot be swapped without changing the caller's handling.
        /// </summary>
        public  SaleProviderPromotionDetailedListResponse QueryAvailablePromotion ( string timeZone , Guid branchOfficeId  )
        {
            try
            {
                return base.Channel.QueryAvailablePromotion( timeZone, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Identifies the sale only by its integer id together with the branch office. Nothing here
        /// confirms the sale exists before the call.
        /// </summary>
        public  SaleProviderSaleResponse InvalidateSale ( int saleId , Guid branchOfficeId  )
        {
            try
            {
                return base.Channel.InvalidateSale( saleId, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderExchangeResponse InvalidateExchange ( int exchangeId , Guid branchOfficeId  )
        {
            try
            {
                // Identifies the exchange by its integer id and branch office, mirroring
                // InvalidateSale.
                return base.Channel.InvalidateExchange( exchangeId, branchOfficeId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                // Any exception other than this fault type, such as a timeout or a faulted
                // channel, leaves the method as the channel threw it.
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }
        #endregion

    }

}
