/*
 * Terminal feature: a type, an internal name, a display name and a status.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public class Feature
    {
        [DataMember]
        public FeatureType Type { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public FeatureStatus Status { get; set; }
    }
}
