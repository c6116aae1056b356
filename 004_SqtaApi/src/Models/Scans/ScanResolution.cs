/*
 * Scan resolution levels listed from Low to Super after Undefined, which is the default.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum ScanResolution
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        Low,
        [EnumMember]
        Normal,
        [EnumMember]
        Fine,
        [EnumMember]
        High,
        [EnumMember]
        Super
    }
}
