/*
 * Scan page handling, batch or division, with Undefined as the default.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum PageSetting
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        PageBatch,
        [EnumMember]
        PageDivision
    }
}
