/*
 * Settable, serializable form of a job's finishing choices; it is the shape
 * CompatibleFinishingOptions checks against.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public class FinishingOptionsTransferModel
    {
        [DataMember]
        public ushort Copies { get; set; }
        [DataMember]
        public JobColor Color { get; set; }
        [DataMember]
        public JobSide Side { get; set; }
        /// <summary>
        /// Named Staple and PunchHoles here, though their enums are Stapling and Punching.
        /// </summary>
        [DataMember]
        public Stapling Staple { get; set; }
        [DataMember]
        public Punching PunchHoles { get; set; }
        [DataMember]
        public PageRangeTransferModel PageRange { get; set; }
        [DataMember]
        public Binding Binding { get; set; }
        [DataMember]
        public Folding Folding { get; set; }

        /// <summary>
        /// For example, Copies 2 and a page range of 1 to 5 print as "...Copies=2, ...,
        /// PageRange=[PageRangeTransferModel: FirstPage=1, LastPage=5], ...".
        /// </summary>
        public override string ToString()
        {
            return $"[FinishingOptionsTransferModel: Copies={Copies}, Color={Color}, Side={Side}, Staple={Staple}, PunchHoles={PunchHoles}, PageRange={PageRange}, Binding={Binding}, Folding={Folding}]";
        }
    }
}
