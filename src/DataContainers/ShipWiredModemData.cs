using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    /// <summary>
    /// Holds wired modem data for ship modem SAP operation.
    /// </summary>
    [DataContract]
    public class ShipWiredModemDataV1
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
    }

    /// <summary>
    /// Adds no members and only sets the root name and empty namespace. Both inherited strings keep
    /// the base contract's namespace.
    /// </summary>
    [DataContract(Name = "ShipWiredModemData", Namespace = "")]
    public class ShipWiredModemData : ShipWiredModemDataV1
    {
    }
}
