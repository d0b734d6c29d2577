/*
 * Communication payload attached to any response through SaleProviderResponse.ComunicationData. It
 * holds ViewData and ViewType strings, an AutoStart string and a list of action entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderComunicationDataDto
    {
        [DataMember]
        public string ViewData { get; set; }

        [DataMember]
        public string ViewType { get; set; }

        [DataMember]
        public string AutoStart { get; set; }

        /// <summary>
        /// Has no initializer, so DataActions is null unless it is set.
        /// </summary>
        [DataMember]
        public ICollection<SaleProviderComunicationDataActionsDto> DataActions { get; set; }
    }

    /// <summary>
    /// Action entry made of code, caption, type, data, next-action and hint strings. Order is
    /// carried as a string rather than a number, and Visible is the only boolean.
    /// </summary>
    [DataContract]
    public class SaleProviderComunicationDataActionsDto
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Data { get; set; }

        [DataMember]
        public string NextAction { get; set; }

        [DataMember]
        public string Order { get; set; }

        [DataMember]
        public bool Visible { get; set; }

        [DataMember]
        public string Hint { get; set; }
    }
}
