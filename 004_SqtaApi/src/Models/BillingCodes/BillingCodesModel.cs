/*
 * A serializable list of billing codes, with the ID path to their parent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SqtaApi.Helpers;

namespace SqtaApi.Models.BillingCodes
{
    [DataContract]
    public class BillingCodesModel : BaseModel
    {
        [DataMember]
        public IEnumerable<BillingCodeModel> BillingCodes { get; set; }
        [DataMember]
        public IEnumerable<long> IdPath { get; set; }
        /// <summary>
        /// When there is no parent these are null and are left out of the serialized output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long? ParentId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string ParentCode { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string ParentDescription { get; set; }
    }
}
