/*
 * Wraps WCF client proxies so that each HTTP reply's Date header is parsed and surfaced as an
 * event, and so that business-rule faults from the sale provider service come back as local
 * exceptions. At construction, InteropProxy adds an InteropEndpointBehavior to its endpoint. When
 * the client runtime is built, that behavior attaches an InteropMessageInspectorBehavior wired to
 * the proxy's handler. On each reply, the inspector fills an InteropMessageServiceModelEventArgs
 * and raises its event, which the proxy re-raises with itself as sender.
 * SaleManagementProviderSvcProxy forwards each contract call to the channel and converts
 * FaultException<BusinessRulesFaultDetail> into BusinessRulesException.
 */
namespace VallaLio.Solution.SmartLoyalty.Service
{
    using System;
    using System.ServiceModel;
    using VallaLio.Seed.NLayer.ExceptionHandling;
    using System.ServiceModel.Description;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using System.Threading;
    using System.Globalization;

    /// <summary>
    /// Endpoint behavior that only acts on the client side; the dispatch, binding and validation
    /// hooks are empty, so applying it to a service endpoint changes nothing.
    /// </summary>
    public class InteropEndpointBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Delegate supplied by the owning proxy; it is subscribed to every inspector this behavior
        /// creates.
        /// </summary>
        private readonly ClientMessageInspectorEventHandler handler;

        public InteropEndpointBehavior(ClientMessageInspectorEventHandler handlerParam)
        {
            this.handler = handlerParam;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Runs when the client runtime for the endpoint is built; each call creates a fresh
        /// inspector and registers it, so replies on that runtime raise the stored handler.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            var messageInspector = new InteropMessageInspectorBehavior();

            // Subscribing the stored delegate links this inspector's event to the proxy's
            // OnAfterReceiveMessage.
            messageInspector.AfterReceiveMessage += handler;

            clientRuntime.MessageInspectors.Add(messageInspector);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    /// <summary>
    /// Base for client proxies that expose reply metadata; callers subscribe to AfterReceiveMessage
    /// to receive the parsed Date of each reply.
    /// </summary>
    public class InteropProxy<T> : VallaLio.Seed.NLayer.Application.ApplicationClientBase<T>
            where T : class
    {
        public event ClientMessageInspectorEventHandler AfterReceiveMessage;

        public InteropProxy()
            : base()
        {
            // The behavior must already be in Endpoint.Behaviors when WCF builds the client
            // runtime, since ApplyClientBehavior only runs then; both constructors add it here for
            // that reason.
            InitializeBehavior();
        }

        public InteropProxy(ServiceEndpoint endpoint)
            : base(endpoint)
        {
            InitializeBehavior();
        }

        /// <summary>
        /// Relays the inspector's event with the proxy as sender, so listeners see the proxy rather
        /// than the inspector. Because the event field is read at raise time, handlers subscribed
        /// after construction are still called.
        /// </summary>
        protected virtual void OnAfterReceiveMessage(object sender, InteropMessageServiceModelEventArgs e)
        {
            // Copying to a local means a subscriber detaching between the null check and the call
            // cannot cause a null invocation.
            var handler = AfterReceiveMessage;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void InitializeBehavior()
        {
            // Passing the method group binds the behavior to this particular proxy instance.
            var messageInspectorBehavior = new InteropEndpointBehavior(OnAfterReceiveMessage);

            Endpoint.Behaviors.Add(messageInspectorBehavior);
        }
    }

    /// <summary>
    /// Inspector that reads the HTTP Date header of each reply; outgoing requests are left
    /// untouched.
    /// </summary>
    public class InteropMessageInspectorBehavior : IClientMessageInspector
    {
        public event ClientMessageInspectorEventHandler AfterReceiveMessage;

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            var args = new InteropMessageServiceModelEventArgs();
            // When no HttpResponseMessageProperty is found, parsing is skipped and the event is
            // still raised with Date left null.
            var property = reply.Properties[HttpResponseMessageProperty.Name] as HttpResponseMessageProperty;
            DateTimeOffset date;
            string cultureCurrent;

            if (property != null)
            {
                // DateTimeOffset.TryParse without a provider uses the current thread culture. The
                // culture is therefore switched to English for the parse and restored by name
                // afterwards, so English day and month names in the header parse regardless of the
                // caller's culture.
                cultureCurrent = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en");

                // A missing Date header gives null here, TryParse returns false and Date stays
                // null instead of an exception being thrown.
                if (DateTimeOffset.TryParse(property.Headers["Date"], out date))
                {
                    args.Date = date;
                }
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(cultureCurrent);
            }

            // Raised for every reply, whether or not a date was found.
            this.OnAfterReceiveMessage(args);
        }

        /// <summary>
        /// Returning null makes correlationState in AfterReceiveReply always null; that method does
        /// not read it.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            return null;
        }

        protected virtual void OnAfterReceiveMessage(InteropMessageServiceModelEventArgs e)
        {
            // Same local-copy pattern as in the proxy: the invocation list is read once before the
            // null check.
            var handler = this.AfterReceiveMessage;

            if (handler != null)
            {
                handler(this, e);
            }
        }
    }

