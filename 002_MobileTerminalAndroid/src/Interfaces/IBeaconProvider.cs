/*
 * Contract for a source of BeaconInfo lists that can show a login beacon.
 */
using System.Collections.Generic;
using Mobile.Terminal.Android.Utilities.Beacon;

namespace Mobile.Terminal.Android.Interfaces
{
    public interface IBeaconProvider
    {
        List<BeaconInfo> GetBeacons();
        void ShowLoginBeacon(BeaconInfo beacon);
    }
}
