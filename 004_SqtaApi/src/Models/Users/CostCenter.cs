/*
 * Cost center with a long id and a name.
 */
using System.Runtime.Serialization;
using SqtaApi.Models.Payment;

namespace SqtaApi.Models.Users
{
    [DataContract]
    public class CostCenter
    {
        [DataMember]
        public long CostCenterId { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
