/*
 * Response that adds balance display data and quotas to the BaseModel envelope.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Payment
{
    [DataContract]
    public class LoggedUserBalanceModel : BaseModel
    {
        [DataMember]
        public BalanceVisualizationData BalanceVisualizationData { get; set; }

        [DataMember]
        public Quotas Quotas { get; set; }
    }
}
