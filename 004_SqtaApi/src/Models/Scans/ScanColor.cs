/*
 * Scan colour modes; Undefined is the default, and Auto is a value of its own rather than an
 * alias.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum ScanColor
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        FullColor,
        [EnumMember]
        BW,
        [EnumMember]
        Bicolor,
        [EnumMember]
        Grayscale,
        [EnumMember]
        Monocolor,
        [EnumMember]
        Auto
    }
}
