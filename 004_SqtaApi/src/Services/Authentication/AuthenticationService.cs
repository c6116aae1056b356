/*
 * Wraps the 'auth' endpoints under sqtaBaseUrl: a GET that returns the authentication model, a
 * POST that submits credentials, and a GET on 'auth/logout'. Each call builds its URL with
 * Request.GetUrl and hands the client result to a BaseService validator.
 */
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models;
using SqtaApi.Models.Authentication;
using SqtaApi.Models.BillingCodes;
using SqtaApi.Models.Jobs;
using SqtaApi.Settings;

namespace SqtaApi.Services.Authentication
{
    public class AuthenticationService: BaseService, IAuthenticationService
    {
        public AuthenticationService(IRestClient restClient, IServiceSettings serviceSettings) : base(restClient, serviceSettings)
        {
        }

        public async Task<SqtaResponse<AuthenticationModel>> InitializeAuthentication()
        {
            string url = Request.GetUrl(this.sqtaBaseUrl, "auth");
            RestResponse<AuthenticationModel> restResponse = await this.restClient.Get<AuthenticationModel>(url);

            // If AuthenticationModel derives from BaseModel and carries a session, validation
            // stores that session as the shared LastSession.
            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }

        public async Task<BaseResponse> Authenticate(Credentials credentials, bool printAll = false)
        {
            AuthenticationModel authenticationModel = new AuthenticationModel {Credentials = credentials, PrintAll = printAll};
            string url = Request.GetUrl(this.sqtaBaseUrl, "auth");
            RequestResult requestResult = await this.restClient.Post(url, authenticationModel);

            // Success here is 302 Found, not 200: a 200 reply yields Failed, and a status of 0
            // passes the client's own Result through.
            return ValidateBaseResponse(requestResult, HttpStatusCode.Found);
        }

        public async Task<BaseResponse> Logout()
        {
            string url = Request.GetUrl(this.sqtaBaseUrl, "auth/logout");
            RequestResult requestResult = await this.restClient.Get(url);

            return ValidateBaseResponse(requestResult, HttpStatusCode.OK);
        }
    }
}
