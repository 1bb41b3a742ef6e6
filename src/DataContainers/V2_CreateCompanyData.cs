/*
 * Flat create-company request with the same company and CSRID fields as CreateCompanyDataV1, plus
 * a country code and an integer feature set.
 */
using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    [DataContract(Name = "CreateCompanyData", Namespace = "")]
    public class CreateCompanyDataV2
    {
        [DataMember(Name = "SoldToCompany")]
        public string SoldToCompany { get; set; }

        [DataMember(Name = "ShipToCompany")]
        public string ShipToCompany { get; set; }

        [DataMember(Name = "CompanyName")]
        public string CompanyName { get; set; }

        [DataMember(Name = "CSRID")]
        public string CSRID { get; set; }

        [DataMember(Name = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// An int, so a message that omits FeatureSet deserializes it as 0.
        /// </summary>
        [DataMember(Name = "FeatureSet")]
        public int FeatureSet { get; set; }
    }
}
