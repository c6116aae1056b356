/*
 * Finds Eddystone-URL beacons through the Estimote BeaconManager and reports each decoded endpoint
 * to the activity, which must implement IBeaconReceiver. StartScanning checks Bluetooth, then
 * coarse location permission; when granted it connects, and OnServiceReady starts the actual scan.
 * Permission handling uses a shared-preferences flag so the user is asked at most until a
 * rationale has been shown or "never ask again" was chosen; the activity must forward its
 * permission results to OnRequestPermissionsResult. Each found URL is rebuilt into a frame byte
 * array and parsed by BeaconUrlParser before being passed on. StopScanning reverses the scan, the
 * event subscription and the connection.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using EstimoteSdk.Recognition.Packets;
using EstimoteSdk.Service;
using MobileTerminal.BeaconUtility;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities.SqtaSettings;
using Plugin.CurrentActivity;
using System;
using System.Text;
using TinyIoC;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using R = Mobile.Terminal.Android.Resource;

namespace Mobile.Terminal.Android.Utilities.Beacon
{
	public class BeaconRecognizer : Java.Lang.Object, BeaconManager.IServiceReadyCallback
	{
		/// <summary>
		/// Request code sent with the permission request and matched in OnRequestPermissionsResult
		/// to ignore other requests.
		/// </summary>
		private const int PERMISSION_COARSE_LOCATION = 7941;

		private readonly BeaconManager mBeaconManager;
        private readonly Activity mActivity;
		private readonly ISharedPreferences mSharedPreferences;

		private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

		public BeaconRecognizer(Activity activity)
		{
            this.mActivity = activity;

            mSharedPreferences = PreferenceManager.GetDefaultSharedPreferences(activity);
            this.mBeaconManager = new BeaconManager(activity);
		}

		public void StartScanning()
		{
			if (!IsBluetoothEnabled())
			{
				logger.Info("Beacon - bluetooth not enabled or not supported");
				return;
			}

			logger.Info("Beacon - check permission");

			// Below Android M permissions are granted at install, so the scan is started directly.
			if (ContextCompat.CheckSelfPermission(mActivity, global::Android.Manifest.Permission.AccessCoarseLocation) == Permission.Granted ||
				Build.VERSION.SdkInt < BuildVersionCodes.M)
			{
				logger.Info("Beacon - coarse location permission granted");
				// Connect registers this object as the ready callback; scanning only begins in
				// OnServiceReady.
				mBeaconManager.Connect(this);
				mBeaconManager.Eddystone += EddystoneFound;
			}
			else if (mSharedPreferences.GetBoolean(Constants.LOCATION_REQUEST_NEVER_AGAIN, false))
			{
				// The flag is set after a rationale was shown or after the user chose not to be
				// asked again, so nothing more is requested.
				logger.Info("Beacon - permission request never shown ever again");
			}
			else if (ActivityCompat.ShouldShowRequestPermissionRationale(
				mActivity, global::Android.Manifest.Permission.AccessCoarseLocation))
			{
				logger.Info("Beacon - show info prompt");

                new AlertDialog.Builder(mActivity)
                    .SetIcon(R.Drawable.logo)
					.SetTitle(R.String.PermissionPromptTitle)
					.SetMessage(R.String.PermissionPromptMessage)
					.SetPositiveButton(R.String.PermissionPromptOk, (a, c) =>
					{
						ActivityCompat.RequestPermissions(mActivity,
							new[] {global::Android.Manifest.Permission.AccessCoarseLocation}, PERMISSION_COARSE_LOCATION);
					}).Show();

				// The flag is set as soon as the rationale is shown, whatever button is pressed,
				// so the rationale appears at most once.
				mSharedPreferences.Edit().PutBoolean(Constants.LOCATION_REQUEST_NEVER_AGAIN, true).Apply();
			}
			else
			{
				logger.Info("Beacon - request first try");

				ActivityCompat.RequestPermissions(mActivity,
					new[] {global::Android.Manifest.Permission.AccessCoarseLocation}, PERMISSION_COARSE_LOCATION);
			}
		}

		private static bool IsBluetoothEnabled()
		{
			BluetoothAdapter adapter = BluetoothAdapter.DefaultAdapter;
            return (adapter != null && adapter.IsEnabled);
		}

		public void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			if (requestCode != PERMISSION_COARSE_LOCATION)
			{
				return;
			}
			if (grantResults.Length != 0 && grantResults[0] == Permission.Granted)
			{
				// A grant does not start scanning here; the next StartScanning call takes the
				// granted branch.
				logger.Info("Beacon - request result - permission granted");
			}
			else
			{
				logger.Info("Beacon - request result - permission denied");

				// After a denial, Android returns false for the rationale check when the user
				// chose not to be asked again, so the flag is stored to stop further requests.
				if (ActivityCompat.ShouldShowRequestPermissionRationale(
					mActivity, global::Android.Manifest.Permission.AccessCoarseLocation))
				{
					logger.Info("Beacon - ask again next time");
				}
				else
				{
					logger.Info("Beacon - never ask again");
					mSharedPreferences.Edit().PutBoolean(Constants.LOCATION_REQUEST_NEVER_AGAIN, true).Apply();
				}
			}
		}

        private void EddystoneFound(object o, BeaconManager.EddystoneEventArgs args)
		{
			foreach (Eddystone eddystone in args.Eddystones)
			{
                if (eddystone.IsUrl) // other formats not supported
                {
                    Uri url = new Uri(eddystone.Url);

                    string scheme = url.Scheme;
                    // Rebuilds an Eddystone-URL frame: frame type 0x10, calibrated TX power,
                    // scheme prefix code (2 for http, 3 for https, otherwise 0), then the host as
                    // ASCII. Path and query are dropped. For an https URL with host "abc" the
                    // bytes are 0x10, power, 3, 0x61, 0x62, 0x63.
                    byte schemeByte = 0;
                    if (scheme.Equals(Uri.UriSchemeHttp))
                    {
                        schemeByte = 2;
                    }
                    if (scheme.Equals(Uri.UriSchemeHttps))
                    {
                        schemeByte = 3;
                    }

                    byte[] urlBytesExceptHost = { 0x10, (byte)eddystone.CalibratedTxPower, schemeByte };

                    string host = url.Host;
                    byte[] hostBytes = Encoding.ASCII.GetBytes(host);

                    byte[] allBytes = new byte[urlBytesExceptHost.Length + hostBytes.Length];
                    urlBytesExceptHost.CopyTo(allBytes, 0);
                    hostBytes.CopyTo(allBytes, urlBytesExceptHost.Length);

                    // LogEvent is passed so the parser's messages land in this class's log at Info
                    // or Warn level.
                    string endpointUrl = BeaconUrlParser.Parse(allBytes, LogEvent);

					// Empty or null results are dropped; the activity is cast to IBeaconReceiver,
					// so it must implement that interface.
					if (!string.IsNullOrEmpty(endpointUrl))
					{
						(mActivity as IBeaconReceiver).BeaconDiscovered(endpointUrl);
					}
                }
			}
		}

		/// <summary>
		/// Undoes StartScanning, so the next start subscribes and connects once again.
		/// </summary>
		public void StopScanning()
		{
			mBeaconManager.StopEddystoneScanning();
			mBeaconManager.Eddystone -= EddystoneFound;
			mBeaconManager.Disconnect();
		}

        /// <summary>
        /// The flag selects the level: true logs as Info, false as Warn.
        /// </summary>
        private static void LogEvent(string message, bool infoLevel)
        {
            if (infoLevel)
            {
                logger.Log(NLog.LogLevel.Info, message);
            }
            else
            {
                logger.Log(NLog.LogLevel.Warn, message);
            }
        }
        
		/// <summary>
		/// Service binding and the application context are delegated to the activity.
		/// </summary>
		public bool BindService(Intent intent, IServiceConnection serviceConnection, Bind flags)
		{
			return mActivity.BindService(intent, serviceConnection, flags);
		}

		public void UnbindService(IServiceConnection serviceConnection)
        {
            mActivity.UnbindService(serviceConnection);
        }

        public Context ApplicationContext => mActivity.ApplicationContext;

        /// <summary>
        /// Called once the Connect from StartScanning completes.
        /// </summary>
        public void OnServiceReady()
		{
			mBeaconManager.StartEddystoneScanning();
		}
    }
}
