using System.Collections.Generic;
using System.Runtime.Serialization;
using SqtaApi.Models;
using System;

namespace SqtaApi.Models.Jobs
{
    /// <summary>
    /// Duration and material usage read as zero and null when the server omits them.
    /// </summary>
    [DataContract]
    public class JobDetailModel3D : JobDetailModel
    {
        /// Printing duration in minutes.
        [DataMember]
        public int PrintDurationInMinutes { get; set; }

        /// Type and length of material needed to print this job.
        [DataMember]
        public IEnumerable<MaterialUsageModel> MaterialUsage { get; set; }
    }
}
