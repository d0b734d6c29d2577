#region Header
/*UDS:YES*/
#endregion

namespace VallaLio.Solution.SmartLoyalty.Service
{
	using System;
	using VallaLio.Seed.NLayer.Application;
	using VallaLio.Seed.NLayer.ExceptionHandling;
	using FranContext = SaleProviderContext;
	using RequestAlias = SaleProviderContext.ISaleManagementProviderApplicationService;

	/// <summary>
	/// Client-side proxy for the sale management service contract. Each operation passes its
	/// arguments unchanged to the Channel supplied by ApplicationClientBase and scopes the call by
	/// a franchise group Guid.
	/// </summary>
	internal class SaleManagementProviderSvcProxy : ApplicationClientBase<RequestAlias>
	{
		#region Constructors
		/// <summary>
		/// Adds nothing of its own, so how the channel is configured is left to the base class's
		/// implicit parameterless constructor.
		/// </summary>
		public SaleManagementProviderSvcProxy()
		{
		}

		/// <summary>
		/// Hands the given endpoint to the base constructor and stores nothing itself.
		/// </summary>
		public SaleManagementProviderSvcProxy(System.ServiceModel.Description.ServiceEndpoint endpoint)
			: base(endpoint)
		{
		}
		#endregion

		#region Public Operations 
		#region GetArticle
		public FranContext.SaleProviderArticleResponse GetArticle(Int32 articleId, Guid franchiseGroupId)
		{
			// Only a FaultException carrying BusinessRulesFaultDetail is caught here. Any other
			// fault type or communication error reaches the caller unchanged.
			try
			{
				return Channel.GetArticle(articleId, franchiseGroupId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				// Swaps the fault for the exception that the detail's CreateException builds with
				// BusinessRulesException as the type argument. Callers can then handle
				// business-rule failures without referring to ServiceModel fault types.
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
		#endregion

        #region QueryAvailableExchangeOption
        /// <summary>
        /// timeZone is forwarded as plain text, and this proxy neither parses nor checks it.
        /// </summary>
        public FranContext.SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption(String timeZone, Guid franchiseGroupId)
        {
            try
            {
                return Channel.QueryAvailableExchangeOption(timeZone, franchiseGroupId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

        #region QueryAvailableArticle
        public FranContext.SaleProviderArticleListResponse QueryAvailableArticle(Guid franchiseGroupId)
        {
            try
            {
                return Channel.QueryAvailableArticle(franchiseGroupId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

		#region ValidateBranchOffice
		/// <summary>
		/// Sends the Guid and the code of both the branch office and the franchise group in one
		/// call. None of them is checked locally, so null codes or Guid.Empty go to the service as
		/// they are.
		/// </summary>
		public FranContext.SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, String branchOfficeCode, Guid franchiseGroupId, String franchiseGroupCode)
		{
			try
			{
				return Channel.ValidateBranchOffice(branchOfficeId, branchOfficeCode, franchiseGroupId, franchiseGroupCode);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
		#endregion

		#region QueryBranchOfficeByFranchiseGroup
		public FranContext.SaleProviderBranchOfficeListResponse QueryBranchOfficeByFranchiseGroup(Guid franchiseGroupId)
		{
			try
			{
				return Channel.QueryBranchOfficeByFranchiseGroup(franchiseGroupId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
		#endregion

		#region QueryAvailablePromotion
		public FranContext.SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(String timeZone, Guid franchiseGroupId)
		{
			try
			{
				return Channel.QueryAvailablePromotion(timeZone, franchiseGroupId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
		#endregion

		#endregion Public Operations 
	}
}
