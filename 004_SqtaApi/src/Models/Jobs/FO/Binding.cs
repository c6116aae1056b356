/*
 * Binding edge backed by short with fixed values from 0 to 6; None (0) and Unknown (1) are
 * separate cases.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public enum Binding : short
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Unknown = 1,

        [EnumMember]
        Top = 2,

        [EnumMember]
        Left = 3,

        [EnumMember]
        Right = 4,

        [EnumMember]
        Longedge = 5,

        [EnumMember]
        Shortedge = 6
    }
}
