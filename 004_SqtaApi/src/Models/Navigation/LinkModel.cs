/*
 * One navigation link. Href is always serialized, even when null; Title and Selected are left out
 * when null or false.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Navigation
{
    [DataContract]
    public class LinkModel
    {
        [DataMember]
        public string Href { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Title { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool Selected { get; set; }
    }
}