    public class InteropMessageServiceModelEventArgs : EventArgs
    {
        /// <summary>
        /// Null when the reply had no HTTP response property or no Date header, or when the value
        /// did not parse.
        /// </summary>
        public DateTimeOffset? Date { get; set; }
    }

    /// <summary>
    /// Client for the sale provider contract. Each member passes its arguments to Channel
    /// unchanged, and only business-rule faults are translated; communication errors, timeouts and
    /// other faults reach the caller as WCF throws them.
    /// </summary>
    internal class SaleManagementProviderSvcProxy : InteropProxy<SaleProviderContext.ISaleManagementProviderApplicationService>, SaleProviderContext.ISaleManagementProviderApplicationService
    {
        #region ISaleManagementProviderApplicationService Members

        public SaleProviderContext.SaleProviderArticleResponse GetArticle(int articleId, Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.GetArticle(articleId, franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                // The detail builds the local exception; the same conversion is repeated in every
                // operation below, so a new operation added to the contract should follow this pattern.
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderContext.SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption(string timeZone, Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.QueryAvailableExchangeOption(timeZone, franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }
        public SaleProviderContext.SaleProviderExchangeOptionV2ListResponse QueryAvailableExchangeOptionV2(string timeZone, Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.QueryAvailableExchangeOptionV2(timeZone, franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderContext.SaleProviderArticleListResponse QueryAvailableArticle(Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.QueryAvailableArticle(franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderContext.SaleProviderArticleListResponse QueryAvailableArticleWithMandatoryFlag(Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.QueryAvailableArticleWithMandatoryFlag(franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderContext.SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, string branchOfficeCode, Guid franchiseGroupId, string franchiseGroupCode)
        {
            try
            {
                return base.Channel.ValidateBranchOffice(branchOfficeId, branchOfficeCode, franchiseGroupId, franchiseGroupCode);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderContext.SaleProviderBranchOfficeListResponse QueryBranchOfficeByFranchiseGroup(Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.QueryBranchOfficeByFranchiseGroup(franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderContext.SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(string timeZone, Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.QueryAvailablePromotion(timeZone, franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderContext.SaleProviderPromotionAddTypeDetailedListResponse QueryAvailablePromotionAddType(string timeZone, Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.QueryAvailablePromotionAddType(timeZone, franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        public SaleProviderContext.SaleProviderPromotionV2DetailedListResponse QueryAvailablePromotionV2(string timeZone, Guid franchiseGroupId)
        {
            try
            {
                return base.Channel.QueryAvailablePromotionV2(timeZone, franchiseGroupId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Unlike the other promotion queries, V3 is keyed by a manager branch office id rather
        /// than the franchise group id.
        /// </summary>
        public SaleProviderContext.SaleProviderPromotionV3DetailedListResponse QueryAvailablePromotionV3(string timeZone, Guid managerBranchOfficeId)
        {
            try
            {
                return base.Channel.QueryAvailablePromotionV3(timeZone, managerBranchOfficeId);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Both version strings are sent to the service as given, and the result uses the same
        /// response type as ValidateBranchOffice.
        /// </summary>
        public SaleProviderContext.SaleProviderBranchOfficeResponse UpdateVersionGestion(Guid franchiseGroupId, string versionSF, string versionInterop)
        {
            try
            {
                return base.Channel.UpdateVersionGestion(franchiseGroupId, versionSF, versionInterop);
            }
            catch (System.ServiceModel.FaultException<BusinessRulesFaultDetail> eBusiness)
            {
                throw eBusiness.Detail.CreateException<BusinessRulesException>();
            }
        }

        #endregion
    }
}
