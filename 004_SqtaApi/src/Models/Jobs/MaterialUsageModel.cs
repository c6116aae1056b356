/*
 * Pairs a MaterialType with a length in millimetres and maps between this serializable form and
 * the MaterialUsage domain type, in both directions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SqtaApi.Models.Accounting;

namespace SqtaApi.Models.Jobs
{
    [DataContract]
    public class MaterialUsageModel
    {
        /// Type of material
        [DataMember]
        public MaterialType MaterialType { get; set; }

        /// Length of material required to print job, in millimetres
        [DataMember]
        public int LengthInMillimeters { get; set; }

        internal MaterialUsage ToDomainModel()
        {
            return new MaterialUsage(MaterialType, LengthInMillimeters);
        }

        /// <summary>
        /// Select is deferred, so new model objects are built each time the result is enumerated. A
        /// null argument makes Select throw ArgumentNullException.
        /// </summary>
        public static IEnumerable<MaterialUsageModel> FromMaterialUsage(IEnumerable<MaterialUsage> materialUsages)
        {
            return materialUsages.Select(material => new MaterialUsageModel { LengthInMillimeters = material.LengthInMm, MaterialType = material.MaterialType });
        }
        
    }
}
