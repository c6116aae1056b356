/*
 * Lists the states of a terminal feature; with no explicit numbers, the members take 0 to 3 in
 * declared order.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public enum FeatureStatus
    {
        [EnumMember]
        Installed,
        [EnumMember]
        Failed,
        [EnumMember]
        ChangeInProgress,
        [EnumMember]
        Unknown
    }
}
