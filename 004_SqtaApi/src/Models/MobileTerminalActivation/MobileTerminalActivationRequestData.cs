/*
 * Request model that pairs an activation code with the name of the mobile device.
 */
using System.Runtime.Serialization;
using SqtaApi.Models.MobileTerminalActivation;

namespace SqtaApi.Models.MobileTerminalActivation
{
    [DataContract]
    public class MobileTerminalActivationRequestData
    {
        [DataMember]
        public string ActivationCode { get; set; }

        [DataMember]
        public string MobileDeviceName { get; set; }
    }
}
