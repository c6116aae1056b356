/*
 * Where a finished scan goes: email, home, or a script.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum ScanDestination
    {
        [EnumMember]
        Email,
        [EnumMember]
        Home,
        [EnumMember]
        Script
    }
}
