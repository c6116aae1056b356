/*
 * Gives an ITerminalService for a given set of service settings.
 */
using SqtaApi.Models.Terminal;
using SqtaApi.Settings;

namespace Mobile.Terminal.Android.Utilities.SqtaSettings
{
    public interface ITerminalServiceProvider
    {
        ITerminalService GetTerminalService(IServiceSettings serviceSettings);
    }
}
