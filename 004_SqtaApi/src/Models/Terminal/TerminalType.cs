/*
 * Lists kinds of terminal client. Native has no explicit number, so it takes 1, the value after
 * None; no member has the value 2.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public enum TerminalType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Native,
        [EnumMember]
        Browser = 3,
        [EnumMember]
        SafeqTerminalApplication = 4,
        [EnumMember]
        SafeqTerminalApplicationSafeq6Theme = 5
    }
}
