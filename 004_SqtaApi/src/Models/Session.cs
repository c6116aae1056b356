/*
 * Session data with the selected job ids and two maps keyed by long, one of modified job data and
 * one of extended metadata. The key type matches JobModel.Id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SqtaApi.Models.BillingCodes;
using SqtaApi.Models.Jobs;

namespace SqtaApi.Models
{
    /// <summary>
    /// A session holds session data.
    /// </summary>
    [DataContract]
    public class Session
    {
        [DataMember]
        public IEnumerable<long> SelectedJobs { get; set; }

        [DataMember]
        public Dictionary<long, ModifiedJobModel> ModifiedJobs { get; set; }

        [DataMember]
        public Dictionary<long, ExtendedJobMetadataModel> ExtendedJobsMetadata { get; set; }
    }
}
