/*
 * Tells whether a sign-in covers the whole device or must be repeated for each application.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public enum AuthenticationMode
    {
        [EnumMember]
        ToDevice = 0,
        [EnumMember]
        ToEachApplication = 1
    }
}
