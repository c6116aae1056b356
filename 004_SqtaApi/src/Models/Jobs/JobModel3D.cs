using System.Collections.Generic;
using System.Runtime.Serialization;
using System;

namespace SqtaApi.Models.Jobs
{
    /// <summary>
    /// Duration reads as zero and material usage as null when the server omits them.
    /// </summary>
    [DataContract]
    public class JobModel3D : JobModel
    {
        /// Printing duration in minutes.
        [DataMember]
        public int PrintDurationInMinutes { get; set; }

        /// Type and length of material needed to print this job.
        [DataMember]
        public IEnumerable<MaterialUsageModel> MaterialUsage { get; set; }
    }
}
