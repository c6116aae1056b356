/*
 * Contract for building service settings, endpoints included, from a JSON string.
 */
namespace SqtaApi.Settings
{
    public interface IServiceSettingsProvider
    {
        IServiceSettings ResolveEndpoint(string json);
    }
}
