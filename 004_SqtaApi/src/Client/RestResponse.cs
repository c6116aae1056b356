/*
 * Request outcome that also carries the parsed response body as Data.
 */
namespace SqtaApi.Client
{
    public class RestResponse<T> : RequestResult
    {
        public T Data { get; set; }
    }
}
