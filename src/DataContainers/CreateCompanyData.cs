/*
 * Carries the sold-to and ship-to company values, company name and CSRID for a create-company
 * request; the members live on the base contract, and the derived class only gives it a new name.
 */
using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    [DataContract]
    public class CreateCompanyDataV1
    {
        [DataMember(Name = "SoldToCompany")]
        public string SoldToCompany { get; set; }

        [DataMember(Name = "ShipToCompany")]
        public string ShipToCompany { get; set; }

        [DataMember(Name = "CompanyName")]
        public string CompanyName { get; set; }

        [DataMember(Name = "CSRID")]
        public string CSRID { get; set; }
    }

    [DataContract(Name = "CreateCompanyData", Namespace = "")]
    public class CreateCompanyData : CreateCompanyDataV1
    {
    }
}
