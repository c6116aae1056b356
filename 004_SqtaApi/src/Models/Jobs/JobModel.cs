/*
 * Job entry as used in a job list, with BaseModel's envelope. Unlike JobDetailModel it has
 * Selected but no Origin, FileName or Status fields, so the two classes must be kept in step by
 * hand.
 */
using System;
using System.Runtime.Serialization;
using SqtaApi.Models;

namespace SqtaApi.Models.Jobs
{
    [DataContract]
    public class JobModel : BaseModel
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Owner { get; set; }
        
        [DataMember]
        public DateTime AcceptedAt { get; set; }
        
        [DataMember]
        public string Queue { get; set; }
        
        [DataMember]
        public string Price { get; set; }

        [DataMember]
        public string BillingCode { get; set; }

        [DataMember]
        public bool CompatibleWithDevice { get; set; }

        /// <summary>
        /// Selected is plain data on the model; no code here keeps it in line with
        /// Session.SelectedJobs.
        /// </summary>
        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public JobListItemType Type { get; set; }

        [DataMember]
        public string PreviewUrl { get; set; }
        
        [DataMember]
        public bool IsFavorite { get; set; }
    }
}
