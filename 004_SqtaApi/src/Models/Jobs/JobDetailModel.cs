/*
 * Detail view of one job, serialized by property name. It repeats most of JobModel's fields but
 * derives from BaseModel instead of JobModel, so a change to one class does not reach the other.
 */
using System.Runtime.Serialization;
using SqtaApi.Models;
using System;
using System.Collections.Generic;

namespace SqtaApi.Models.Jobs
{
    [DataContract]
    public class JobDetailModel : BaseModel
    {
        [DataMember]
        public string PreviewUrl { get; set; }

        [DataMember]
        public string BillingCode { get; set; }

        [DataMember]
        public string Origin { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Owner { get; set; }
        
        /// <summary>
        /// AcceptedAt is a non-nullable DateTime. If no value is supplied it stays at
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime AcceptedAt { get; set; }
        
        [DataMember]
        public string Queue { get; set; }
        
        [DataMember]
        public string Price { get; set; }

        [DataMember]
        public bool CompatibleWithDevice { get; set; }

        [DataMember]
        public JobStatus Status { get; set; }
        
        [DataMember]
        public bool IsFavorite { get; set; }

        [DataMember]
        public JobListItemType Type { get; set; }
    }
}
