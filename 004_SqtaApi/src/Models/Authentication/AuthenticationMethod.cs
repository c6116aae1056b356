/*
 * Login methods a terminal may require, from single factors to combinations; values with "Or" in
 * the name pair factors as alternatives, values with "And" pair them together. Pin is the default.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Authentication
{
    [DataContract]
    public enum AuthenticationMethod
    {
        [EnumMember]
        Pin,

        [EnumMember]
        Card,

        [EnumMember]
        UsernamePassword,

        [EnumMember]
        CardOrPin,

        [EnumMember]
        CardAndPin,

        [EnumMember]
        CardOrUsernamePassword,

        [EnumMember]
        CardAndUsernamePassword,

        [EnumMember]
        DualFactor,

        [EnumMember]
        LoginPasswordAndDepartmentOnboxJba,

        [EnumMember]
        ThirdPartyLogin,

        [EnumMember]
        PinAndCardOrUsernameAndPassword,

        [EnumMember]
        PinOrCardOrUsernameWithPassword
    }
}
