/*
 * Request model with a single UserEmail string for an activation code.
 */
using System.Runtime.Serialization;
using SqtaApi.Models.MobileTerminalActivation;

namespace SqtaApi.Models.MobileTerminalActivation
{
    [DataContract]
    public class MobileTerminalActivationCodeRequestData
    {
        [DataMember]
        public string UserEmail { get; set; }
    }
}
