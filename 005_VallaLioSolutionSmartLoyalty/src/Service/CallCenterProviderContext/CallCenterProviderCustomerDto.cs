/*
 * Data contract for a customer exchanged with the call center provider: Guid Id, first and last
 * name, UidSerie, UidCode and card number. Each of the six properties is a DataMember, so all of
 * them are serialized.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CallCenterProviderContext
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.Security.Tokens;
    using VallaLio.Business.Membership.Service.BaseDto;
    using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

    [DataContract]
    public class CallCenterProviderCustomerDto
    {
        /// <summary>
        /// Id is a Guid, so an unset instance sends Guid.Empty rather than null.
        /// </summary>
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string UidSerie { get; set; }

        [DataMember]
        public string UidCode { get; set; }

        [DataMember]
        public string CardNumber { get; set; }
    }
}
