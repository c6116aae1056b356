/*
 * Callback handed a URL string when a beacon is discovered.
 */
namespace Mobile.Terminal.Android.Interfaces
{
    public interface IBeaconReceiver
    {
        void BeaconDiscovered(string url);
    }
}
