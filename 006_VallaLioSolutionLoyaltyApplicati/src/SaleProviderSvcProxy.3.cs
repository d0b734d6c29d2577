/*
 * Client-side proxy that forwards each loyalty sale-provider operation to the remote service
 * through the base class's Channel, passing arguments unchanged and returning the service's
 * response object. The lookup and write operations (customer, sale, exchange, article and
 * branch-office validation) catch faults carrying a BusinessRulesFaultDetail and rethrow them as
 * BusinessRulesException. The Query methods call the channel directly with no translation.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using VallaLio.Seed.NLayer.ExceptionHandling.Client;
using VallaLio.Seed.NLayer.Instrumentation;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Seed.NLayer.Application.Client;
using VallaLio.Seed.NLayer.Application.ServiceModel;
using VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext;
namespace VallaLio.Solution.LoyaltyApplication.Service
{	
	public class SaleProviderSvcProxy : ApplicationClientBase<ISaleProviderApplicationService>
	{
		/// <summary>
		/// Relies entirely on the base class's parameterless constructor.
		/// </summary>
		public SaleProviderSvcProxy()
		{
		}

		/// <summary>
		/// The endpoint goes straight to the base class, which builds the channel used by every
		/// method below.
		/// </summary>
		public SaleProviderSvcProxy(ServiceEndpoint endpoint)
			: base(endpoint)
		{
		}

		/// <summary>
		/// Looks a customer up by card number; the overload below looks one up by uid code and
		/// serie instead.
		/// </summary>
		public SaleProviderCustomerResponse GetCustomer(string cardNumber , Guid branchOfficeId)
		{
			try
			{
				return Channel.GetCustomer(cardNumber, branchOfficeId);
 			}
			catch (FaultException<BusinessRulesFaultDetail> error)
			{
				// Throws a fresh exception built from the fault detail, so callers catch
				// BusinessRulesException rather than a WCF fault type; any other fault or
				// communication error passes through untouched.
				throw error.Detail.CreateException<BusinessRulesException>();
			}
		}
		public SaleProviderCustomerResponse GetCustomer(string uidCode , string uidSerie , Guid branchOfficeId)
		{
			try
			{
				return Channel.GetCustomer(uidCode, uidSerie, branchOfficeId);
 			}
			catch (FaultException<BusinessRulesFaultDetail> error)
			{
				throw error.Detail.CreateException<BusinessRulesException>();
			}
		}
		public SaleProviderSaleResponse AddSale(SaleProviderSaleDto sale , Guid branchOfficeId)
		{
			try
			{
				return Channel.AddSale(sale, branchOfficeId);
 			}
			catch (FaultException<BusinessRulesFaultDetail> error)
			{
				throw error.Detail.CreateException<BusinessRulesException>();
			}
		}
		public SaleProviderExchangeResponse AddExchange(SaleProviderExchangeDto exchange , Guid branchOfficeId)
		{
			try
			{
				return Channel.AddExchange(exchange, branchOfficeId);
 			}
			catch (FaultException<BusinessRulesFaultDetail> error)
			{
				throw error.Detail.CreateException<BusinessRulesException>();
			}
		}
		public SaleProviderArticleResponse GetArticle(int articleId , Guid branchOfficeId)
		{
			try
			{
				return Channel.GetArticle(articleId, branchOfficeId);
 			}
			catch (FaultException<BusinessRulesFaultDetail> error)
			{
				throw error.Detail.CreateException<BusinessRulesException>();
			}
		}
		/// <summary>
		/// Unlike the other operations, the branch office id comes first here and is paired with a
		/// group code.
		/// </summary>
		public SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId , string groupCode)
		{
			try
			{
				return Channel.ValidateBranchOffice(branchOfficeId, groupCode);
 			}
			catch (FaultException<BusinessRulesFaultDetail> error)
			{
				throw error.Detail.CreateException<BusinessRulesException>();
			}
		}
		/// <summary>
		/// No catch block here or in the Query methods below, so a business-rules fault reaches
		/// callers as a raw FaultException.
		/// </summary>
		public SaleProviderExchangeOptionListResponse QueryActiveExchangeOption(Guid branchOfficeId)
		{
			return Channel.QueryActiveExchangeOption(branchOfficeId);
		}
		public SaleProviderArticleListResponse QueryActiveArticle(Guid branchOfficeId)
		{
			return Channel.QueryActiveArticle(branchOfficeId);
		}
		public SaleProviderPromotionListResponse QueryActivePromotion(Guid branchOfficeId)
		{
			return Channel.QueryActivePromotion(branchOfficeId);
		}
		public SaleProviderPromotionListResponse QueryActiveCustomerPromotion(Guid customerId , Guid branchOfficeId)
		{
			return Channel.QueryActiveCustomerPromotion(customerId, branchOfficeId);
		}
		public SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(Guid branchOfficeId)
		{
			return Channel.QueryAvailablePromotion(branchOfficeId);
		}
		public SaleProviderExchangeOptionDetailedListResponse QueryAvailableExchangeOption(Guid branchOfficeId)
		{
			return Channel.QueryAvailableExchangeOption(branchOfficeId);
		}
	}
}
