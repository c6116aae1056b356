/*
 * Photo original kind for scans; Undefined is the default value.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum PhotoType
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        PhotoPaper,
        [EnumMember]
        PrintedPhoto
    }
}
