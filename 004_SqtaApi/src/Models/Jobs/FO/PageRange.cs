/*
 * Immutable page range whose ends may be null, set only by the constructor.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public class PageRange
    {
        [DataMember]
        public int? FirstPage { get; private set; }
        [DataMember]
        public int? LastPage { get; private set; }

        public PageRange(int? firstPage, int? lastPage)
        {
            FirstPage = firstPage;
            LastPage = lastPage;
        }

        public override string ToString()
        {
            // A null end prints as empty brackets: new PageRange(null, 5) gives "[] - [5]".
            return $"[{FirstPage}] - [{LastPage}]";
        }
    }
}
