/*
 * Immutable snapshot of a job's finishing choices: copies, color, side, stapling, punching, page
 * range, binding and folding, with a readable text form. Its names differ from
 * FinishingOptionsTransferModel (Stapling and Punching against Staple and PunchHoles, and
 * PageRange against PageRangeTransferModel), so mapping code must pair the members by meaning.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public class FinishingOptions
    {
        /// <summary>
        /// ushort limits copies to 0 through 65535.
        /// </summary>
        [DataMember]
        public ushort Copies { get; private set; }
        [DataMember]
        public JobColor Color { get; private set; }
        [DataMember]
        public JobSide Side { get; private set; }
        [DataMember]
        public Stapling Stapling { get; private set; }
        [DataMember]
        public Punching Punching { get; private set; }
        [DataMember]
        public PageRange PageRange { get; private set; }
        [DataMember]
        public Binding Binding { get; private set; }
        [DataMember]
        public Folding Folding { get; private set; }

        /// <summary>
        /// Every value is set here once; the private setters keep it fixed for callers.
        /// </summary>
        public FinishingOptions(
            ushort copies,
            JobColor color,
            JobSide side,
            Stapling stapling,
            Punching punching,
            PageRange pageRange,
            Binding binding,
            Folding folding)
        {
            Copies = copies;
            Color = color;
            Side = side;
            Stapling = stapling;
            Punching = punching;
            PageRange = pageRange;
            Binding = binding;
            Folding = folding;
        }

        public override string ToString()
        {
            // Output looks like "FinishingOptions Copies [2], ..." with PageRange shown as "[1] -
            // [5]".
            return $"FinishingOptions " +
                $"Copies [{Copies}], " +
                $"Color [{Color}], " +
                $"Side [{Side}], " +
                $"Stapling [{Stapling}], " +
                $"Punching [{Punching}], " +
                $"PageRange [{PageRange}], " +
                $"Binding [{Binding}], " +
                $"Folding [{Folding}]";
        }
    }
}
