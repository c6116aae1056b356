/*
 * Session data extended with a serialized search pattern.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.BillingCodes
{
    [DataContract]
    public class BillingCodesSession : Session
    {
        [DataMember]
        public string SearchPattern { get; set; }
    }
}
