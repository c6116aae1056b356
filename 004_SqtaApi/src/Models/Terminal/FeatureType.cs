/*
 * Lists kinds of terminal feature, numbered 0 to 6 in declared order, so inserting a member shifts
 * the numbers of every member after it.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Terminal
{
    [DataContract]
    public enum FeatureType
    {
        [EnumMember]
        Authentication,
        [EnumMember]
        Application,
        [EnumMember]
        Accounting,
        [EnumMember]
        Payment,
        [EnumMember]
        Scan,
        [EnumMember]
        Copy,
        [EnumMember]
        BillingCodes
    }
}
