/*
 * Serializable finishing state for one job: its ID, whether it was changed, a preview URL, the
 * current choices and the available choices.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public class FinishingOptionsModel : BaseModel
    {
        [DataMember]
        public long JobId { get; set; }
        [DataMember]
        public bool Modified { get; set; }
        [DataMember]
        public string PreviewUrl { get; set; }
        /// <summary>
        /// The current choices use the transfer shape with settable members, unlike the immutable
        /// FinishingOptions.
        /// </summary>
        [DataMember]
        public FinishingOptionsTransferModel CurrentFinishingOptions { get; set; }
        [DataMember]
        public AvailableFinishingOptions AvailableFinishingOptions { get; set; }
    }
}
