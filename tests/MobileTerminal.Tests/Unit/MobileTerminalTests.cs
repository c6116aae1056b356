/*
 * Unit checks for helpers that need neither phone nor server. These cover link query parsing into
 * an endpoint or activation link, beacon frame parsing, the beacon store's counts and update
 * event, relative-age strings, finishing-option texts and email validation. Each test builds its
 * input inline and compares one output, apart from the beacon store. That store is cleared before
 * and after use, and its static update event is unsubscribed before the assertions.
 */
using System;
using System.Linq;
using System.Text;
using MobileTerminal.Activation;
using MobileTerminal.BeaconUtility;
using MobileTerminal.Extensions;
using SqtaApi.Models.Jobs.FO;
using SqtaApi.Models.Terminal;
using Xunit;
using L = MobileTerminal.SharedLocalization.FinishingOptionsLocalization;

namespace MobileTerminal.Tests.Unit
{
    public class MobileTerminalTests
    {
        [Fact]
        public void QueryBecomesEndpointJson()
        {
            var uri = new Uri("mt://link?ip=10.0.0.1&port=8080&terminalId=5&secure=true");
            // secure=true selects https, and the terminal id becomes the last path segment after
            // /et/v1.
            Assert.Equal("{\"terminalServerEndpoint\":\"https://10.0.0.1:8080/et/v1/5\"}", uri.ConvertToJsonEndpoint());
        }

        [Fact]
        public void QueryBecomesActivationLink()
        {
            var uri = new Uri("mt://activate?code=abc&certificatesEndpoint=https://h/certs&caFingerprint=AB12");
            Assert.Equal(new ActivationLink("abc", "https://h/certs", "AB12"), uri.ConvertToActivationLink());

            // Percent-encoded query values are decoded, so %2B, %3D, %2F and %3A come back as
            // plus, equals, slash and colon.
            uri = new Uri("mt://activate?code=a%2Bb%3D%3D&certificatesEndpoint=https%3A%2F%2Fh%2Fcerts&caFingerprint=AB%3A12");
            Assert.Equal(new ActivationLink("a+b==", "https://h/certs", "AB:12"), uri.ConvertToActivationLink());
        }

        [Fact]
        public void MissingKeyGivesNull()
        {
            // This query lacks keys that each converter needs, so both converters return null
            // rather than throwing.
            var uri = new Uri("mt://link?ip=10.0.0.1&port=8080&code=abc&caFingerprint=AB12");
            Assert.Null(uri.ConvertToJsonEndpoint());
            Assert.Null(uri.ConvertToActivationLink());
        }

        [Theory]
        [InlineData(2, "http")]
        [InlineData(3, "https")]
        public void BeaconFrameBecomesEndpoint(byte typeId, string scheme)
        {
            // The third byte picks the scheme, with 2 giving http and 3 giving https, as the two
            // data rows show.
            var frame = new byte[] { 0x10, 0, typeId }.Concat(Encoding.UTF8.GetBytes("C0A800011F90FF")).ToArray();
            Assert.Equal(scheme + "://192.168.0.1:8080/et/v1/255", BeaconUrlParser.Parse(frame));
        }

        [Fact]
        public void MalformedBeaconFrameGivesNull()
        {
            // A frame too short to hold an endpoint yields null.
            Assert.Null(BeaconUrlParser.Parse(new byte[] { 0x10, 0, 2, 0x43 }));
        }

        // Expiry is not tested: the monitor reads DateTime.UtcNow and no member sets an old timestamp.
        [Fact]
        public void BeaconStorageCountsValidEntries()
        {
            var storage = new PersistentBeaconStorage();
            // Clearing first keeps entries left from other runs out of the counts.
            storage.Clear();
            var updates = 0;
            PersistentBeaconStorage.StorageUpdatedHandler onUpdate = () => updates++;
            PersistentBeaconStorage.StorageUpdated += onUpdate;
            storage["a"] = new TerminalModel();
            storage["b"] = null;
            storage.RefreshBeaconTimeStamp("a");
            PersistentBeaconStorage.StorageUpdated -= onUpdate;
            // The null entry for b counts toward Count but not CountValid, giving 2 and 1. The
            // three operations raise StorageUpdated twice.
            Assert.Equal((2, 1, 2), (storage.Count, storage.CountValid, updates));
            Assert.True(storage.ContainsKey("a"));
            storage.Clear();
        }

        [Theory]
        [InlineData(30, "30 seconds ago")]
        [InlineData(90, "1 minute ago")]
        [InlineData(10 * 60, "10 minutes ago")]
        [InlineData(60 * 60, "1 hour ago")]
        [InlineData(105 * 60, "2 hours ago")]
        [InlineData(5 * 86400, "5 days ago")]
        [InlineData(95 * 86400, "3 months ago")]
        [InlineData(800 * 86400, "2 years ago")]
        public void AgoStringBuckets(int secondsAgo, string expected)
        {
            // The data rows pin the buckets: 90 seconds reads as 1 minute, 105 minutes as 2 hours,
            // 95 days as 3 months and 800 days as 2 years.
            Assert.Equal(expected, DateTime.Now.AddSeconds(-secondsAgo).ToAgoString());
        }

        [Fact]
        public void AgoStringYesterday()
        {
            // Midnight of the previous day reads as Yesterday, not as a count of hours.
            Assert.Equal("Yesterday", DateTime.Today.AddDays(-1).ToAgoString());
        }

        [Fact]
        public void FinishingOptionsGiveResxTexts()
        {
            Assert.Equal("Black white", L.GetJobColorString(JobColor.BlackAndWhite));
            Assert.Equal("Duplex", L.GetJobSideString(JobSide.Duplex));
            Assert.Equal("Left top", L.GetStaplingString(Stapling.LeftTop));
            Assert.Equal("Punch: Left three", L.GetPunchingString(Punching.LeftThree));
            Assert.Equal("Long edge", L.GetBindingString(Binding.Longedge));
            Assert.Equal("Z fold", L.GetFoldingString(Folding.ZFold));
        }

        [Fact]
        public void FinishingOptionsThrowOnUndefinedValue()
        {
            // Casting 99 to each enum gives an undefined value, and every lookup throws
            // ArgumentOutOfRangeException instead of returning a fallback text.
            Assert.Throws<ArgumentOutOfRangeException>(() => L.GetJobColorString((JobColor)99));
            Assert.Throws<ArgumentOutOfRangeException>(() => L.GetJobSideString((JobSide)99));
            Assert.Throws<ArgumentOutOfRangeException>(() => L.GetStaplingString((Stapling)99));
            Assert.Throws<ArgumentOutOfRangeException>(() => L.GetPunchingString((Punching)99));
            Assert.Throws<ArgumentOutOfRangeException>(() => L.GetBindingString((Binding)99));
            Assert.Throws<ArgumentOutOfRangeException>(() => L.GetFoldingString((Folding)99));
        }

        [Theory]
        [InlineData("jane.doe@example.com", true)]
        [InlineData("jane doe@example", false)]
        public void EmailValidity(string text, bool valid)
        {
            // A space in the local part together with a domain lacking a dot is rejected.
            Assert.Equal(valid, text.IsEmailValid());
        }
    }
}
