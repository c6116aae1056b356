/*
 * Fetches client settings with a GET on 'clientSettings' under sqtaBaseUrl; a nonzero status other
 * than 200 yields NotFound, SessionExpired or Failed without data, while status 0 passes the
 * client's result through.
 */
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models.Client;
using SqtaApi.Settings;

namespace SqtaApi.Services.ClientSettings
{
    public class ClientSettingsService: BaseService, IClientSettingsService
    {
        public ClientSettingsService(IRestClient restClient, IServiceSettings serviceSettings) : base(restClient, serviceSettings)
        {
        }

        public async Task<SqtaResponse<ClientSettingsModel>> RetrieveClientSettings()
        {
            string url = Request.GetUrl(this.sqtaBaseUrl, "clientSettings");
            RestResponse<ClientSettingsModel> restResponse = await this.restClient.Get<ClientSettingsModel>(url);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }
    }
}
