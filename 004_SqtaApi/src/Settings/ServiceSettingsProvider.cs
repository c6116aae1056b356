/*
 * Parses settings JSON into ServiceSettings, returning null for null or empty input and for any
 * JsonException, including a missing required 'terminalServerEndpoint'.
 */
using Newtonsoft.Json;

namespace SqtaApi.Settings
{
    public class ServiceSettingsProvider: IServiceSettingsProvider
    {
        public IServiceSettings ResolveEndpoint(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            try
            {
                return JsonConvert.DeserializeObject<ServiceSettings>(json);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
