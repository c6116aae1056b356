/*
 * Base result shared by responses: an outcome, an HTTP status code and a version, all settable.
 */
using System;
using System.Net;

namespace SqtaApi.Client
{
    public class RequestResult : IRequestResult
    {
        public Result Result { get; set; }
        public HttpStatusCode HttpStatusCode { get; set; }
        public Version Version { get; set; }
    }
}
