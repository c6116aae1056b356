/*
 * Contract for sending one log message string, answered with a Result.
 */
using SqtaApi.Client;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.Logging
{
    public interface ILoggingService
    {
        Task<Result> SendLogMessage(string message);
    }
}
