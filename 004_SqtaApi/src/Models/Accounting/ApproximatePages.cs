/*
 * Immutable page count for one color, set only through the constructor and serialized through its
 * data members.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public class ApproximatePages
    {
        [DataMember]
        public Color Color { get; private set; }
        [DataMember]
        public int Count { get; private set; }

        public ApproximatePages(Color color, int count)
        {
            Count = count;
            Color = color;
        }
    }
}
