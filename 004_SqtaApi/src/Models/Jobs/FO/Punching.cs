/*
 * Hole-punch setting backed by short: None is 0 and Unknown is 1, then side and hole count in
 * groups of three, left 2 to 4, right 5 to 7, top 8 to 10.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public enum Punching : short
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Unknown = 1,

        [EnumMember]
        LeftTwo = 2,

        [EnumMember]
        LeftThree = 3,

        [EnumMember]
        LeftFour = 4,

        [EnumMember]
        RightTwo = 5,

        [EnumMember]
        RightThree = 6,

        [EnumMember]
        RightFour = 7,

        [EnumMember]
        TopTwo = 8,

        [EnumMember]
        TopThree = 9,

        [EnumMember]
        TopFour = 10
    }
}
