/*
 * Posts a log message tagged with logger type 'mobile' to 'log' under sqtsBaseUrl, not
 * sqtaBaseUrl; status 200 gives Succeeded, status 0 passes the client's Result through, anything
 * else Failed.
 */
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models.Logging;
using SqtaApi.Settings;

namespace SqtaApi.Services.Logging
{
    public class LoggingService: BaseService, ILoggingService
    {
        public LoggingService(IRestClient client, IServiceSettings serviceSettings) : base(client, serviceSettings)
        {
        }

        public async Task<Result> SendLogMessage(string message)
        {
            string url = Request.GetUrl(this.sqtsBaseUrl, "log");
            LogModel logModel = new LogModel { LoggerType = "mobile", Message = message };
            RequestResult result = await restClient.Post(url, logModel);
            return ValidateRequestResult(result, HttpStatusCode.OK);
        }
    }
}
