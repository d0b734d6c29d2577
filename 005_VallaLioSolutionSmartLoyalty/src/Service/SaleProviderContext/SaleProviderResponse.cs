/*
 * Abstract base shared by the response classes. It holds a BusinessRules list, which the
 * constructor starts empty, and an optional ComunicationData, which has no initializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public abstract class SaleProviderResponse
    {
        protected SaleProviderResponse()
        {
            BusinessRules = new List<SaleProviderBusinessRuleDto>();
        }

        /// <summary>
        /// Deserialized objects get whatever list the payload holds, which can be null, because
        /// constructors do not run during deserialization.
        /// </summary>
        [DataMember]
        public ICollection<SaleProviderBusinessRuleDto> BusinessRules { get; set; }

        [DataMember]
        public SaleProviderComunicationDataDto ComunicationData { get; set; }
    }
}
