/*
 * Drives the app through the phone fixture's text commands to cover requesting an activation
 * e-mail, activating from the mailed link, and signing out through settings or by leaving the app.
 * Each command returns the rendered screen as text whose first line names the activity. Tests
 * assert on that text and on the mails and logs the fake server records. Request and OpenSettings
 * are the shared first steps. Request reaches the request screen through the start link;
 * OpenSettings signs in first, because the settings entry is reached from the signed-in screen's
 * menu.
 */
using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Preferences;
using Mobile.Terminal.Android.Activities;
using Mobile.Terminal.Android.Utilities;
using Xunit;

namespace MobileTerminal.Tests.App
{
    /// <summary>
    /// Putting these tests in the PhoneFixture collection keeps xUnit from running them in parallel
    /// with other tests in that collection.
    /// </summary>
    [Collection(nameof(PhoneFixture))]
    public class ActivationAndSettingsTests : PhoneFixture
    {
        /// <summary>
        /// Reads the stored sign-in flag with false as the default, so a phone that never stored
        /// the flag counts as signed out.
        /// </summary>
        private static bool LoggedIn =>
            PreferenceManager.GetDefaultSharedPreferences(Android.Runtime.Phone.App).GetBoolean(Constants.LOGGED_IN, false);

        private string Request(string email)
        {
            // The start link must land on the request screen before typing. The returned text is
            // the screen after tapping send, so callers can check either the next activity or the
            // refusal dialog.
            Assert.StartsWith("== RequestActivationActivity", Phone.Execute("open " + StartLink()));
            Phone.Execute("type EmailEditText " + email);
            return Phone.Execute("tap SendActivationLink");
        }

        [Fact]
        public void ValidAddressMailsTheLinkThatActivatesThePhone()
        {
            var screen = Request("bob@example.com");
            Assert.StartsWith("== CheckEmailActivity", screen);
            Assert.Contains("tvEmail \"bob@example.com\"", screen);
            Assert.Contains("No e-mail app", Phone.Execute("tap btn_OpenEmail"));
            Phone.Execute("back");

            // Not received: the request goes again; up leaves the user on the request screen.
            Assert.StartsWith("== CheckEmailActivity", Phone.Execute("tap tvNotReceivedEmail"));
            Assert.StartsWith("== RequestActivationActivity", Phone.Execute("menu up"));
            // Two mails are expected: one from the first send and one from the not-received
            // resend.
            Assert.Equal(2, Server.State.Mails.Count);

            // The activation link is the last space-separated word of the newest mail. Once it is
            // opened and the confirmation dismissed, the same start link leads to the job list
            // instead of the request screen.
            Phone.Execute("open " + Server.State.Mails.Last().Split(' ').Last());
            Phone.Execute("press got it");
            Assert.StartsWith("== MainActivity", Phone.Execute("open " + StartLink()));
        }

        [Theory]
        [InlineData("", "Fill in your e-mail address.")]
        [InlineData("bob@example", "This is not a valid e-mail address.")]
        [InlineData("nobody@example.com", "No user has this e-mail address.")]
        [InlineData("desk@example.com", "More than one user has this e-mail address.")]
        [InlineData("erin@example.com", "The activation e-mail could not be sent.")]
        [InlineData("frank@example.com", "This is not a valid e-mail address.")]
        public void RefusedRequestSaysWhy(string email, string message)
        {
            var screen = Request(email);
            Assert.StartsWith("== RequestActivationActivity", screen);
            Assert.Contains("[dialog] Activation request failed | " + message, screen);
            // Every refused case, including the one whose sending fails, must leave the server
            // with no recorded mail.
            Assert.Empty(Server.State.Mails);
        }

        [Fact]
        public void UnreachableServerIsReported()
        {
            // Starts the request screen directly with an endpoint argument instead of the start
            // link, so the request goes to an address no server answers on. RunUntilIdle lets the
            // activity come up before the e-mail is typed.
            var intent = new Intent(Android.Runtime.Phone.Top, typeof(RequestActivationActivity)).PutExtra(
                "Mobile.Terminal.Android.Activities.RequestActivationActivity.SAFEQ_ENDPOINT_ARGUMENT",
                "{\"terminalServerEndpoint\":\"http://127.0.0.1:1/et/v1/101\"}");
            Android.Runtime.Phone.Top.StartActivity(intent);
            Android.Runtime.Phone.RunUntilIdle(TimeSpan.FromSeconds(5));
            Phone.Execute("type EmailEditText bob@example.com");

            Assert.Contains("[dialog] Server not reachable", Phone.Execute("tap SendActivationLink"));
        }

        private string OpenSettings()
        {
            SignIn();
            Phone.Execute("menu action_more");
            return Phone.Execute("tap job_dialog_menu_option_settings");
        }

        [Fact]
        public void SignOutFromSettingsGoesBackToIdentifyThePrinter()
        {
            Assert.StartsWith("== SettingsActivity", OpenSettings());

            var screen = Phone.Execute("tap SettingsLogout");
            Assert.StartsWith("== IdentifyPrinterActivity", screen);
            Assert.Contains("[event] loged_out_from_settings", screen);
            Assert.False(LoggedIn);
        }

        [Fact]
        public void ForgottenCredentialsAskForActivationAgain()
        {
            OpenSettings();

            // After the reset, the start link goes back to the request screen instead of the job
            // list.
            Assert.Contains("[event] crendetials_reset", Phone.Execute("tap SettingsResetCredentials"));
            Assert.StartsWith("== RequestActivationActivity", Phone.Execute("open " + StartLink()));
        }

        [Fact]
        public void LeavingTheAppSignsOutAndComingBackIdentifiesThePrinter()
        {
            SignIn();
            // The log count is taken before leaving, so the check below shows that going home
            // added at least one upload.
            var logs = Server.State.Logs.Count;

            Phone.Execute("home");
            Assert.False(LoggedIn);
            Assert.True(Server.State.Logs.Count > logs);
            Assert.StartsWith("== IdentifyPrinterActivity", Phone.Execute("reopen"));

            // The second upload carries only what was logged since the first, and what an upload that failed left.
            SignIn();
            // A leftover temp log in the cache directory stands for what a failed upload left. The
            // last upload must begin with its text and contain no NUL characters.
            File.WriteAllText(Path.Combine(Android.Runtime.Phone.App.CacheDir.AbsolutePath, "mobile_temp.log"), "unsent line\n");
            Phone.Execute("home");
            Assert.DoesNotContain('\0', Server.State.Logs.Last());
            Assert.StartsWith("unsent line", Server.State.Logs.Last());
        }
    }
}
