/*
 * Set of navigation links for BaseModel's _links field: self, logout and four applications. Any of
 * them can be null.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Navigation
{
    [DataContract]
    public class BaseNavigation
    {
        [DataMember]
        public LinkModel Self { get; set; }

        [DataMember]
        public LinkModel Logout { get; set; }

        [DataMember]
        public LinkModel PrintApplication { get; set; }

        [DataMember]
        public LinkModel ScanApplication { get; set; }

        [DataMember]
        public LinkModel CopyApplication { get; set; }

        [DataMember]
        public LinkModel BillingCodesApplication { get; set; }
    }
}
