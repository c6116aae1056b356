/*
 * States of a job, from Unknown (the default) through Accepted and printing to outcomes such as
 * Printed, Cancelled, Rejected and Deleted.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs
{
    [DataContract]
    public enum JobStatus
    {
        [EnumMember]
        Unknown,

        [EnumMember]
        Accepted,

        [EnumMember]
        Printed,

        [EnumMember]
        PrintInProgress,

        [EnumMember]
        Requeued,

        [EnumMember]
        Cancelled,

        [EnumMember]
        PrintOperationError,

        [EnumMember]
        SecurityViolation,

        [EnumMember]
        Rejected,

        [EnumMember]
        Deleted
    }
}
