/*
 * Lets the user choose a print terminal through a QR page, a beacon list page, an NFC tag or a
 * link, then connects to that terminal's server. The connection ends in one of three ways: the
 * device is activated, it logs in with a stored token, or it hands off to
 * RequestActivationActivity. Each resume rebuilds the pager, starts beacon scanning and reads the
 * current Intent's action. Any endpoint JSON found there goes to ProcessSqtaJson, which stores it
 * in preferences and registers service settings in the shared TinyIoC container through
 * CheckSqtaStatus. The mAbleToProcessEndpoint flag lets one endpoint be handled at a time; it is
 * reopened by HandleDialogClose, by the cancel button of the token dialog, or by the next resume.
 * Beacon discoveries fill PersistentBeaconStorage, and each update is broadcast to the beacon list
 * fragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Nfc;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Preferences;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AFollestad.MaterialDialogs;
using Com.Lilarcor.Cheeseknife;
using Java.Interop;
using Mobile.Terminal.Android.Adapters;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities;
using Mobile.Terminal.Android.Utilities.Beacon;
using Mobile.Terminal.Android.Utilities.SqtaSettings;
using MobileTerminal.BeaconUtility;
using MobileTerminal.EndpointCompatibility;
using MobileTerminal.Extensions;
using NLog;
using Plugin.DeviceInfo;
using SqtaApi.Client;
using SqtaApi.Models.Authentication;
using SqtaApi.Models.MobileTerminalActivation;
using SqtaApi.Models.Terminal;
using SqtaApi.Models.Users;
using SqtaApi.Services;
using SqtaApi.Services.Authentication;
using SqtaApi.Services.MobileTerminalActivation;
using SqtaApi.Services.ServerAvailability;
using SqtaApi.Services.User;
using SqtaApi.Settings;
using TinyIoC;

using static AFollestad.MaterialDialogs.MaterialDialog;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using LogLevel = NLog.LogLevel;
using LogManager = NLog.LogManager;
using Result = SqtaApi.Client.Result;
using Uri = Android.Net.Uri;
using SqtaSettings = Mobile.Terminal.Android.Utilities.SqtaSettings;

namespace Mobile.Terminal.Android.Activities
{
    /// <summary>
    /// SingleTask keeps one instance, so a tag or link arriving while the activity exists is
    /// delivered through OnNewIntent instead of creating a new activity.
    /// </summary>
    [Activity(Name = "com.torletec.mobileterminal.IdentifyPrinterActivity", Label = "@string/ApplicationName", Icon = "@drawable/ic_launcher_icon", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustNothing, LaunchMode = LaunchMode.SingleTask, Theme = "@style/Theme.Safeq.StatusBar")]
    public class IdentifyPrinterActivity : BaseActivity, IBeaconReceiver, ISqtaJsonConsumer, IBeaconProvider
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// SetupEndpoint registers IServiceSettings in this container, and every service used below
        /// is resolved from the same container.
        /// </summary>
        private readonly TinyIoCContainer mContainer = TinyIoCContainer.Current;
        /// <summary>
        /// Set to false when ProcessSqtaJson starts, so NFC tags, links or beacon taps arriving
        /// during a connection are ignored. It becomes true again on resume, in HandleDialogClose,
        /// or through the cancel button of the token dialog.
        /// </summary>
        private bool mAbleToProcessEndpoint;
        /// <summary>
        /// Holds the last dialog shown, so HandleNfc can dismiss it when a new tag arrives.
        /// </summary>
        private AlertDialog mCurrentlyVisibleDialog;
        /// <summary>
        /// Stays true until the very end of the first OnResume, after its awaits. It guards the
        /// one-time PageSelected registration and the NFC overlay.
        /// </summary>
        private bool mFirstTimeResume = true;

        [InjectView(Resource.Id.action_container)]
        private View mActionContainer;

        /// <summary>
        /// Both the recognizer and the storage are recreated on each resume.
        /// </summary>
        private BeaconRecognizer mBeaconRecognizer;
        /// <summary>
        /// Keyed by beacon URL. A value is null while its terminal lookup is pending or after that
        /// lookup failed.
        /// </summary>
        private PersistentBeaconStorage mBeaconStorage;

        [InjectView(Resource.Id.qr_beacon_underline_beacon)]
        private View mBeaconButtonUnderline;

        [InjectView(Resource.Id.beacon)]
        private TextView mBeaconButtonText;

        [InjectView(Resource.Id.nfc_overlay)]
        private View mNfcOverlay;

        private IdentifyPrinterAdapter mPagerAdapter;
        /// <summary>
        /// Page 0 of the current adapter. The pager handler pauses this fragment when the beacon
        /// page is shown and resumes it when the QR page is shown again.
        /// </summary>
        private IViewPagerFragmentLifecycle mQrFragment;

        [InjectView(Resource.Id.qr_beacon_underline_qr)]
        private View mQrButtonUnderline;

        private ISharedPreferences mSharedPreferences;

        [InjectView(Resource.Id.view_pager)]
        private ViewPager mViewPager;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SuppressRestart = true;
            SetContentView(Resource.Layout.activity_identify_printer);
            SetTransparentStatusBar();
            // Injection must follow SetContentView so the InjectView fields and click handlers
            // find their views in the inflated layout.
            Cheeseknife.Inject(this);

            mSharedPreferences = PreferenceManager.GetDefaultSharedPreferences(this);
        }

        [InjectOnClick(Resource.Id.qr_button)]
        private void QrButtonClicked(object sender, EventArgs e)
        {
            // Page 0 is the QR page and page 1 is the beacon list, matching the PageSelected
            // handler in OnResume.
            mViewPager.SetCurrentItem(0, true);
        }

        [InjectOnClick(Resource.Id.beacon_button)]
        private void BeaconButtonClicked(object sender, EventArgs e)
        {
            mViewPager.SetCurrentItem(1, true);
        }

        [Export]
        public void StartWithCustomUri(string customUriString)
        {
            var jsonEndpoint = new System.Uri(customUriString).ConvertToJsonEndpoint();
            if (jsonEndpoint != null)
            {
                ProcessSqtaJson(jsonEndpoint);
            }
            else
            {
                HandleUri(Uri.Parse(customUriString));
            }
        }

        /// <summary>
        /// XOR toggles the two layout flags, so starting with neither set, both end up set and the
        /// content draws beneath the status bar.
        /// </summary>
        private void SetTransparentStatusBar()
        {
            var systemUiVisibility = (int) Window.DecorView.SystemUiVisibility;
            systemUiVisibility ^= (int) SystemUiFlags.LayoutStable;
            systemUiVisibility ^= (int) SystemUiFlags.LayoutFullscreen;
            Window.DecorView.SystemUiVisibility = (StatusBarVisibility) systemUiVisibility;
        }

        protected override void OnNewIntent(Intent intent)
        {
            // Replacing Intent lets the OnResume that follows read the new tag's or link's action
            // instead of the old one.
            Intent = intent;
        }

        protected override async void OnResume()
        {
            base.OnResume();
            mAbleToProcessEndpoint = true;
            // Every resume clears LOGGED_IN; only a successful Login sets it to true again.
            mSharedPreferences.Edit().PutBoolean(Constants.LOGGED_IN, false).Apply();

            // A new adapter is built on each resume. The PageSelected handler reads the
            // mQrFragment field when it fires, so registering it once still reaches the current
            // adapter's fragment.
            mViewPager.Adapter = mPagerAdapter = new IdentifyPrinterAdapter(SupportFragmentManager);
            mQrFragment = (IViewPagerFragmentLifecycle) mPagerAdapter.GetItem(0);
            // The pager outlives each resume, so its handler is added on the first one only.
            if (mFirstTimeResume)
            {
                mViewPager.PageSelected += (sender, args) =>
                {
                    if (args.Position == 0)
                    {
                        mQrButtonUnderline.Visibility = ViewStates.Visible;
                        mBeaconButtonUnderline.Visibility = ViewStates.Invisible;
                        mQrFragment.OnResumeFragment();
                    }
                    else
                    {
                        mQrButtonUnderline.Visibility = ViewStates.Invisible;
                        mBeaconButtonUnderline.Visibility = ViewStates.Visible;
                        mQrFragment.OnPauseFragment();
                    }
                };
            }
            // Hides the beacon action bar and returns to the QR page; UpdateBeaconStatus shows the
            // bar again once a beacon reports.
            ResetBeaconAnimation();

            mBeaconStorage = new PersistentBeaconStorage();
            // The event is static, so OnPause must remove this handler; otherwise handlers would
            // pile up across resumes and keep this activity referenced.
            PersistentBeaconStorage.StorageUpdated += UpdateBeaconStatus;

            mBeaconRecognizer = new BeaconRecognizer(this);
            // The recognizer reports back to this activity through BeaconDiscovered.
            mBeaconRecognizer.StartScanning();

            var jsonEndpoint = string.Empty;
            if (NfcAdapter.ActionNdefDiscovered == Intent.Action)
            {
                jsonEndpoint = HandleNfc();
            }

            if (Intent.ActionView == Intent.Action)
            {
                // A link is handled once, so a later resume does not run an activation again.
                Intent.SetAction("torletec");
                jsonEndpoint = await HandleUri(Intent.Data);
            }

            // Both the NFC and link paths end here. Overwriting the action also keeps an NFC
            // intent from being handled again on a later resume.
            if (!jsonEndpoint.IsNullOrEmpty())
            {
                Intent.SetAction("torletec");
                await ProcessSqtaJson(jsonEndpoint);
            }

            // Cleared only after the awaits, so the first resume's processing still sees it as
            // true.
            mFirstTimeResume = false;
        }

        private string HandleNfc()
        {
            logger.Info("Connecting using NFC");
            // A previous result dialog is closed so the new tag's outcome is not hidden behind it.
            if (mCurrentlyVisibleDialog?.IsShowing == true)
            {
                mCurrentlyVisibleDialog.Dismiss();
            }

            // The overlay is shown only when the tag is the intent that started the activity.
            // HandleDialogClose hides it again.
            if (mFirstTimeResume)
            {
                mNfcOverlay.Visibility = ViewStates.Visible;
            }

            return NfcUtility.ParseNfcSafeQUri(this, Intent);
        }

        /// <summary>
        /// Custom-scheme URIs convert directly to endpoint JSON. Other URIs are dispatched by their
        /// second path segment: for a path /x/start/..., PathSegments[1] is "start". An activation
        /// link does its own server work and returns an empty string, which OnResume then skips.
        /// </summary>
        private async Task<string> HandleUri(Uri uri)
        {
            logger.Info($"Connecting using custom URI scheme {uri}");
            if (uri.Scheme == "safeq")
            {
                return new System.Uri(uri.ToString()).ConvertToJsonEndpoint();
            }

            switch (uri.PathSegments[1])
            {
                case "start":
                    return new System.Uri(uri.ToString()).ConvertToJsonEndpoint();
                case "activate":
                    await ActivateAccount(uri);
                    break;
            }

            return string.Empty;
        }

        /// <summary>
        /// A stored token means the device is already activated, so the link is ignored. The code
        /// is saved before the server check, and the check reuses the endpoint last stored by
        /// ProcessSqtaJson; if none is stored, SetupEndpoint keeps the current registration.
        /// </summary>
        private async Task ActivateAccount(Uri uri)
        {
            if (CredentialsStore.GetToken(this) != null)
            {
                return;
            }

            var activationLink = new System.Uri(uri.ToString()).ConvertToActivationLink();
            CredentialsStore.SaveActivationCode(this, activationLink.ActivationCode);
            if (await CheckSqtaStatus(SqtaSettings.EndpointType.Json,
                mSharedPreferences.GetString(Constants.ENDPOINT, null)))
            {
                // Passing true means a successful activation does not log in automatically, and a
                // rejected one does not reopen the request screen.
                await ActivateMobileTerminal(CredentialsStore.GetActivationCode(this), true);
            }
        }

        private void ResetBeaconAnimation()
        {
            mActionContainer.ClearAnimation();
            mActionContainer.Visibility = ViewStates.Gone;
            mPagerAdapter.BeaconVisible = false;
            mViewPager.CurrentItem = 0;
        }

        /// <summary>
        /// Forwards the grant results to the beacon recognizer as well as the base class.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
            [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            mBeaconRecognizer.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnPause()
        {
            Utility.HideKeyboard(CurrentFocus, Application);

            // Mirrors OnResume: scanning stops and the static storage handler is removed.
            mBeaconRecognizer?.StopScanning();
            PersistentBeaconStorage.StorageUpdated -= UpdateBeaconStatus;
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            mBeaconRecognizer = null;
            base.OnDestroy();
        }

        private void StartRequestActivationActivity(string json)
        {
            var intent = new Intent(this, typeof(RequestActivationActivity));
            // The request screen receives the endpoint kind and the JSON itself.
            // OverridePendingTransition(0, 0) switches screens without an animation.
            intent.PutExtra("Mobile.Terminal.Android.Activities.RequestActivationActivity.SAFEQ_ENDPOINT_TYPE", (int) EndpointType.Json);
            intent.PutExtra("Mobile.Terminal.Android.Activities.RequestActivationActivity.SAFEQ_ENDPOINT_ARGUMENT", json);
            StartActivity(intent);
            OverridePendingTransition(0, 0);
        }

        public async void ShowLoginBeacon(BeaconInfo beacon)
        {
            // Wraps the beacon URL in endpoint JSON: a URL X becomes
            // {"terminalServerEndpoint":"X"}.
            await ProcessSqtaJson("{\"terminalServerEndpoint\":\"" + beacon.UrlEndpoint + "\"}");
        }

        /// <summary>
        /// Exported under this name for an XML onClick; it opens the same page as the beacon
        /// button.
        /// </summary>
        [Export("ShowBeaconList")]
        public void ShowBeaconList(View view)
        {
            mViewPager.SetCurrentItem(1, true);
        }

        public async void BeaconDiscovered(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            // A known beacon only refreshes the UI and its timestamp, with no new server lookup.
            if (mBeaconStorage.ContainsKey(url))
            {
                UpdateBeaconStatus();
                mBeaconStorage.RefreshBeaconTimeStamp(url);
                return;
            }

            var serviceSettings = SqtaSettings.SettingsProvider.BuildSqtaSettings(SqtaSettings.EndpointType.Url, url);
            if (serviceSettings == null)
            {
                logger.Error("Invalid beacon endpoint: [" + url + "]");
                return;
            }

            var terminalId = ParseTerminalId(serviceSettings.SqtaEndpoint);
            // The null placeholder is stored before the await, so repeated reports of this URL
            // during the lookup take the ContainsKey branch instead of starting a second lookup.
            mBeaconStorage[url] = null;
            var information = await GetBeaconInformation(serviceSettings, terminalId);
            // Stores the terminal model, or null if the lookup failed. Either way the URL stays
            // known and is not queried again.
            mBeaconStorage[url] = information;
            UpdateBeaconStatus();
        }

        /// <summary>
        /// Returns the terminal model only on success. NotFound and other failures are logged
        /// separately, and both return null.
        /// </summary>
        private async Task<TerminalModel> GetBeaconInformation(IServiceSettings settings, string terminalId)
        {
            var terminalService = mContainer.Resolve<ITerminalServiceProvider>().GetTerminalService(settings);
            var response = await terminalService.RetrieveTerminal(terminalId);

            if (response.Result == Result.Succeeded)
                return response.Data;

            if (response.Result == Result.NotFound)
            {
                logger.Warn("Beacon is boradcating invalid terminal id. Terminal id: [" + terminalId + "]");
            }
            else
            {
                logger.Warn("Could not retrieve beacon information. Server did not respond properly on endpoint: [" +
                            settings.SqtsEndpoint + "] with terminal id [" + terminalId + "]");
            }

            return null;
        }

        private void UpdateBeaconStatus()
        {
            // Touches views, so it runs on the UI thread. The broadcast tells the beacon list
            // fragment to refresh.
            RunOnUiThread(() =>
            {
                var intent = new Intent(Fragments.BeaconListFragment.BROADCAST_FILTER_BEACON);
                LocalBroadcastManager.GetInstance(this).SendBroadcast(intent);

                mPagerAdapter.BeaconVisible = true;

                // The button shows the storage's valid count: with three valid entries it reads
                // the list label followed by "(3)".
                mBeaconButtonText.Text = $"{GetString(Resource.String.list_of_printers)} ({mBeaconStorage.CountValid})";
                ShowActionContainerIfNeeded();
            });
        }

        /// <summary>
        /// Drops the final character, expected to be a trailing slash, then takes the text after
        /// the last '/'. For example, ".../terminals/42/" becomes ".../terminals/42" and then "42".
        /// </summary>
        private static string ParseTerminalId(string sqtaEndpoint)
        {
            var endpoint = sqtaEndpoint.Remove(sqtaEndpoint.Length - 1);
            return endpoint.Substring(endpoint.LastIndexOf('/') + 1);
        }

        private void ShowActionContainerIfNeeded()
        {
            // Only a Gone container is animated, so repeated beacon updates do not restart the
            // animation; ResetBeaconAnimation makes it Gone again on each resume.
            if (mActionContainer.Visibility == ViewStates.Gone)
            {
                RunOnUiThread(() =>
                {
                    mActionContainer.Visibility = ViewStates.Visible;

                    int targetHeight = Utility.PxFromDp(this, 60);
                    // Animates the height from 0 to 60dp, linearly, over 300 ms.
                    var animator = ValueAnimator.OfInt(0, targetHeight);
                    animator.Update += (sender, args) =>
                    {
                        // Within 2% of the end the height snaps to the target, so the last frame
                        // is exact. A fraction of 0.99 gives targetHeight instead of a rounded
                        // animated value.
                        mActionContainer.LayoutParameters.Height =
                            Math.Abs(args.Animation.AnimatedFraction - 1) < 0.02
                                ? targetHeight
                                : (int) args.Animation.AnimatedValue;

                        mActionContainer.RequestLayout();
                        // The pager is re-laid out on every frame together with the growing
                        // container.
                        mViewPager.RequestLayout();
                    };
                    animator.SetInterpolator(new LinearInterpolator());
                    animator.SetDuration(300);

                    animator.Start();
                });
            }
        }

        public async Task ProcessSqtaJson(string jsonEndpoint)
        {
            // Drops the endpoint while another one is being handled.
            if (!mAbleToProcessEndpoint)
            {
                return;
            }

            MaterialDialog dialog = ShowConnectingDialog();

            mAbleToProcessEndpoint = false;
            logger.Info("Endpoint url: [" + jsonEndpoint + "]");

            // Stored first so that ActivateAccount, the token dialog and the activation error path
            // can later reuse this endpoint.
            mSharedPreferences.Edit().PutString(Constants.ENDPOINT, jsonEndpoint).Apply();

            // If the check fails, CheckSqtaStatus has already shown a dialog, and closing it
            // reopens the gate. The order then is: a pending activation code first, then a stored
            // token, otherwise a request for activation.
            if (await CheckSqtaStatus(SqtaSettings.EndpointType.Json, jsonEndpoint))
            {
                var activation = CredentialsStore.GetActivationCode(this);
                var token = CredentialsStore.GetToken(this);

                if (activation != null)
                {
                    // The connecting dialog is closed before activation, because activation shows
                    // its own result dialogs.
                    dialog.Dismiss();
                    await ActivateMobileTerminal(activation, false);
                    return;
                }
                else if (token != null)
                {
                    if (!await Login(token))
                    {
                        // A false login offers to discard the token and request a new activation.
                        ShowDifferentSafeQDialog();
                    }
                    dialog.Dismiss();
                    return;
                }
                else
                {
                    // On this path the gate stays closed until the next resume.
                    StartRequestActivationActivity(jsonEndpoint);
                }
            }

            dialog.Dismiss();
        }

        private MaterialDialog ShowConnectingDialog()
        {
            // Indeterminate and not cancelable; every return path of ProcessSqtaJson after it is
            // shown dismisses it.
            return new Builder(this)
                .Content(Resource.String.port_identification_connecting)
                .Progress(true, 0)
                .Cancelable(false)
                .Show();
        }

        private void ShowDifferentSafeQDialog()
        {
            mCurrentlyVisibleDialog = new AlertDialog.Builder(this)
                .SetTitle(GetString(Resource.String.identify_printer_nfc_different_safeq_title))
                .SetMessage(GetString(Resource.String.identify_printer_nfc_different_safeq_text))
                .SetCancelable(false)
                .SetNegativeButton(GetString(Resource.String.common_cancel), (a, c) => { mAbleToProcessEndpoint = true; })
                .SetPositiveButton(GetString(Resource.String.common_continue), (a, c) =>
                {
                    CredentialsStore.DeleteToken(this);
                    StartRequestActivationActivity(mSharedPreferences.GetString(Constants.ENDPOINT, null));
                }).Create();

            mCurrentlyVisibleDialog.Show();
        }

        /// <summary>
        /// Steps run in order: register the endpoint settings, send the log file, check server
        /// compatibility, then initialize authentication. Every failure shows a dialog whose close
        /// reopens the gate, and any exception shows the unreachable dialog.
        /// </summary>
        public async Task<bool> CheckSqtaStatus(SqtaSettings.EndpointType dataType, string json)
        {
            logger.Info("Starting logging session on Device [" + CrossDeviceInfo.Current.Model);

            if (!SetupEndpoint(dataType, json))
            {
                // No dialog follows, so the screen takes the next endpoint at once.
                HandleDialogClose();
                return false;
            }

            try
            {
                await LoggingHelper.SendLogFile(this);

                if (!await IsCompatibleVersion())
                {
                    return false;
                }

                var response = await mContainer.Resolve<IAuthenticationService>().InitializeAuthentication();
                if (response.Result != Result.Succeeded)
                {
                    mCurrentlyVisibleDialog = Utility.ShowServerNotReachable(this, HandleDialogClose);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                logger.Error(e, "Exception while initializing connection");
                mCurrentlyVisibleDialog = Utility.ShowServerNotReachable(this, HandleDialogClose);
                return false;
            }
        }

        /// <summary>
        /// Every failure and result dialog routes its close here, which hides the NFC overlay and
        /// lets the next endpoint in.
        /// </summary>
        private void HandleDialogClose()
        {
            HideNfcOverlay();
            mAbleToProcessEndpoint = true;
        }

        private void HideNfcOverlay()
        {
            if (mNfcOverlay.Visibility == ViewStates.Visible)
            {
                mNfcOverlay.Visibility = ViewStates.Gone;
            }
        }

        private async Task<bool> IsCompatibleVersion()
        {
            // Info messages are logged at Info level and every other level at Warn.
            var compatibilityCheckResult =
                await Compatibility.IsServerCompatible(mContainer.Resolve<IServerAvailabilityService>(),
                    (level, message) => { logger.Log(level == Compatibility.CompatibilityLogLevel.Info ? LogLevel.Info : LogLevel.Warn, message); });
            // NotCompatible gets its own dialog; any other non-success result is treated as an
            // unreachable server.
            if (compatibilityCheckResult == Result.NotCompatible)
            {
                mCurrentlyVisibleDialog = Utility.ShowServerNotCompatible(this, HandleDialogClose);
                return false;
            }

            if (compatibilityCheckResult != Result.Succeeded)
            {
                mCurrentlyVisibleDialog = Utility.ShowServerNotReachable(this, HandleDialogClose);
                return false;
            }

            return true;
        }

        private bool SetupEndpoint(SqtaSettings.EndpointType dataType, string endpoint)
        {
            // A null endpoint registers nothing, so the settings already in the container stay in
            // use.
            if (endpoint == null)
            {
                return true;
            }

            var urlSettings = SqtaSettings.SettingsProvider.BuildSqtaSettings(dataType, endpoint);
            // Invalid endpoint text returns false without touching the container.
            if (urlSettings == null)
            {
                logger.Error("Invalid endpoint: [" + endpoint + "]");
                return false;
            }

            mContainer.Register<IServiceSettings>(urlSettings);
            logger.Info("Identified printer [" + urlSettings.SqtaEndpoint + "]");

            return true;
        }

        public async Task<bool> Login(string token)
        {
            var credentials = new Credentials {MobileTerminalToken = token};
            var response = await mContainer.Resolve<IAuthenticationService>().Authenticate(credentials, false);

            // Authentication success returns true even when the user cannot print; UserCanPrint
            // shows its own dialog in that case.
            if (response.Result == Result.Succeeded)
            {
                if (await UserCanPrint())
                {
                    logger.Info("User [" + credentials.Username + "] authenticated");
                    
                    var intent = new Intent(this, typeof(MainActivity));
                    // NewTask and ClearTop start the main screen on top of the task, after which
                    // this activity finishes.
                    intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                    StartActivity(intent);
                    
                    Utility.HideKeyboard(Window.CurrentFocus, Application);
                    mSharedPreferences.Edit().PutBoolean(Constants.LOGGED_IN, true).Apply();
                    Finish();
                }

                return true;
            }
            else
            {
                // Failed returns false without a dialog, and the caller then offers the token
                // dialog. Any other result logs the response and shows the unreachable dialog.
                if (response.Result == Result.Failed)
                {
                    return false;
                }
                
                logger.Error($"User could not be logged in: {response}");
                Utility.HideKeyboard(Window.CurrentFocus, Application);
                mCurrentlyVisibleDialog = Utility.ShowServerNotReachable(this, HandleDialogClose);
                return false;
            }
        }

        private async Task<bool> UserCanPrint()
        {
            var response = await mContainer.Resolve<IUserService>().RetrieveUserInfo();
            if (response.Result == Result.Succeeded)
            {
                // The user needs either black-and-white or color print rights.
                if (response.Data.UserRights.Any(right => right == Right.PrintBw || right == Right.PrintColor))
                {
                    return true;
                }

                logger.Warn("User " + response.Data.Username + " does not have rights to print");
                // The dialog is skipped while the activity is finishing.
                if (!IsFinishing)
                {
                    mCurrentlyVisibleDialog = new AlertDialog.Builder(this)
                        .SetIcon(Resource.Drawable.sad)
                        .SetTitle(GetString(Resource.String.identify_printer_cannot_print_title))
                        .SetMessage(GetString(Resource.String.identify_printer_cannot_print_text))
                        .SetNegativeButton(GetString(Resource.String.common_ok), (a, c) => { HandleDialogClose(); })
                        .SetCancelable(false)
                        .Create();

                    mCurrentlyVisibleDialog.Show();
                }

                return false;
            }

            // Failing to read the user info counts as an unreachable server.
            mCurrentlyVisibleDialog = Utility.ShowServerNotReachable(this, HandleDialogClose);
            return false;
        }

        private async Task ActivateMobileTerminal(string activationCode, bool fromActivationLink)
        {
            var model = CrossDeviceInfo.Current.Model;
            var activationService = mContainer.Resolve<IMobileTerminalActivationService>();
            var response = await activationService.ActivateMobileTerminal(activationCode, model);

            // Success requires both no error and data.
            if (response.Error == null && response.Data != null)
            {
                // The token is saved right after the dialog opens and before any tap, so the
                // dialog's button can read it to log in.
                ShowSuccessfulDialog(fromActivationLink);
                CredentialsStore.DeleteActivationCode(this);
                CredentialsStore.SaveToken(this, response.Data.MobileTerminalToken);
            }
            else
            {
                // The activation code is deleted on every failure, so the next ProcessSqtaJson
                // falls through to the token branch or to a request for activation.
                CredentialsStore.DeleteActivationCode(this);
                if (response.Error == null)
                {
                    ShowErrorDialog(GetString(Resource.String.terminal_activation_fail_text));
                    return;
                }

                switch (response.Error.Reason)
                {
                    case MobileActivationStatus.BadRequest:
                        CredentialsStore.DeleteActivationCode(this);
                        ShowErrorDialog(GetString(Resource.String.terminal_activation_fail_text));
                        break;
                    case MobileActivationStatus.ActivationFailed:
                        ShowErrorDialog(GetString(Resource.String.terminal_activation_fail_invalid_user_state),
                            () =>
                            {
                                // Only an activation started from an endpoint, not from a link,
                                // reopens the request screen after this error.
                                if (!fromActivationLink)
                                {
                                    StartRequestActivationActivity(
                                        mSharedPreferences.GetString(Constants.ENDPOINT, null));
                                }
                            });
                        break;
                    default:
                        ShowErrorDialog(GetString(Resource.String.terminal_activation_fail_text));
                        break;
                }
            }
        }

        private void ShowSuccessfulDialog(bool fromActivationLink)
        {
            mCurrentlyVisibleDialog = new AlertDialog.Builder(this)
                .SetIcon(Resource.Drawable.ic_activation)
                .SetTitle(GetString(Resource.String.activation_successful_title))
                .SetMessage(GetString(Resource.String.activation_successful_text))
                .SetCancelable(false)
                .SetNegativeButton(GetString(Resource.String.got_it), async (a, c) =>
                {
                    HandleDialogClose();
                    if (!fromActivationLink && !await Login(CredentialsStore.GetToken(this)))
                    {
                        ShowDifferentSafeQDialog();
                    }
                }).Create();

            mCurrentlyVisibleDialog.Show();
        }

        private void ShowErrorDialog(string message, Action action = null)
        {
            mCurrentlyVisibleDialog = new AlertDialog.Builder(this)
                .SetIcon(Resource.Drawable.sad)
                .SetTitle(GetString(Resource.String.terminal_activation_fail_title))
                .SetMessage(message)
                .SetCancelable(false)
                .SetNegativeButton(Resource.String.got_it, (a, c) =>
                {
                    HandleDialogClose();
                    action?.Invoke();
                }).Create();

            mCurrentlyVisibleDialog.Show();
        }

        /// <summary>
        /// Copies the storage into a list in BeaconInfo's own sort order. Entries whose lookup is
        /// pending or failed are included with null terminal information.
        /// </summary>
        public List<BeaconInfo> GetBeacons()
        {
            var beacons = new List<BeaconInfo>();

            foreach (var url in mBeaconStorage.Keys)
            {
                beacons.Add(new BeaconInfo() {UrlEndpoint = url, TerminalInformation = mBeaconStorage[url]});
            }

            beacons.Sort();
            return beacons;
        }
    }
}
