/*
 * Internal serializable pair of a logger type name and a message.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Logging
{
    [DataContract]
    internal class LogModel
    {

        [DataMember]
        public string LoggerType { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
