/*
 * Outcome of a request: HTTP status, client-side Result and the server's API version.
 */
using System;
using System.Net;

namespace SqtaApi.Client
{
    public interface IRequestResult
    {
        HttpStatusCode HttpStatusCode { get; set; }
        Result Result { get; set; }
        Version Version { get; set; }
    }
}
