/*
 * Outcome of submitting an activation code; Activated is first and therefore the default, while
 * the other values name what went wrong.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.MobileTerminalActivation
{
    [DataContract]
    public enum MobileActivationStatus
    {
        [EnumMember]
        Activated,

        [EnumMember]
        ActivationFailed,

        [EnumMember]
        ActivationCodeExpired,

        [EnumMember]
        ActivationCodeNotFound,

        [EnumMember]
        BadRequest
    }
}
