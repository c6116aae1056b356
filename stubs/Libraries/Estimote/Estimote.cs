// Stands in for the Estimote SDK: a BeaconManager that reports the Eddystone URL packets the host advertises.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using EstimoteSdk.Recognition.Packets;
using EstimoteSdk.Service;

namespace Xamarin.Estimote
{
    // Host-facing: the air around the phone.
    public static class Beacons
    {
        // Every connected manager that is scanning gets the packet on the UI looper.
        public static void Advertise(string url)
        {
            // Every packet gets a fixed calibrated transmit power of -20, whereas a real Eddystone
            // packet carries the power its own beacon broadcasts.
            BeaconManager.Receive(new Eddystone(url, -20));
        }
    }
}

namespace EstimoteSdk.Recognition.Packets
{
    public class Eddystone : Java.Lang.Object
    {
        public Eddystone(string url, int calibratedTxPower)
        {
            Url = url;
            CalibratedTxPower = calibratedTxPower;
        }

        public string Url { get; }

        public int CalibratedTxPower { get; }

        public bool IsUrl => Url != null;
    }
}

namespace EstimoteSdk.Service
{
    public class BeaconManager : Java.Lang.Object
    {
        private static readonly List<BeaconManager> sScanning = new List<BeaconManager>();
        private bool mConnected;

        /// <summary>
        /// The context is ignored here, whereas the real BeaconManager uses it to reach the
        /// Estimote scanning service.
        /// </summary>
        public BeaconManager(Context context)
        {
        }

        public interface IServiceReadyCallback
        {
            void OnServiceReady();
        }

        public event EventHandler<EddystoneEventArgs> Eddystone;

        public void Connect(IServiceReadyCallback callback)
        {
            Looper.MainLooper.Post(() =>
            {
                mConnected = true;
                callback.OnServiceReady();
            });
        }

        public void Disconnect()
        {
            StopEddystoneScanning();
            mConnected = false;
        }

        public void StartEddystoneScanning()
        {
            lock (sScanning)
            {
                sScanning.Remove(this);
                sScanning.Add(this);
            }
        }

        public void StopEddystoneScanning()
        {
            lock (sScanning)
            {
                sScanning.Remove(this);
            }
        }

        internal static void Receive(Recognition.Packets.Eddystone packet)
        {
            lock (sScanning)
            {
                foreach (var manager in sScanning.FindAll(m => m.mConnected))
                {
                    Looper.MainLooper.Post(() => manager.Eddystone?.Invoke(manager, new EddystoneEventArgs(new[] { packet })));
                }
            }
        }

        public class EddystoneEventArgs : EventArgs
        {
            public EddystoneEventArgs(IList<Recognition.Packets.Eddystone> eddystones)
            {
                Eddystones = eddystones;
            }

            public IList<Recognition.Packets.Eddystone> Eddystones { get; }
        }
    }
}
