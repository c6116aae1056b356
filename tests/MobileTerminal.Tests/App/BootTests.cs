/*
 * Checks start-up state: a fresh boot shows the printer identification screen with the camera
 * preview and is not signed in, and the fixture's SignIn reaches the job list with the flag set.
 */
using Android.Preferences;
using Mobile.Terminal.Android.Utilities;
using Xunit;

namespace MobileTerminal.Tests.App
{
    [Collection(nameof(PhoneFixture))]
    public class BootTests : PhoneFixture
    {
        [Fact]
        public void BootShowsTheQrPageAfterTheFirstResume()
        {
            var screen = Phone.Render();

            Assert.StartsWith("== IdentifyPrinterActivity", screen);
            Assert.Contains("camera_preview", screen);
            // The default of true makes this pass only if false is actually stored.
            Assert.False(PreferenceManager.GetDefaultSharedPreferences(Android.Runtime.Phone.App).GetBoolean(Constants.LOGGED_IN, true));

            // The scan runs: an advertised beacon reaches the printer count, though its server is unreachable.
            Assert.Contains("beacon \"Printers (0)\"", Phone.Execute("beacon http://7f0000010001" + "65"));
        }

        [Fact]
        public void StoredTokenSignsInToTheJobList()
        {
            Assert.StartsWith("== MainActivity", SignIn());
            // The default of false here means the flag must be stored as true.
            Assert.True(PreferenceManager.GetDefaultSharedPreferences(Android.Runtime.Phone.App).GetBoolean(Constants.LOGGED_IN, false));
        }
    }
}
