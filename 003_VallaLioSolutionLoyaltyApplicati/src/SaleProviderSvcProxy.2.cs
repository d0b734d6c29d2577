/*
 * Client-side proxy for the sale provider application service: each method passes its arguments to
 * the matching operation on the channel supplied by ApplicationClientBase and returns the result.
 * Six of the eight methods catch a fault carrying BusinessRulesFaultDetail and throw a
 * BusinessRulesException built from that detail instead, so callers can handle business rule
 * violations as ordinary exceptions. Other faults and communication errors propagate unchanged.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Seed.NLayer.ExceptionHandling;

using VallaLio.Solution.LoyaltyApplication.Service.SaleProviderContext;

#endregion

namespace VallaLio.Solution.LoyaltyApplication.Service
{
  public class SaleProviderSvcProxy : ApplicationClientBase<ISaleProviderApplicationService>
  {
    #region Constructors

    public SaleProviderSvcProxy()
    { }

    /// <summary>
    /// Hands the given endpoint to the base class instead of relying on the parameterless
    /// constructor.
    /// </summary>
    public SaleProviderSvcProxy(ServiceEndpoint endpoint)
      : base(endpoint)
    { }

    #endregion
    #region Methods Internt

    public SaleProviderCustomerDto GetCustomer(string cardNumber, Guid branchOfficeId)
    {
      // Only the typed business-rules fault is caught; what gets thrown is the exception
      // CreateException builds from ex.Detail, not the fault itself.
      try
      { return Channel.GetCustomer(cardNumber, branchOfficeId); }
      catch (FaultException<BusinessRulesFaultDetail> ex)
      { throw ex.Detail.CreateException<BusinessRulesException>(); }
    }

    /// <summary>
    /// Overload that identifies the customer by a uid code and series rather than by card number.
    /// </summary>
    public SaleProviderCustomerDto GetCustomer(string uidCode, string uidSerie, Guid branchOfficeId)
    {
      try
      { return Channel.GetCustomer(uidCode, uidSerie, branchOfficeId); }
      catch (FaultException<BusinessRulesFaultDetail> ex)
      { throw ex.Detail.CreateException<BusinessRulesException>(); }
    }

    public SaleProviderSaleDto AddSale(SaleProviderSaleDto sale, Guid branchOfficeId)
    {
      try
      { return Channel.AddSale(sale, branchOfficeId); }
      catch (FaultException<BusinessRulesFaultDetail> ex)
      { throw ex.Detail.CreateException<BusinessRulesException>(); }
    }

    public SaleProviderExchangeDto AddExchange(SaleProviderExchangeDto exchange, Guid branchOfficeId)
    {
      try
      { return Channel.AddExchange(exchange, branchOfficeId); }
      catch (FaultException<BusinessRulesFaultDetail> ex)
      { throw ex.Detail.CreateException<BusinessRulesException>(); }
    }

    public SaleProviderProductDto GetProduct(int productId, Guid branchOfficeId)
    {
      try
      { return Channel.GetProduct(productId, branchOfficeId); }
      catch (FaultException<BusinessRulesFaultDetail> ex)
      { throw ex.Detail.CreateException<BusinessRulesException>(); }
    }

    public SaleProviderBranchOfficeDto ValidateBranchOffice(Guid branchOfficeId, System.String groupCode)
    {
      try
      { return Channel.ValidateBranchOffice(branchOfficeId, groupCode); }
      catch (FaultException<BusinessRulesFaultDetail> ex)
      { throw ex.Detail.CreateException<BusinessRulesException>(); }
    }

    /// <summary>
    /// Unlike the methods above, the two query methods do not translate faults, so a business-rules
    /// fault reaches the caller as a FaultException.
    /// </summary>
    public ICollection<SaleProviderExchangeOptionDto> QueryActiveExchangeOption(Guid branchOfficeId)
    { return Channel.QueryActiveExchangeOption(branchOfficeId); }

    public ICollection<SaleProviderPromotionDto> QueryActivePromotion(Guid branchOfficeId)
    { return Channel.QueryActivePromotion(branchOfficeId); }

    #endregion

  }
}
