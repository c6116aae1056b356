/*
 * Output file formats for scans; Pdf is the default, and variants such as searchable or multipage
 * are separate values.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum ScanFileType
    {
        [EnumMember]
        Pdf,
        [EnumMember]
        CompactPdf,
        [EnumMember]
        Jpg,
        [EnumMember]
        Tiff,
        [EnumMember]
        Xps,
        [EnumMember]
        SearchablePdf,
        [EnumMember]
        TiffMultipage,
        [EnumMember]
        Xdw,
    }
}
