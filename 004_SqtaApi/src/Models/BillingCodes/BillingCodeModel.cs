/*
 * One serializable billing code: its ID, code and description, the code and description paths
 * leading to it, whether it has children, and whether it is selected.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SqtaApi.Helpers;

namespace SqtaApi.Models.BillingCodes
{
    [DataContract]
    public class BillingCodeModel : BaseModel
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public IEnumerable<string> DescriptionPath { get; set; }
        [DataMember]
        public IEnumerable<string> CodePath { get; set; }
        [DataMember]
        public bool HasChildren { get; set; }
        [DataMember]
        public bool IsSelected { get; set; }
    }
}
