/*
 * Kind of original being scanned; Undefined is first, so it is the default.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum OriginalType
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        Text,
        [EnumMember]
        TextAndPhoto,
        [EnumMember]
        Photo,
        [EnumMember]
        DotMatrixOriginal,
        [EnumMember]
        CopiedPaper
    }
}
