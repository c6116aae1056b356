/*
 * Fetches the logged-in user's info and balance with GETs on 'auth/loggedUserInfo' and its
 * 'balance' subpath under sqtaBaseUrl. Both use ValidateRestResponse with 200 as the only accepted
 * status, which drops the data on any other nonzero status, while status 0 passes the client's
 * result through.
 */
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models.Payment;
using SqtaApi.Models.Users;
using SqtaApi.Settings;

namespace SqtaApi.Services.User
{
    public class UserService: BaseService, IUserService
    {
        public UserService(IRestClient restClient, IServiceSettings serviceSettings) : base(restClient, serviceSettings)
        {
        }

        public async Task<SqtaResponse<Models.Users.User>> RetrieveUserInfo()
        {
            string url = Request.GetUrl(this.sqtaBaseUrl, "auth/loggedUserInfo");
            RestResponse<Models.Users.User> restResponse = await this.restClient.Get<Models.Users.User>(url);
            
            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }

        public async Task<SqtaResponse<LoggedUserBalanceModel>> RetrieveUserBalance()
        {
            string url = Request.GetUrl(this.sqtaBaseUrl, "auth/loggedUserInfo/balance");
            RestResponse<LoggedUserBalanceModel> restResponse = await this.restClient.Get<LoggedUserBalanceModel>(url);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }
    }
}
