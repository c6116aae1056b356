/*
 * Marks a job list entry as a 2D or a 3D job.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs
{
    [DataContract]
    public enum JobListItemType
    {
        [EnumMember]
        Job2D,

        [EnumMember]
        Job3D
    }
}
