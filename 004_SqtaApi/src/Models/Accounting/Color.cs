/*
 * Colour modes recorded for accounting, with each value marked as an EnumMember of the data
 * contract.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public enum Color
    {
        [EnumMember]
        FullColor,

        [EnumMember]
        MediumColor,

        [EnumMember]
        BlackAndWhite,

        [EnumMember]
        Blank,

        [EnumMember]
        TwoColor
    }
}
