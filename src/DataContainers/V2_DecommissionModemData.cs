using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    /// <summary>
    /// Decommission modem request.
    /// </summary>
    [DataContract(Name = "DecommissionModemData", Namespace = "")]
    public class DecommissionModemDataV2
    {
        /// <summary>
        /// Modem serial number.
        /// </summary>
        [DataMember(Name = "ModemSerialNumber")]
        public string ModemSerialNumber { get; set; }
    }
}
