using Android.Support.V7.App;
using Mobile.Terminal.Android.Utilities;
using SqtaApi.Client;

namespace Mobile.Terminal.Android.Activities
{
    /// <summary>
    /// Base class of the app's screens: the shared error dialog, and the way back to printer
    /// identification after the app was left.
    /// </summary>
    public class BaseActivity : AppCompatActivity
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set by a screen that stays where it is when the app comes back to the front.
        /// </summary>
        protected bool SuppressRestart { get; set; }

        protected override void OnResume()
        {
            base.OnResume();

            var application = (BaseApplication) Application;
            if (!application.ShouldRestartActivity)
            {
                return;
            }

            application.ShouldRestartActivity = false;
            if (!SuppressRestart)
            {
                Utility.ShowIdentifyActivity(this);
                Finish();
            }
        }

        protected override void OnStop()
        {
            // Read by the application when the started count drops to zero.
            ((BaseApplication) Application).ConfigurationChange = IsChangingConfigurations;
            base.OnStop();
        }

        /// <summary>
        /// Either error sends the user back to printer identification and finishes this activity.
        /// </summary>
        internal void ShowErrorDialog(Result result)
        {
            if (result == Result.SessionExpired)
            {
                logger.Info("Session Expired");
                Utility.ShowTokenExpiredDialog(this, () =>
                {
                    Utility.ShowIdentifyActivity(this);
                    Finish();
                });
            }
            else
            {
                logger.Info("Server not reachable");
                Utility.ShowServerNotReachable(this, () =>
                {
                    Utility.ShowIdentifyActivity(this);
                    Finish();
                });
            }
        }
    }
}
