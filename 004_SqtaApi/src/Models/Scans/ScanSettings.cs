/*
 * Scan destination settings: file name prefix, folder, server address and ports, WebDAV options,
 * the supported server types and optional credentials. Username and Password are left out of the
 * output when null; WebDavPassword is always written.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public class ScanSettings
    {
        [DataMember]
        public string FilenamePrefix { get; set; }

        [DataMember]
        public string Folder { get; set; }

        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// Port and WebDavPort are separate ints, and nothing here checks their range.
        /// </summary>
        [DataMember]
        public int Port { get; set; }

        [DataMember]
        public int WebDavPort { get; set; }

        [DataMember]
        public bool WebDavUseSsl { get; set; }

        [DataMember]
        public string WebDavPassword { get; set; }

        [DataMember]
        public IEnumerable<ScanServerType> SupportedScanServerTypes { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Username { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Password { get; set; }
    }
}
