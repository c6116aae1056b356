/*
 * Contract for checking Sqta and Sqts status separately, each answered with a BaseResponse.
 */
using SqtaApi.Client;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.ServerAvailability
{
    public interface IServerAvailabilityService
    {
        Task<BaseResponse> GetSqtaStatus();
        Task<BaseResponse> GetSqtsStatus();
    }
}
