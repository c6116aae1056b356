/*
 * Holds the two endpoint strings; only SqtaEndpoint can be reassigned.
 */
namespace SqtaApi.Settings
{
    public interface IServiceSettings
    {
        string SqtaEndpoint { get; set; }
        string SqtsEndpoint { get; }
    }
}
