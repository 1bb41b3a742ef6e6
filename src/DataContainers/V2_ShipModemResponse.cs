/*
 * Flat ship-modem result with an EncoreSAPIFError code and status message, declared directly under
 * the contract name ShipModemResponse in the empty namespace.
 */
using System.Runtime.Serialization;
using Encore.BL.RIAdminFacade;

namespace Encore.Service.DataContainers
{
    [DataContract(Name = "ShipModemResponse", Namespace = "")]
    public class ShipModemResponseV2
    {
        /// <summary>
        /// Error code returned by the service operation.
        /// </summary>
        [DataMember(Name = "ErrorCode")]
        public EncoreSAPIFError ErrorCode { get; set; }

        [DataMember(Name = "StatusMessage")]
        public string StatusMessage { get; set; }
    }
}
