/*
 * Response model with one field, the status of an activation code request.
 */
using System.Runtime.Serialization;
using SqtaApi.Models.MobileTerminalActivation;

namespace SqtaApi.Models.MobileTerminalActivation
{
    [DataContract]
    public class MobileTerminalActivationCodeModel
    {
        [DataMember]
        public MobileActivationCodeRequestStatus ActivationCodeStatus { get; set; }
    }
}
