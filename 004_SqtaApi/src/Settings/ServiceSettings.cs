/*
 * Holds the endpoints read from JSON; setting SqtaEndpoint normalizes it and derives SqtsEndpoint
 * from it.
 */
using Newtonsoft.Json;
using SqtaApi.Client;
using SqtaApi.Extensions;

namespace SqtaApi.Settings
{
    public class ServiceSettings: IServiceSettings
    {
        private string sqtaEndpoint;

        [JsonProperty(PropertyName = "terminalServerEndpoint", Required = Required.Always)]
        public string SqtaEndpoint
        {
            get => sqtaEndpoint;
            set
            {
                if (value != null)
                {
                    sqtaEndpoint = value.EndsWith("/", System.StringComparison.CurrentCulture) ? value : $"{value}/";
                    int indexOfSqtsEndpoint = sqtaEndpoint.GetNthIndex('/', 3);
                    SqtsEndpoint = Request.GetUrl(sqtaEndpoint.Substring(0, indexOfSqtsEndpoint), "ts/v1/");
                }
                else
                {
                    // A null value clears only sqtaEndpoint; SqtsEndpoint keeps its previous
                    // value.
                    sqtaEndpoint = null;
                }
            }
        }

        public string SqtsEndpoint { get; private set; }
    }
}
