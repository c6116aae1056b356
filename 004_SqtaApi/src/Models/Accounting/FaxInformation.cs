/*
 * Fax type and recipient attached to an accounting record, both serialized.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public class FaxInformation
    {
        [DataMember]
        public FaxType FaxType { get; set; }
        [DataMember]
        public string FaxRecipient { get; set; }
    }
}
