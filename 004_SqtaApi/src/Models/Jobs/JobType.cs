/*
 * Job kind backed by short, starting at Other = 0; fax jobs are split into incoming, outgoing and
 * printed.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs
{
    [DataContract]
    public enum JobType : short
    {
        [EnumMember]
        Other = 0,
        [EnumMember]
        Print,
        [EnumMember]
        Copy,
        [EnumMember]
        Scan,
        [EnumMember]
        FaxIncoming,
        [EnumMember]
        FaxOutgoing,
        [EnumMember]
        FaxPrint
    }
}
