/*
 * Pings 'hello' on both servers and downgrades the outcome to NotCompatible when a successful
 * server's major version differs from the client's or when token authentication is unavailable.
 */
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Compatibility;
using SqtaApi.Extensions;
using SqtaApi.Helpers;
using SqtaApi.Settings;

namespace SqtaApi.Services.ServerAvailability
{
    public class ServerAvailabilityService : BaseService, IServerAvailabilityService
    {
        public ServerAvailabilityService(IRestClient restClient, IServiceSettings serviceSettings) : base(restClient, serviceSettings)
        {
        }

        public async Task<BaseResponse> GetSqtaStatus()
        {
            // The 'hello' URL uses only the part of sqtaBaseUrl before the slash located by
            // GetNthIndex('/', 5), a shorter prefix than the service endpoint itself.
            int indexOfSqtaEndpoint = this.sqtaBaseUrl.GetNthIndex('/', 5);
            string url = Request.GetUrl(this.sqtaBaseUrl.Substring(0, indexOfSqtaEndpoint), "hello");
            RequestResult requestResult = await this.restClient.Get(url);
            BaseResponse baseResponse = ValidateBaseResponse(requestResult, HttpStatusCode.OK);
            CheckCompatibility(baseResponse, ClientInfo.SqtaVersion);

            return baseResponse;
        }

        public async Task<BaseResponse> GetSqtsStatus()
        {
            string url = Request.GetUrl(this.sqtsBaseUrl, "hello");
            RequestResult requestResult = await this.restClient.Get(url);
            BaseResponse baseResponse = ValidateBaseResponse(requestResult, HttpStatusCode.OK);
            CheckCompatibility(baseResponse, ClientInfo.SqtsVersion);

            return baseResponse;
        }

        private static void CheckCompatibility(BaseResponse baseResponse, System.Version clientVersion)
        {
            // Only a Succeeded reply with a Version is version-checked, and only Major is
            // compared: client 2.x against server 2.5 stays Succeeded, against 3.1 becomes
            // NotCompatible.
            if (baseResponse.Result == Result.Succeeded && baseResponse.Version != null && clientVersion.Major != baseResponse.Version.Major)
            {
                baseResponse.Result = Result.NotCompatible;
            }

            // This check ignores the reply: without token authentication even a Failed result
            // becomes NotCompatible.
            if(!FeatureExtension.IsAvailable(Feature.TokenAuthentication))
            {
                baseResponse.Result = Result.NotCompatible;
            }
        }
    }
}
