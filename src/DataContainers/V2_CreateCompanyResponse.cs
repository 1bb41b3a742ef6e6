/*
 * Flat create-company result holding an EncoreSAPIFError code, the issued user name and password,
 * and a status message, under the contract name CreateCompanyResponse in the empty namespace.
 */
using System.Runtime.Serialization;
using Encore.BL.RIAdminFacade;

namespace Encore.Service.DataContainers
{
    [DataContract(Name = "CreateCompanyResponse", Namespace = "")]
    public class CreateCompanyResponseV2
    {
        [DataMember(Name = "ErrorCode")]
        public EncoreSAPIFError ErrorCode { get; set; }

        [DataMember(Name = "UserName")]
        public string UserName { get; set; }

        [DataMember(Name = "Password")]
        public string Password { get; set; }

        [DataMember(Name = "StatusMessage")]
        public string StatusMessage { get; set; }
    }
}
