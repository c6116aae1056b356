/*
 * Serializable set of stapling, punching, folding and binding choices for an accounted job.
 */
using System.Runtime.Serialization;
using SqtaApi.Models.Jobs.FO;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public class FinisherSettings
    {
        [DataMember]
        public Stapling Stapling { get; set; }
        [DataMember]
        public Punching Punching { get; set; }
        [DataMember]
        public Folding Folding { get; set; }
        [DataMember]
        public SqtaApi.Models.Jobs.FO.Binding Binding { get; set; }

        /// <summary>
        /// A single shared instance with every option set to None; its setters are public, so a
        /// change to it is seen by every reader.
        /// </summary>
        public static FinisherSettings None = new FinisherSettings
        {
            Stapling = Stapling.None,
            Punching = Punching.None,
            Folding = Folding.None,
            Binding = SqtaApi.Models.Jobs.FO.Binding.None,
        };
    }
}
