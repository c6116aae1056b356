/*
 * How the endpoint argument is read; Json is 0, the intent-extra default.
 */
namespace Mobile.Terminal.Android.Utilities.SqtaSettings
{
    public enum EndpointType
    {
        Json,
        Url
    }
}
