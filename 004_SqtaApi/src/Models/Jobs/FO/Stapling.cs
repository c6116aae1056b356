/*
 * Staple position backed by short with fixed values from 0 to 6; the single-corner positions come
 * before the two-staple edges.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public enum Stapling : short
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Unknown = 1,

        [EnumMember]
        LeftTop = 2,

        [EnumMember]
        RightTop = 3,

        [EnumMember]
        LeftTwo = 4,

        [EnumMember]
        TopTwo = 5,

        [EnumMember]
        RightTwo = 6
    }
}
