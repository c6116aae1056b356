/*
 * Serializable count of sheets for one paper format and media type, with the format's name, width
 * and height, and approximate page counts per color.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public class SheetModel
    {
        [DataMember]
        public string PaperFormat { get; set; }
        [DataMember]
        public int PaperFormatWidth { get; set; }
        [DataMember]
        public int PaperFormatHeight { get; set; }
        [DataMember]
        public int SheetCount { get; set; }
        [DataMember]
        public MediaType MediaType { get; set; }
        [DataMember]
        public IEnumerable<ApproximatePages> Pages { get; set; }
    }
}
