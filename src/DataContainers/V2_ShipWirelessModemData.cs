using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    /// <summary>
    /// Holds wireless modem data for ship modem SAP operation.
    /// </summary>
    [DataContract(Name = "ShipWirelessModemData", Namespace = "")]
    public class ShipWirelessModemDataV2
    {
        /// <summary>
        /// Modem material number.
        /// </summary>
        [DataMember(Name = "ModemMaterialNumber")]
        public string ModemMaterialNumber { get; set; }

        /// <summary>
        /// Modem serial number.
        /// </summary>
        [DataMember(Name = "ModemSerialNumber")]
        public string ModemSerialNumber { get; set; }

        /// <summary>
        /// Sim number.
        /// </summary>
        [DataMember(Name = "SimNumber")]
        public string SimNumber { get; set; }
    }
}
