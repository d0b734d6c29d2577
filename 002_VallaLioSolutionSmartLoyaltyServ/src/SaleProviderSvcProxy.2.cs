#region Header
/*UDS:YES*/
#endregion

namespace VallaLio.Solution.SmartLoyalty.Service
{
	using System;
	using VallaLio.Seed.NLayer.Application;
	using VallaLio.Seed.NLayer.ExceptionHandling;
	using FranContext = SaleProviderContext;
	using RequestAlias = SaleProviderContext.ISaleProviderApplicationService;

	/// <summary>
	/// Client-side proxy for the sale provider contract, covering customer lookup, card activation,
	/// sales, exchanges, articles, promotions and invalidations. Every operation forwards its
	/// arguments to the base class's Channel and is scoped by a branch office Guid rather than a
	/// franchise group.
	/// </summary>
	internal class SaleProviderSvcProxy : ApplicationClientBase<RequestAlias>
	{
		#region Constructors
		/// <summary>
		/// Relies on the base class's parameterless constructor implicitly and adds no state.
		/// </summary>
		public SaleProviderSvcProxy()
		{
		}

		/// <summary>
		/// Forwards the endpoint to the base constructor and keeps nothing itself.
		/// </summary>
		public SaleProviderSvcProxy(System.ServiceModel.Description.ServiceEndpoint endpoint)
			: base(endpoint)
		{
		}
		#endregion

		#region Public Operations 
		#region GetCustomer
		//cardNumber
		public FranContext.SaleProviderCustomerResponse GetCustomer(String cardNumber, Guid branchOfficeId)
		{
			// Each operation follows the same pattern: call the channel, then translate only a
			// FaultException of BusinessRulesFaultDetail. Every other exception, including faults
			// with other detail types, passes through untouched.
			try
			{
				return Channel.GetCustomer(cardNumber, branchOfficeId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				// The thrown exception is built by the fault detail's CreateException with
				// BusinessRulesException as the type argument, so callers need no reference to
				// ServiceModel fault types.
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
		//uidCode uidSerie
		public FranContext.SaleProviderCustomerResponse GetCustomer(String uidCode, String uidSerie, Guid branchOfficeId)
		{
			// Overload resolution picks this version over the card-number lookup only because of
			// the extra string argument. Since uidCode and uidSerie are both strings, swapping
			// them still compiles and reaches the service unchanged.
			try
			{
                return Channel.GetCustomer(uidCode, uidSerie, branchOfficeId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
		#endregion

		#region ValidateBranchOffice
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

		#region AddSale
		/// <summary>
		/// The sale DTO is sent exactly as given, and a null sale is not rejected here.
		/// </summary>
		public FranContext.SaleProviderSaleResponse AddSale(FranContext.SaleProviderSaleDto sale, Guid branchOfficeId)
		{
			try
			{
				return Channel.AddSale(sale, branchOfficeId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
        #endregion

        #region ActivateCard
        /// <summary>
        /// The card number and the uid pair travel together in one request, and this proxy does not
        /// check that they belong together.
        /// </summary>
        public FranContext.SaleProviderActivateCardResponse ActivateCard(String cardNumber, String uidCode, String uidSerie, Guid branchOfficeId)
        {
            try
            {
                return Channel.ActivateCard(cardNumber, uidCode, uidSerie, branchOfficeId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

		#region AddExchange
		/// <summary>
		/// Like AddSale, this returns the service's response object directly, with the branch
		/// office Guid scoping the exchange.
		/// </summary>
		public FranContext.SaleProviderExchangeResponse AddExchange(FranContext.SaleProviderExchangeDto exchange, Guid branchOfficeId)
		{
			try
			{
				return Channel.AddExchange(exchange, branchOfficeId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
        #endregion

		#region GetArticle
		/// <summary>
		/// articleId is an Int32, unlike the Guid identifiers used for customers and branch
		/// offices.
		/// </summary>
		public FranContext.SaleProviderArticleResponse GetArticle(Int32 articleId, Guid branchOfficeId)
		{
			try
			{
                return Channel.GetArticle(articleId, branchOfficeId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
		#endregion

        #region QueryAvailableExchangeOption
        /// <summary>
        /// timeZone is forwarded as raw text for the service to interpret.
        /// </summary>
        public FranContext.SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption(String timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryAvailableExchangeOption(timeZone, branchOfficeId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

        #region QueryAvailableArticle
        public FranContext.SaleProviderArticleListResponse QueryAvailableArticle(Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryAvailableArticle(branchOfficeId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

        #region QueryActivePromotion
        /// <summary>
        /// Returns the plain promotion list type, while QueryAvailablePromotion below returns the
        /// detailed list type. The two results are therefore not interchangeable for callers.
        /// </summary>
        public FranContext.SaleProviderPromotionListResponse QueryActivePromotion(String timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryActivePromotion(timeZone, branchOfficeId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

		#region QueryActiveCustomerPromotion
        //customerId
		public FranContext.SaleProviderPromotionListResponse QueryActiveCustomerPromotion(Guid customerId, String timeZone, Guid branchOfficeId)
		{
			// The two overloads differ in the type of their first parameter. A Guid first argument
			// selects this customerId version, and a string first argument selects the
			// uidCode/uidSerie version that follows.
			try
			{
				return Channel.QueryActiveCustomerPromotion(customerId, timeZone, branchOfficeId);
			}

			catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
			{
				throw exception.Detail.CreateException<BusinessRulesException>();
			}
		}
        //uidCode, uidSerie
        public FranContext.SaleProviderPromotionListResponse QueryActiveCustomerPromotion(String uidCode, String uidSerie, String timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryActiveCustomerPromotion(uidCode, uidSerie, timeZone, branchOfficeId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

        #region QueryAvailablePromotion
        public FranContext.SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(String timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryAvailablePromotion(timeZone, branchOfficeId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

        #region Invalidates
        #region InvalidateSale
        /// <summary>
        /// Invalidation needs the record's integer id plus the uid pair and the branch office. Its
        /// response type belongs to sales only and is separate from the one used for exchange
        /// invalidation below.
        /// </summary>
        public FranContext.SaleProviderInvalidateSaleResponse InvalidateSale(Int32 saleId, String uidCode, String uidSerie, Guid branchOfficeId)
        {
            try
            {
                return Channel.InvalidateSale(saleId, uidCode, uidSerie, branchOfficeId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion

        #region InvalidateExchange
        /// <summary>
        /// Mirrors InvalidateSale but takes an exchange id, and the same fault translation applies.
        /// </summary>
        public FranContext.SaleProviderInvalidateExchangeResponse InvalidateExchange(Int32 exchangeId, String uidCode, String uidSerie, Guid branchOfficeId)
        {
            try
            {
                return Channel.InvalidateExchange(exchangeId, uidCode, uidSerie, branchOfficeId);
            }

            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> exception)
            {
                throw exception.Detail.CreateException<BusinessRulesException>();
            }
        }
        #endregion
        #endregion

		#endregion Public Operations 
	}
}
