/*
 * Quota data. It holds two maps from Operation to long values, an AllPages total and an IsAllPages
 * flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Payment
{
    [DataContract]
    public class Quotas
    {
        [DataMember]
        public IDictionary<Operation, long> Values { get; set; }

        [DataMember]
        public IDictionary<Operation, long> RawValues { get; set; }

        [DataMember]
        public long AllPages { get; set; }

        [DataMember]
        public bool IsAllPages { get; set; }
    }
}
