/*
 * Payment operations: broad kinds (Color, BW, Print, Copy, Scan) followed by combined
 * kind-and-colour values such as CopyBW or ScanColor.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Payment
{
    [DataContract]
    public enum Operation
    {
        [EnumMember]
        Color,
        [EnumMember]
        BW,
        [EnumMember]
        Print,
        [EnumMember]
        Copy,
        [EnumMember]
        Scan,
        [EnumMember]
        CopyBW,
        [EnumMember]
        CopyColor,
        [EnumMember]
        PrintBW,
        [EnumMember]
        PrintColor,
        [EnumMember]
        ScanBW,
        [EnumMember]
        ScanColor
    }
}
