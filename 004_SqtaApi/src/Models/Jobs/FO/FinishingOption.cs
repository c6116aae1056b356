/*
 * Finishing settings a job can carry; Binding and Color here name the option, not the separate
 * enums of those names.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public enum FinishingOption
    {
        [EnumMember]
        Stapling,

        [EnumMember]
        Punching,

        [EnumMember]
        Folding,

        [EnumMember]
        Binding,

        [EnumMember]
        Color,

        [EnumMember]
        Duplex,

        [EnumMember]
        PageRange
    }
}
