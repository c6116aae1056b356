/*
 * Outcome of asking for a mobile activation code; the first value, ActivationCodeSent, is also the
 * default, and the rest cover lookup, sending and request errors.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.MobileTerminalActivation
{
    [DataContract]
    public enum MobileActivationCodeRequestStatus
    {
        [EnumMember]
        ActivationCodeSent,

        [EnumMember]
        UserNotFound,

        [EnumMember]
        MultipleUsersFound,

        [EnumMember]
        ActivationCodeSendingFailed,

        [EnumMember]
        BadRequest
    }
}
