/*
 * Contract for a user's info and balance; User is written fully qualified because the enclosing
 * namespace also ends in User.
 */
using SqtaApi.Client;
using SqtaApi.Models.Payment;
using SqtaApi.Models.Users;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.User
{
    public interface IUserService
    {
        Task<SqtaResponse<SqtaApi.Models.Users.User>> RetrieveUserInfo();
        Task<SqtaResponse<LoggedUserBalanceModel>> RetrieveUserBalance();
    }
}
