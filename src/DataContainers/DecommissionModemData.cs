using System.Runtime.Serialization;

namespace Encore.Service.DataContainers
{
    /// <summary>
    /// Decommission modem request.
    /// </summary>
    [DataContract]
    public class DecommissionModemDataV1
    {
        /// <summary>
        /// Modem serial number.
        /// </summary>
        [DataMember(Name = "ModemSerialNumber")]
        public string ModemSerialNumber { get; set; }
    }

    /// <summary>
    /// Root name and empty namespace match DecommissionModemDataV2. ModemSerialNumber still uses
    /// the base class's contract namespace.
    /// </summary>
    [DataContract(Name = "DecommissionModemData", Namespace = "")]
    public class DecommissionModemData : DecommissionModemDataV1
    {
    }
}
