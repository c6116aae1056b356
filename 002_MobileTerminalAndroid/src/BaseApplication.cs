/*
 * Sets up the Android application process. On creation it registers the API client and services in
 * the shared TinyIoC container, subscribes to its own activity lifecycle callbacks, loads the
 * default shared preferences, sends NLog output to a cache-directory file, creates one instance of
 * each calendar type and sets the thread culture from the resource locale. The lifecycle callbacks
 * keep CrossCurrentActivity pointing at the foreground activity and count started activities. When
 * that count reaches zero without a configuration change, the user is logged out, the log file is
 * sent and the logged-in preference is cleared.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Mobile.Terminal.Android.Utilities;
using NLog;
using NLog.Config;
using NLog.Targets;
using Plugin.CurrentActivity;
using Plugin.DeviceInfo;
using SqtaApi.Client;
using SqtaApi.Services.Authentication;
using SqtaApi.Services.BillingCodes;
using SqtaApi.Services.Job;
using SqtaApi.Services.Logging;
using SqtaApi.Services.MobileTerminalActivation;
using SqtaApi.Services.ServerAvailability;
using SqtaApi.Services.User;
using SqtaApi.Settings;
using TinyIoC;
using ILoggingService = SqtaApi.Services.Logging.ILoggingService;
using Xamarin.Estimote;
using Mobile.Terminal.Android.Utilities.SqtaSettings;
using SqtaApi.Models.Terminal;
using MobileTerminal.Analytics;
using Application = Android.App.Application;

namespace Mobile.Terminal.Android
{
    [Application(Debuggable = false, 
        Icon = "@drawable/ic_launcher_icon")]
    public class BaseApplication : Application, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Number of activities between OnActivityStarted and OnActivityStopped. When one activity
        /// opens another, the new one starts before the old one stops, so the count goes 1, 2, 1
        /// and only reaches 0 when nothing is visible.
        /// </summary>
        private int mStarted;
        private ISharedPreferences mSharedPreferences;

        /// <summary>
        /// Set to true in CheckApplicationTurnedOff when the app goes to the background; this class
        /// never sets it back to false.
        /// </summary>
        public bool ShouldRestartActivity 
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing in this class sets it. While it is true, a stop that brings the started count to
        /// zero does not log the user out.
        /// </summary>
        public bool ConfigurationChange 
        { 
            get; 
            set;
        }

        public BaseApplication(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            // Services must be registered before any activity resolves them from the container.
            RegisterDependencies();

            RegisterActivityLifecycleCallbacks(this);

            // Must be assigned before the first activity stops, because CheckApplicationTurnedOff
            // writes to it.
            mSharedPreferences = PreferenceManager.GetDefaultSharedPreferences(this);

            SetupNLog();

            // Ugly bug fix - do not touch it, just leave it here!
            UglyLanguageBugFix();

            LocalizationHelper.SetCurrentThreadCulture(Resources.Configuration.Locale);
        }

        /// <summary>
        /// This will run at application startup and cache all the available calendar types in the application domain up front.
        /// This means any calls to CultureInfo at run time do not need to create any calendars on demand preventing the bug.
        /// </summary>
        private void UglyLanguageBugFix()
        {
            var chineseLunisolarCalendar = new ChineseLunisolarCalendar();
            var gregorianCalendar = new GregorianCalendar();
            var hebrewCalendar = new HebrewCalendar();
            var hijriCalendar = new HijriCalendar();
            var japaneseCalendar = new JapaneseCalendar();
            var japaneseLunisolarCalendar = new JapaneseLunisolarCalendar();
            var julianCalendar = new JulianCalendar();
            var koreanCalendar = new KoreanCalendar();
            var koreanLunisolarCalendar = new KoreanLunisolarCalendar();
            var persianCalendar = new PersianCalendar();
            var taiwanCalendar = new TaiwanCalendar();
            var taiwanLunisolarCalendar = new TaiwanLunisolarCalendar();
            var thaiBuddhistCalendar = new ThaiBuddhistCalendar();
            var umAlQuraCalendar = new UmAlQuraCalendar();
        }

        #region IActivityLifecycleCallbacks implementation
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Keeps CrossCurrentActivity pointing at the activity that was created, resumed or
            // started most recently.
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            mStarted++;
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
            // The next activity has usually started already and taken the current slot, so the
            // slot is cleared only if this activity still holds it.
            if (CrossCurrentActivity.Current.Activity == activity)
            {
                CrossCurrentActivity.Current.Activity = null;
            }

            mStarted--;

            CheckApplicationTurnedOff();
        }

        #endregion

        /// <summary>
        /// Runs after every stop, but does nothing while some activity is still started or a
        /// configuration change is flagged. For example, with one activity started and the flag
        /// false, the stop brings the count to 0 and the logout sequence runs.
        /// </summary>
        private async void CheckApplicationTurnedOff()
        {
            if (mStarted > 0 || ConfigurationChange)
            {
                return;
            }
            
            ShouldRestartActivity = true;

            var container = TinyIoCContainer.Current;
            // Passes no view, only this application as the context.
            Utility.HideKeyboard(null, this);
            try
            {
                var service = container.Resolve<IAuthenticationService>();

                // log out the user...
                await service.Logout().ConfigureAwait(false);


                // Runs only if Logout succeeded. The catch block swallows a failure in either
                // step, so the preference below is cleared in every case.
                await LoggingHelper.SendLogFile(this);
            }
            catch (Exception)
            {

            }

            // Commit writes the change synchronously. Because of ConfigureAwait(false) above, this
            // can run off the UI thread.
            mSharedPreferences.Edit().PutBoolean(Constants.LOGGED_IN, false).Commit();
                                          
        }

        private void RegisterDependencies()
        {
            var container = TinyIoCContainer.Current;

            // The single handler and HttpClient built here back the one RestClient instance that
            // every resolved service shares.
            var handler = new global::Xamarin.Android.Net.AndroidClientHandler
            {
                // We want the raw 302 content, we do NOT want to make any automatic calls to different locations
                AllowAutoRedirect = false
            };

            var client = new HttpClient(handler);

            // Produces a User-Agent such as "MobileTerminal/1.2 Android/9", using the package
            // version name and the OS version.
            string appVersion = PackageManager.GetPackageInfo(Context.PackageName, 0)?.VersionName;
            ProductInfoHeaderValue mobileTerminalProduct = new ProductInfoHeaderValue("MobileTerminal", appVersion);
            ProductInfoHeaderValue osProduct = new ProductInfoHeaderValue("Android", CrossDeviceInfo.Current.Version);
            client.DefaultRequestHeaders.UserAgent.Add(mobileTerminalProduct);
            client.DefaultRequestHeaders.UserAgent.Add(osProduct);

            var restClient = new RestClient(client, true)
            {
                SessionTimeout = 60
            };

            container.Register<IRestClient>(restClient);
            // AsMultiInstance makes each Resolve build a new service. ITerminalServiceProvider is
            // registered without it, so TinyIoC keeps one shared instance of it.
            container.Register<IAuthenticationService, AuthenticationService>().AsMultiInstance();
            container.Register<IJobService, JobService>().AsMultiInstance();
            container.Register<IBillingCodesService, BillingCodesService>().AsMultiInstance();
            container.Register<IServiceSettingsProvider, ServiceSettingsProvider>().AsMultiInstance();
            container.Register<IServerAvailabilityService, ServerAvailabilityService>().AsMultiInstance();
            container.Register<IUserService, UserService>().AsMultiInstance();
            container.Register<ILoggingService, LoggingService>().AsMultiInstance();
            container.Register<ITerminalService, TerminalService>().AsMultiInstance();
            container.Register<ITerminalServiceProvider, TerminalServiceProvider>();
            container.Register<IMobileTerminalActivationService, MobileTerminalActivationService>().AsMultiInstance();
            container.Register<IAnalytics>(new Utilities.Analytics(this));
        }

        private void SetupNLog()
        {
            LoggingConfiguration config = new LoggingConfiguration();
            // Pads the level to five uppercase characters, for example "INFO ". The thread name is
            // used, or the thread id when the name is empty.
            var layout = "${longdate} | ${level:uppercase=true:padding=-5:fixedLength=true} | ${whenEmpty:whenEmpty=${threadid}:inner=${threadname}} | ${callsite} | ${message} ${exception}";

            var fileTarget = new FileTarget();
            config.AddTarget("fileTarget", fileTarget);

            // Written to the app's cache directory as a single file that keeps growing, since no
            // archiving is configured.
            fileTarget.FileName = Path.Combine(CacheDir.AbsolutePath, "mobile.log");
            fileTarget.Layout = layout;
            fileTarget.ConcurrentWrites = false;

            // Sends every logger at Trace level and above to the file.
            LoggingRule fileRule = new LoggingRule("*", LogLevel.Trace, fileTarget);
            config.LoggingRules.Add(fileRule);

            LogManager.Configuration = config;
        }
    }
}
