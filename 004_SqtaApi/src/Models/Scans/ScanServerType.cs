/*
 * Server protocol for scan delivery: none, FTP, WebDAV or SMTP.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public enum ScanServerType
    {
        [EnumMember]
        None,
        [EnumMember]
        FTP,
        [EnumMember]
        WebDav,
        [EnumMember]
        SMTP
    }
}
