/*
 * Loads one terminal's data. It builds the URL "terminal/{terminalId}" under sqtsBaseUrl, sends a
 * GET through the inherited REST client and passes the response to ValidateRestResponse, with HTTP
 * 200 OK as the only accepted status.
 */
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models.Terminal;
using SqtaApi.Services;
using SqtaApi.Settings;

namespace SqtaApi.Models.Terminal
{
    public class TerminalService : BaseService, ITerminalService
    {
        public TerminalService(IRestClient client, IServiceSettings serviceSettings)
            : base(client, serviceSettings)
        {
        }

        public async Task<SqtaResponse<TerminalModel>> RetrieveTerminal(string terminalId)
        {
            // terminalId is placed straight into the path; this method does not escape it.
            var url = Request.GetUrl(sqtsBaseUrl, $"terminal/{terminalId}", null);
            var terminalResponse = await restClient.Get<TerminalModel>(url);

            return ValidateRestResponse(terminalResponse, new[] { HttpStatusCode.OK });
        }
    }
}
