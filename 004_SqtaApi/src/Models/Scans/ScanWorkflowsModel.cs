/*
 * Scan workflow list response: workflow summaries, scan settings and a Template whose type is
 * object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public class ScanWorkflowsModel : BaseModel
    {
        [DataMember]
        public IEnumerable<ScanWorkflowModel> Workflows { get; set; }

        [DataMember]
        public ScanSettings ScanSettings { get; set; }

        /// <summary>
        /// Template is typed as object, so its shape is not fixed by this contract.
        /// </summary>
        [DataMember]
        public object Template { get; set; }
    }
}
