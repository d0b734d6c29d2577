namespace VallaLio.Solution.SmartLoyalty.Service.CallCenterProviderContext
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;

    /// <summary>
    /// Represent the response of the call center provider WCF. All the responses will have the business rules collection used to control a business logic
    /// exception.
    /// </summary>
    [DataContract]
    public abstract class CallCenterProviderResponse
    {
        /// <summary>
        /// Starts BusinessRules empty so callers can add rules without a null check.
        /// </summary>
        protected CallCenterProviderResponse()
        {
            this.BusinessRules = new List<CallCenterProviderBusinessRuleDto>();
        }

        /// <summary>
        /// Settable, so a caller or deserializer can still replace it with null.
        /// </summary>
        [DataMember]
        public ICollection<CallCenterProviderBusinessRuleDto> BusinessRules { get; set; }
    }
}
