/*
 * Returns a generated key's numeric id and string value with a message; a message lacking
 * GeneratedKeyId deserializes the id as 0.
 */
using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    [DataContract(Name = "WcfRequestAuthenticationResponse", Namespace = "")]
    public class WcfRequestAuthenticationResponseV2
    {
        [DataMember(Name = "GeneratedKeyId")]
        public long GeneratedKeyId { get; set; }

        [DataMember(Name = "GeneratedKeyValue")]
        public string GeneratedKeyValue { get; set; }

        [DataMember(Name = "ReturnMessage")]
        public string ReturnMessage { get; set; }
    }
}
