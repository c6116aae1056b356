/*
 * Contract for fetching one terminal's model by its string identifier, wrapped in SqtaResponse.
 */
using SqtaApi.Services;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Models.Terminal
{
    public interface ITerminalService
    {
        Task<SqtaResponse<TerminalModel>> RetrieveTerminal(string terminalId);
    }
}
