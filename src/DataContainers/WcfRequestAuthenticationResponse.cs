/*
 * Returns a generated key id, key value and return message, with the members on a base contract
 * and a derived class that names it WcfRequestAuthenticationResponse.
 */
using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    [DataContract]
    public class WcfRequestAuthenticationResponseV1
    {
        [DataMember(Name = "GeneratedKeyId")]
        public long GeneratedKeyId { get; set; }

        [DataMember(Name = "GeneratedKeyValue")]
        public string GeneratedKeyValue { get; set; }

        [DataMember(Name = "ReturnMessage")]
        public string ReturnMessage { get; set; }
    }

    [DataContract(Name = "WcfRequestAuthenticationResponse", Namespace = "")]
    public class WcfRequestAuthenticationResponse : WcfRequestAuthenticationResponseV1
    {
    }
}
