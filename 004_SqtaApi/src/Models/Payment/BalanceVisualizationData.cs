/*
 * Balance display data. Credit and Virtual are strings rather than numbers, and ShowVirtual is a
 * flag.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Payment
{
    [DataContract]
    public class BalanceVisualizationData
    {
        [DataMember]
        public string Format { get; set; }

        [DataMember]
        public string Credit { get; set; }

        [DataMember]
        public bool ShowVirtual { get; set; }

        [DataMember]
        public string Virtual { get; set; }
    }
}
