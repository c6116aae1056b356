/*
 * Lists of finishing choices a job may take: colors, sides, stapling, punch holes, bindings and
 * foldings, plus a page range.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public class AvailableFinishingOptions
    {
        /// <summary>
        /// Members are virtual with private setters, so callers can read them but cannot set them,
        /// and subclasses may override the getters.
        /// </summary>
        [DataMember]
        public virtual IEnumerable<JobColor> Colors { get; private set; }
        [DataMember]
        public virtual IEnumerable<JobSide> Sides { get; private set; }
        [DataMember]
        public virtual IEnumerable<Stapling> Staplings { get; private set; }
        [DataMember]
        public virtual IEnumerable<Punching> PunchHoles { get; private set; }
        [DataMember]
        public virtual PageRangeTransferModel PageRange { get; private set; }
        [DataMember]
        public virtual IEnumerable<Binding> Bindings { get; private set; }
        [DataMember]
        public virtual IEnumerable<Folding> Foldings { get; private set; }
    }
}
