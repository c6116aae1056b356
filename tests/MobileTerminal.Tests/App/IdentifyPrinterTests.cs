/*
 * Covers the ways the printer identification screen connects to a terminal server: scanned QR
 * codes, NFC tags, custom-scheme and app links, and the beacon list, plus the activation and
 * sign-in dialogs that follow. Camera turns text into a QR code image file and feeds it to the
 * phone's camera command. Endpoint supplies a payload for the live fake server, and Unreachable
 * supplies a start link to a port where nothing answers. Dispose clears stored beacons so that one
 * test's beacons do not appear in the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using MobileTerminal.BeaconUtility;
using Xunit;
using ZXing;
using ZXing.QrCode;

namespace MobileTerminal.Tests.App
{
    [Collection(nameof(PhoneFixture))]
    public class IdentifyPrinterTests : PhoneFixture
    {
        private const string Unreachable = "https://127.0.0.1:1/mt/start?ip=127.0.0.1&port=1&terminalId=101&secure=false";

        /// <summary>
        /// JSON payload naming the fake server's endpoint; the doubled braces in the interpolated
        /// string produce literal braces.
        /// </summary>
        private string Endpoint => $"{{\"terminalServerEndpoint\":\"{Server.BaseUrl}/et/v1/101\"}}";

        /// <summary>
        /// Shows the camera a PGM image of a QR code holding the text.
        /// </summary>
        private string Camera(string text)
        {
            var matrix = new QRCodeWriter().encode(text, BarcodeFormat.QR_CODE, 300, 300);
            var file = Path.GetTempFileName();
            // The matrix is indexed column first while the pixel stream walks row by row, so i %
            // 300 is the column and i / 300 the row; for example, i = 301 is column 1 of row 1.
            // Set modules become black (0) and the rest white (255).
            var pixels = Enumerable.Range(0, 300 * 300).Select(i => matrix[i % 300, i / 300] ? (byte) 0 : (byte) 255);
            // A binary PGM is a text header giving width, height and maximum grey value, followed
            // by one byte per pixel.
            File.WriteAllBytes(file, Encoding.ASCII.GetBytes("P5 300 300 255\n").Concat(pixels).ToArray());
            var screen = Phone.Execute("camera " + file);
            // The file is only needed while the camera command runs.
            File.Delete(file);
            return screen;
        }

        [Fact]
        public void QrCodeConnectsAndAnInvalidOneIsRefusedUntilOk()
        {
            var screen = Camera("hello");
            Assert.Contains("[dialog] This QR code does not identify a printer.", screen);
            Assert.Contains("[event] qr_code_scanned is_qr_code_valid=False", screen);

            // A decode still running when the dialog shows may show it once more; each one is dismissed.
            for (screen = Phone.Execute("wait 2"); screen.Contains("[dialog]");)
            {
                // Dismissal repeats until a screen comes back without any dialog, so the loop has
                // no fixed bound.
                screen = Phone.Execute("press ok");
            }

            screen = Camera(Endpoint);
            Assert.StartsWith("== RequestActivationActivity", screen);
            Assert.Contains("[event] qr_code_scanned is_qr_code_valid=True", screen);
            // The successful connection leaves uploaded logs on the fake server.
            Assert.NotEmpty(Server.State.Logs);
        }

        [Fact]
        public void NfcTagsConnectAndAnEmptyOneShowsTheToast()
        {
            Assert.Contains("[toast] Invalid tag", Phone.Execute("nfc empty"));
            // A tag with the app's MIME type and a URI tag with the custom scheme prefix carry the
            // same endpoint JSON, and each one reaches the request screen.
            Assert.StartsWith("== RequestActivationActivity", Phone.Execute("nfc application/com.torletec.mobileterminal.nfc " + Endpoint));
            Phone.Execute("back");
            Assert.StartsWith("== RequestActivationActivity", Phone.Execute("nfc uri safeq:" + Endpoint));

            // A tag that starts the app but holds no endpoint leaves it ready for the next one.
            Phone.Execute("back");
            Phone.Execute("back");
            Assert.DoesNotContain("nfc_overlay", Phone.Execute("nfc application/com.torletec.mobileterminal.nfc none"));
            Assert.StartsWith("== RequestActivationActivity", Phone.Execute("invoke StartWithCustomUri " + StartLink()));
        }

        [Fact]
        public void CustomSchemeLinkAndStartWithCustomUriConnect()
        {
            // The custom-scheme link carries host, port, terminal id and the secure flag as query
            // parameters that point at the fake server.
            Assert.StartsWith("== RequestActivationActivity", Phone.Execute($"open safeq://x?ip=127.0.0.1&port={Server.Port}&terminalId=101&secure=false"));
            Phone.Execute("back");
            Assert.StartsWith("== RequestActivationActivity", Phone.Execute("invoke StartWithCustomUri " + StartLink()));
        }

        [Fact]
        public void LinkOutsideTheAppsPathsDoesNotReachIt()
        {
            var screen = Phone.Execute($"open https://127.0.0.1:{Server.Port}/mt");
            Assert.Contains("No Activity found", screen);
            // The first line of the screen text carries the error, so the second line must still
            // show the identification screen.
            Assert.StartsWith("== IdentifyPrinterActivity", screen.Split('\n')[1]);
        }

        [Fact]
        public void BeaconListShowsTheTerminalAndConnects()
        {
            // The beacon URL carries the server port as four hex digits after a fixed prefix,
            // followed by a two-digit suffix. The two beacons differ only in that suffix, and the
            // count is read after the second one.
            Phone.Execute($"beacon http://7f000001{Server.Port:x4}65");
            Assert.Contains("beacon \"Printers (1)\"", Phone.Execute($"beacon http://7f000001{Server.Port:x4}99"));

            var screen = Phone.Execute("tap beacon_button");
            // Row 1 shows the reachable terminal's name and vendor, while another entry reports
            // that it could not connect.
            Assert.Matches("#1\\s+text1 \"Second floor copier\"\\s+text2 \"Ricoh\"", screen);
            Assert.Contains("text1 \"Unable to connect\"", screen);

            screen = Phone.Execute("row 1");
            Assert.StartsWith("== RequestActivationActivity", screen);
            Assert.Contains("[event] printer_eddystone_selected", screen);
        }

        [Fact]
        public void StoredActivationCodeActivatesOnConnectAndSignsIn()
        {
            // Both links fail against an unreachable server. The activation code from the second
            // link stays stored and activates as soon as the start link reaches the live server.
            Assert.Contains("[dialog] Server not reachable", Phone.Execute("open " + Unreachable));
            Phone.Execute("press ok");
            Assert.Contains("[dialog] Server not reachable", Phone.Execute("open " + ActivationLink("alice@example.com")));
            Phone.Execute("press ok");

            Assert.Contains("[dialog] Activation successful", Phone.Execute("open " + StartLink()));
            Assert.StartsWith("== MainActivity", Phone.Execute("press got it"));
        }

        [Fact]
        public void IncompatibleServerShowsItsDialog()
        {
            // The version is set before connecting so that the compatibility check runs against
            // it.
            Server.State.SqtaVersion = "2.0.0";
            Assert.Contains("[dialog] Server not compatible", Phone.Execute("open " + StartLink()));
        }

        [Fact]
        public void UnknownActivationCodeShowsTheFailure()
        {
            Phone.Execute("open " + StartLink());
            Phone.Execute("back");
            // Prefixing the code value with x turns it into a code the server does not know.
            var screen = Phone.Execute("open " + ActivationLink("alice@example.com").Replace("code=", "code=x"));
            Assert.Contains("[dialog] Activation failed", screen);

            // The link is not run again when the app comes back.
            Phone.Execute("press got it");
            Phone.Execute("home");
            Assert.DoesNotContain("[dialog]", Phone.Execute("reopen"));
        }

        [Fact]
        public void RefusedTokenShowsTheDifferentServerDialog()
        {
            Phone.Execute("open " + StartLink());
            Phone.Execute("open " + ActivationLink("alice@example.com"));
            Phone.Execute("press got it");
            // Clearing the server's tokens makes the token the phone stored at activation unknown
            // on the next connect.
            Server.State.Tokens.Clear();
            Assert.Contains("[dialog] Different", Phone.Execute("open " + StartLink()));
        }

        [Fact]
        public void UserWithoutPrintRightsCannotSignIn()
        {
            var screen = SignIn("grace@example.com");
            Assert.StartsWith("== IdentifyPrinterActivity", screen);
            Assert.Contains("[dialog] Cannot print", screen);
        }

        public override void Dispose()
        {
            // Stored beacons outlive a test, so they are cleared before the base cleanup runs.
            new PersistentBeaconStorage().Clear();
            base.Dispose();
        }
    }
}
