/*
 * Fold type backed by short with fixed values from 0 to 5, keeping None and Unknown apart like the
 * other finishing enums.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public enum Folding : short
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Unknown = 1,

        [EnumMember]
        HalfFold = 2,

        [EnumMember]
        HalfFoldMulti = 3,

        [EnumMember]
        TriFold = 4,

        [EnumMember]
        ZFold = 5
    }
}
