/*
 * Settable, serializable page range; either end may be null, which ToString shows as an empty
 * value, as in "FirstPage=, LastPage=5".
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public class PageRangeTransferModel
    {
        [DataMember]
        public int? FirstPage { get; set; }
        [DataMember]
        public int? LastPage { get; set; }

        public override string ToString()
        {
            return $"[PageRangeTransferModel: FirstPage={FirstPage}, LastPage={LastPage}]";
        }
    }
}
