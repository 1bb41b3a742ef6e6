/*
 * Carries a user name and password hash for authentication, declared on a base contract and
 * exposed through a derived contract named AuthenticationData.
 */
using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    [DataContract]
    public class AuthenticationDataV1
    {
        [DataMember(Name = "UserName")]
        public string UserName { get; set; }

        [DataMember(Name = "PasswordHash")]
        public string PasswordHash { get; set; }
    }

    [DataContract(Name = "AuthenticationData", Namespace = "")]
    public class AuthenticationData : AuthenticationDataV1
    {
    }

}
