/*
 * One name/value entry for a scan list browser, with BaseModel's envelope.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public class ScanListBrowserItemModel : BaseModel
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
