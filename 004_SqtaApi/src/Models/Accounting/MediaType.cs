/*
 * Accounting media kind: plain paper or anything non-standard.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public enum MediaType
    {
        [EnumMember]
        PlainPaper,

        [EnumMember]
        NonStandardMedia
    }
}
