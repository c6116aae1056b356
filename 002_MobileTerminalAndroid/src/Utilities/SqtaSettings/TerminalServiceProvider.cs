/*
 * Creates a new TerminalService for each settings object it is given, all sharing the one rest
 * client injected in the constructor.
 */
using SqtaApi.Client;
using SqtaApi.Models.Terminal;
using SqtaApi.Settings;

namespace Mobile.Terminal.Android.Utilities.SqtaSettings
{
    public class TerminalServiceProvider : ITerminalServiceProvider
    {
        private readonly IRestClient restClient;

        public TerminalServiceProvider(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public ITerminalService GetTerminalService(IServiceSettings serviceSettings)
        {
            return new TerminalService(restClient, serviceSettings);
        }
    }
}
