/*
 * Handles two buttons bound by Cheeseknife. Sign-out calls the authentication service's Logout,
 * clears the LOGGED_IN preference, logs an analytics event and returns to printer identification.
 * Reset deletes the stored token and logs an event but stays on this screen.
 */
using System;
using Android.App;
using Android.OS;
using Android.Preferences;
using Com.Lilarcor.Cheeseknife;
using Mobile.Terminal.Android.Utilities;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;
using SqtaApi.Services.Authentication;
using TinyIoC;

namespace Mobile.Terminal.Android.Activities
{
    /// <summary>
    /// Signing out, and forgetting this phone's token so that the next connection asks for activation.
    /// </summary>
    [Activity]
    public class SettingsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ActivitySettings);
            Cheeseknife.Inject(this);
        }

        [InjectOnClick(Resource.Id.SettingsLogout)]
        async void LogoutClicked(object sender, EventArgs e)
        {
            await TinyIoCContainer.Current.Resolve<IAuthenticationService>().Logout();
            // Commit writes synchronously, so the flag is already false when the identification
            // screen starts.
            PreferenceManager.GetDefaultSharedPreferences(this).Edit().PutBoolean(Constants.LOGGED_IN, false).Commit();
            TinyIoCContainer.Current.Resolve<IAnalytics>().LogEvent<LoggedOutFromSettingsEvent>();
            Utility.ShowIdentifyActivity(this);
            Finish();
        }

        [InjectOnClick(Resource.Id.SettingsResetCredentials)]
        void ResetCredentialsClicked(object sender, EventArgs e)
        {
            CredentialsStore.DeleteToken(this);
            TinyIoCContainer.Current.Resolve<IAnalytics>().LogEvent<CredentialsResetEvent>();
        }
    }
}
