/*
 * Job colour mode; Unknown is zero, so an unset value reads as Unknown.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public enum JobColor
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        BlackAndWhite,

        [EnumMember]
        Color
    }
}
