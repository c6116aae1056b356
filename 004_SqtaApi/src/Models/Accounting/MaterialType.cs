/*
 * Print material kinds for accounting; the first value, Abs, is the default.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public enum MaterialType
    {
        [EnumMember]
        Abs,

        [EnumMember]
        Pla,

        [EnumMember]
        Pva,

        [EnumMember]
        Hips
    }
}
