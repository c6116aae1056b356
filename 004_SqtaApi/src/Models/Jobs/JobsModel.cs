/*
 * List response that carries the jobs, a separate PrintableJobsCount and folder links.
 */
using System.Collections.Generic;
using SqtaApi.Models.Navigation;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs
{
    [DataContract]
    public class JobsModel : BaseModel
    {
        /// <summary>
        /// PrintableJobsCount is stored on its own and is not computed from Jobs.
        /// </summary>
        [DataMember]
        public int PrintableJobsCount { get; set; }

        [DataMember]
        public IEnumerable<JobModel> Jobs { get; set; }

        [DataMember]
        public IEnumerable<LinkModel> Folders { get; set; }
    }
}
