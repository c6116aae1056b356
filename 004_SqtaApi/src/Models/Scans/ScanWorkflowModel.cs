/*
 * Summary entry for one scan workflow in a list. It has an id, name, description, a Selected flag
 * and two flags for user input and user parameters.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public class ScanWorkflowModel : BaseModel
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public bool RequiresUserInput { get; set; }

        [DataMember]
        public bool AnyUserParameters { get; set; }
    }
}
