/*
 * Fax transport kinds for accounting; Unknown comes last, so it is not the default.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public enum FaxType
    {
        [EnumMember]
        TeleFax,

        [EnumMember]
        IpFax,

        [EnumMember]
        InternetFax,

        [EnumMember]
        Unknown
    }
}
