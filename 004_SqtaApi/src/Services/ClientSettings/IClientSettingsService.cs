/*
 * Contract for fetching the client settings model, wrapped in SqtaResponse, with no arguments.
 */
using SqtaApi.Models.Client;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.ClientSettings
{
    public interface IClientSettingsService
    {
        Task<SqtaResponse<ClientSettingsModel>> RetrieveClientSettings();
    }
}
