/*
 * Response model with a single MobileTerminalToken string from an activation.
 */
using System.Runtime.Serialization;
using SqtaApi.Models.MobileTerminalActivation;

namespace SqtaApi.Models.MobileTerminalActivation
{
    [DataContract]
    public class MobileTerminalActivationModel
    {
        [DataMember]
        public string MobileTerminalToken { get; set; }
    }
}
