using System.Runtime.Serialization;
using SqtaApi.Models.Jobs.FO;

namespace SqtaApi.Models.Jobs
{
    /// <summary>
    /// Represents a simple export model of a print job.
    /// </summary>
    [DataContract]
    public class JobModel2D : JobModel
    {
        /// Is the detected paper size a normal one?
        [DataMember]
        public bool? NormalPaperSize { get; set; }

        /// The number of pages in the job
        [DataMember]
        public int? Pages { get; set; }

        /// If the job has been modified
        [DataMember]
        public bool Modified { get; set; }

        /// The finishing options to apply to this job.
        [DataMember]
        public FinishingOptionsTransferModel FinishingOptions { get; set; }
    }
}
