/*
 * Lists the sign-in schemes a terminal can use, as a data contract enum numbered 0 to 11.
 */
using SqtaApi.Models.Users;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public enum AuthenticationMethod
    {
        /// <summary>
        /// Pin is zero, so an unset field of this type reads as PIN sign-in, not as no method.
        /// </summary>
        [EnumMember]
        Pin = 0,
        [EnumMember]
        Card = 1,
        [EnumMember]
        UsernamePassword = 2,
        [EnumMember]
        CardOrPin = 3,
        [EnumMember]
        CardAndPin = 4,
        [EnumMember]
        CardOrUsernamePassword = 5,
        [EnumMember]
        CardAndUsernamePassword = 6,
        [EnumMember]
        DualFactor = 7,
        [EnumMember]
        LoginPasswordAndDepartmentOnboxJba = 8,
        [EnumMember]
        ThirdPartyLogin = 9,
        [EnumMember]
        PinAndCardOrUsernameAndPassword = 10,
        [EnumMember]
        PinOrCardOrUsernameWithPassword = 11,
    }
}
