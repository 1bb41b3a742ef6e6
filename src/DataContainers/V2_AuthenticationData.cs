/*
 * Carries a user name and password hash as one flat contract named AuthenticationData in the empty
 * namespace.
 */
using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    [DataContract(Name = "AuthenticationData", Namespace = "")]
    public class AuthenticationDataV2
    {
        [DataMember(Name = "UserName")]
        public string UserName { get; set; }

        [DataMember(Name = "PasswordHash")]
        public string PasswordHash { get; set; }
    }
}
