/*
 * Declares GET and POST calls in three forms: status only, a body parsed into T, or a body parsed
 * into T with a separate error body parsed as E.
 */
using System.Threading.Tasks;

namespace SqtaApi.Client
{
    public interface IRestClient
    {
        Task<RequestResult> Get(string url);

        Task<RestResponse<T>> Get<T>(string url) where T : new();

        Task<ErrorRestResponse<T, E>> Get<T, E>(string url) where T : new();

        Task<RequestResult> Post(string url, object data = null);

        Task<RestResponse<T>> Post<T>(string url, object data = null) where T : new();

        Task<ErrorRestResponse<T, E>> Post<T, E>(string url, object data = null) where T : new();
    }
}
