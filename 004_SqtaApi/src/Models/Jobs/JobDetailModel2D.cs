using System.Runtime.Serialization;
using SqtaApi.Models;
using SqtaApi.Models.Jobs.FO;

namespace SqtaApi.Models.Jobs
{
    /// <summary>
    /// Page counts are nullable, so null means the count is unknown and is different from zero
    /// pages.
    /// </summary>
    [DataContract]
    public class JobDetailModel2D : JobDetailModel
    {
        /// Number of black and white pages in the job.
        [DataMember]
        public int? PagesBw { get; set; }

        /// Number of color pages in the job.
        [DataMember]
        public int? PagesColor { get; set; }
        
        /// Detected paper size.
        [DataMember]
        public string PaperSize { get; set; }

        /// <summary>
        /// Can be null when a job has no finishing options.
        /// </summary>
        [DataMember]
        public FinishingOptionsTransferModel FinishingOptions { get; set; }

        [DataMember]
        public CompatibleFinishingOptions CompatibleFinishingOptions { get; set; }
    }
}
