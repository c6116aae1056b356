/*
 * Scan sides: simplex, duplex, or duplex with a cover; Undefined is the default.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum ScanSide
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        Simplex,
        [EnumMember]
        Duplex,
        [EnumMember]
        CoverAndDuplex
    }
}
