using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public enum JobSide
    {
        // The document will be printed single sided (Default).
        [EnumMember]
        Simplex = 0,

        // The document will be printed duplex.
        [EnumMember]
        Duplex,

        // The value is not set.
        [EnumMember]
        Unknown
    }
}
