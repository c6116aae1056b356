/*
 * Scan list browser page: a title, the parameter name it fills, and its items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public class ScanListBrowserModel : BaseModel
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string ParameterName { get; set; }

        [DataMember]
        public IEnumerable<ScanListBrowserItemModel> Items { get; set; }

        /// <summary>
        /// TotalCount is marked IgnoreDataMember, so it is not part of the serialized contract.
        /// </summary>
        [IgnoreDataMember]
        public int TotalCount { get; set; }
    }
}
