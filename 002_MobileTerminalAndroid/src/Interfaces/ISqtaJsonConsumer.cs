/*
 * Handles a JSON endpoint string asynchronously.
 */
using System.Threading.Tasks;

namespace Mobile.Terminal.Android.Interfaces
{
    public interface ISqtaJsonConsumer
    {
        Task ProcessSqtaJson(string jsonEndpoint);
    }
}
