// Stands in for Plugin.DeviceInfo: the platform, model and OS version of the stand-in phone.
using Android.OS;

namespace Plugin.DeviceInfo
{
    public enum Platform
    {
        Unknown,
        Android
    }

    public static class CrossDeviceInfo
    {
        public static DeviceInfoImplementation Current { get; } = new DeviceInfoImplementation();
    }

    public class DeviceInfoImplementation
    {
        public Platform Platform => Platform.Android;

        public string Model => Build.Model;

        public string Version => Build.VERSION.Release;
    }
}
