/*
 * Wraps the remote ISaleManagementProviderApplicationService contract for local callers, with each
 * call scoped by franchise group. Every method passes its arguments unchanged to the channel held
 * by ApplicationClientBase and returns the service's response object as it comes back. The only
 * exception translated is FaultException<BusinessRulesFaultDetail>. Its detail is read as a
 * DistributedServiceFaultDetail and turned into a BusinessRulesException, so callers handle
 * business rule failures as local exceptions. Other faults and communication errors pass through
 * untouched.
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
    /// The generic argument names the service contract that the calls below go through.
    /// </summary>
    internal class SaleManagementProviderSvcProxy: ApplicationClientBase<ISaleManagementProviderApplicationService>
    {
        #region Constructors

        /// <summary>
        /// Leaves endpoint setup to the base class's parameterless constructor.
        /// </summary>
        public SaleManagementProviderSvcProxy()
        {
        }

        /// <summary>
        /// Hands the supplied endpoint, with its address and binding, to the base class.
        /// </summary>
        public SaleManagementProviderSvcProxy(ServiceEndpoint endpoint):base(endpoint)
        {
        }
        #endregion

        #region Public/Protected Methods

        public  SaleProviderArticleResponse GetArticle ( int articleId , Guid franchiseGroupId  )
        {
            try
            {
                // Each call makes one round trip with no retry or caching, so repeated lookups
                // each reach the service.
                return base.Channel.GetArticle( articleId, franchiseGroupId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                // The detail is viewed as DistributedServiceFaultDetail before CreateException
                // builds the exception. Throwing it replaces the FaultException, so callers catch
                // BusinessRulesException rather than a WCF fault.
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption ( string timeZone , Guid franchiseGroupId  )
        {
            try
            {
                // timeZone is passed through as text without any check here; any parsing happens
                // on the service side.
                return base.Channel.QueryAvailableExchangeOption( timeZone, franchiseGroupId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderArticleListResponse QueryAvailableArticle ( Guid franchiseGroupId  )
        {
            try
            {
                return base.Channel.QueryAvailableArticle( franchiseGroupId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderBranchOfficeResponse ValidateBranchOffice ( Guid branchOfficeId , string branchOfficeCode , Guid franchiseGroupId , string franchiseGroupCode  )
        {
            try
            {
                // Sends both the id and the code of the branch office and of the franchise group.
                // This proxy does not check that they agree and leaves that to the service.
                return base.Channel.ValidateBranchOffice( branchOfficeId,  branchOfficeCode,  franchiseGroupId,  franchiseGroupCode );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderBranchOfficeListResponse QueryBranchOfficeByFranchiseGroup ( Guid franchiseGroupId  )
        {
            try
            {
                return base.Channel.QueryBranchOfficeByFranchiseGroup( franchiseGroupId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        public  SaleProviderPromotionDetailedListResponse QueryAvailablePromotion ( string timeZone , Guid franchiseGroupId  )
        {
            try
            {
                return base.Channel.QueryAvailablePromotion( timeZone, franchiseGroupId );
            }
            catch( FaultException<BusinessRulesFaultDetail> ex )
            {
                throw (ex.Detail as DistributedServiceFaultDetail).CreateException<BusinessRulesException>();
            }
        }


        #endregion


    }
}
