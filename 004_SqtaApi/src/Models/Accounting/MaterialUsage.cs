/*
 * Immutable amount of one material type used, measured as a length in millimetres and set only by
 * the constructor.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Accounting
{
    [DataContract]
    public class MaterialUsage
    {
        [DataMember]
        public MaterialType MaterialType
        {
            get;
            private set;
        }

        [DataMember]
        public int LengthInMm { get; private set; }

        public MaterialUsage(MaterialType materialType, int lengthInMm)
        {
            MaterialType = materialType;
            LengthInMm = lengthInMm;
        }
    }
}
