/*
 * Contract for sign-in: InitializeAuthentication yields the authentication model, Authenticate
 * submits credentials with a printAll flag that defaults to false, and Logout takes no arguments.
 */
using SqtaApi.Client;
using SqtaApi.Models.Authentication;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.Authentication
{
    public interface IAuthenticationService
    {
        Task<SqtaResponse<AuthenticationModel>> InitializeAuthentication();
        Task<BaseResponse> Authenticate(Credentials credentials, bool printAll = false);
        Task<BaseResponse> Logout();
    }
}
