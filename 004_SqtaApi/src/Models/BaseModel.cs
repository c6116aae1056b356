/*
 * Common base for the response models. It serializes a notification, session data, navigation
 * links and an embedded map under underscore-prefixed names, and leaves each one out when it is
 * null. Body carries the raw response text and has no DataMember attribute, so it stays outside
 * the data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SqtaApi.Models.Navigation;

namespace SqtaApi.Models
{
    [DataContract]
    public class BaseModel
    {
        public BaseModel()
        {
            // Embedded starts as an empty dictionary rather than null, so EmitDefaultValue=false
            // does not drop it. It is still serialized, as an empty map, unless someone sets it
            // back to null.
            Embedded = new Dictionary<string, object>();
        }

        [DataMember(Name = "_notification", EmitDefaultValue = false)]
        public Notification Notification { get; set; }

        [DataMember(Name = "_session", EmitDefaultValue = false)]
        public Session Session { get; set; }

        [DataMember(Name = "_links", EmitDefaultValue = false)]
        public BaseNavigation Links { get; set; }

        [DataMember(Name = "_embedded", EmitDefaultValue = false)]
        public Dictionary<string, object> Embedded { get; set; }

        /// <summary>
        /// The raw body of response.
        /// </summary>
        public string Body { get; set; }
    }
}
