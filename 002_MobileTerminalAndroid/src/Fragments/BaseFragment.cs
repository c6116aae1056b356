using Android.Support.V4.App;
using Mobile.Terminal.Android.Utilities;
using SqtaApi.Client;

namespace Mobile.Terminal.Android.Fragments
{
    /// <summary>
    /// Base class giving fragments a shared error dialog.
    /// </summary>
    public class BaseFragment : Fragment
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #region PUBLIC METHODS

        /// <summary>
        /// Either error sends the user back to printer identification and finishes the current
        /// activity; any result other than SessionExpired is shown as the server not being reachable.
        /// </summary>
        internal void ShowErrorDialog(Result result)
        {
            if (result == Result.SessionExpired)
            { 
                logger.Info("Session Expired");
                Utility.ShowTokenExpiredDialog(Activity, () =>
                {
                    Utility.ShowIdentifyActivity(Activity);
                    Activity.Finish();
                });
            }
            else
            {
                logger.Info("Server not reachable");
                Utility.ShowServerNotReachable(Activity, () =>
                {
                    Utility.ShowIdentifyActivity(Activity);
                    Activity.Finish();
                });
            }
        }

        #endregion
    }
}
