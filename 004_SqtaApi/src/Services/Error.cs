/*
 * Immutable pair of an HTTP status code and a typed reason, both marked as data contract members
 * for serialization.
 */
using System.Net;
using System.Runtime.Serialization;

namespace SqtaApi.Services
{
    [DataContract]
    public class Error<T>
    {   
        [DataMember]
        public HttpStatusCode Code { get; }

        [DataMember]
        public T Reason { get; }

        public Error(HttpStatusCode statusCode, T reason)
        {
            Code = statusCode;
            Reason = reason;
        }
    }
}
