/*
 * Calls the app's REST services against an in-process terminal server and checks both their
 * results and the server's recorded state. Every service shares one RestClient built over a single
 * HttpClient with redirects off. The server answers each reply with a new session token, which the
 * client keeps in the HttpClient's default headers, so Token() can read the current one. The
 * TestTimer stands in for the session timer: it keeps the callback the client registers, and a
 * test fires it through Expire. Tests needing a session run Activate and SignIn first, because
 * activation mails a link whose code is exchanged for the token used to authenticate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using MobileTerminal.EndpointCompatibility;
using MobileTerminal.Extensions;
using SqtaApi.Client;
using SqtaApi.Compatibility;
using SqtaApi.Helpers;
using SqtaApi.Models.Accounting;
using SqtaApi.Models.Authentication;
using SqtaApi.Models.Client;
using SqtaApi.Models.Jobs;
using SqtaApi.Models.Jobs.FO;
using SqtaApi.Models.MobileTerminalActivation;
using SqtaApi.Models.Terminal;
using SqtaApi.Models.Users;
using SqtaApi.Services;
using SqtaApi.Services.Accounting;
using SqtaApi.Services.Authentication;
using SqtaApi.Services.BillingCodes;
using SqtaApi.Services.ClientSettings;
using SqtaApi.Services.Job;
using SqtaApi.Services.Logging;
using SqtaApi.Services.MobileTerminalActivation;
using SqtaApi.Services.Scan;
using SqtaApi.Services.ServerAvailability;
using SqtaApi.Services.User;
using SqtaApi.Settings;
using TerminalServer;
using Xunit;
using ApiFeature = SqtaApi.Compatibility.Feature;

namespace MobileTerminal.Tests.Server
{
    /// <summary>
    /// Tests in this collection run one at a time. The feature checks in
    /// VersionHeadersDecideFeatureAvailability are static calls, not tied to any test instance.
    /// </summary>
    [CollectionDefinition(nameof(SqtaApiServerTests), DisableParallelization = true)]
    public class SqtaApiServerCollection
    {
    }

    [Collection(nameof(SqtaApiServerTests))]
    public sealed class SqtaApiServerTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the server take any free port, and BaseUrl carries whichever port it got.
        /// </summary>
        private readonly TerminalServerHost server = TerminalServerHost.Start(0);
        /// <summary>
        /// Automatic redirects are off, so a redirect reply reaches the client as it is.
        /// </summary>
        private readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        private readonly TestTimer timer = new TestTimer();
        private readonly RestClient client;
        private readonly IServiceSettings settings;

        public SqtaApiServerTests()
        {
            client = new RestClient(http, timer, true);
            // Every service in a test reaches the server through this endpoint, which targets
            // terminal 101.
            settings = Endpoint(server.BaseUrl);
        }

        public void Dispose()
        {
            http.Dispose();
            server.Dispose();
        }

        private static IServiceSettings Endpoint(string baseUrl)
        {
            // Builds the same JSON shape that ConvertToJsonEndpoint produces from a start link,
            // pointing at the /et/v1 path for terminal 101.
            return new ServiceSettingsProvider().ResolveEndpoint($"{{\"terminalServerEndpoint\":\"{baseUrl}/et/v1/101\"}}");
        }

        private string Token()
        {
            // Single throws if the header is missing or repeated, so this is only valid after at
            // least one reply has set a token.
            return http.DefaultRequestHeaders.GetValues("Auth-SQTA-Token").Single();
        }

        private async Task<string> Activate(string email)
        {
            var activation = new MobileTerminalActivationService(client, settings);
            await activation.RequestMobileTerminalActivationCode(email);
            // The newest mail ends with the activation link. Its code is exchanged, under the
            // device name "phone", for the terminal token.
            string code = new Uri(server.State.Mails.Last().Split(' ').Last()).ConvertToActivationLink().ActivationCode;
            return (await activation.ActivateMobileTerminal(code, "phone")).Data.MobileTerminalToken;
        }

        private async Task SignIn(string email = "alice@example.com")
        {
            string token = await Activate(email);
            var authentication = new AuthenticationService(client, settings);
            // InitializeAuthentication runs before Authenticate. SignIn then asserts success, so a
            // test that depends on a session fails right here rather than later.
            await authentication.InitializeAuthentication();
            Assert.Equal(Result.Succeeded, (await authentication.Authenticate(new Credentials { MobileTerminalToken = token })).Result);
        }

        private static IEnumerable<long> Ids(SqtaResponse<JobsModel> response)
        {
            return response.Data.Jobs.Select(j => j.Id);
        }

        private static Task<Result> Compatible(IServiceSettings endpoint, RestClient restClient)
        {
            // The log callback discards its messages, so only the returned result matters.
            return Compatibility.IsServerCompatible(new ServerAvailabilityService(restClient, endpoint), (level, message) => { });
        }

        [Fact]
        public async Task ServerWithTheClientsMajorVersionsIsCompatible()
        {
            Assert.Equal(Result.Succeeded, await Compatible(settings, client));
        }

        [Fact]
        public async Task ServerWithAnotherMajorVersionIsNotCompatible()
        {
            // Raising the server's major version to 2 turns the result from Succeeded into
            // NotCompatible.
            server.State.SqtaVersion = "2.0.0";
            Assert.Equal(Result.NotCompatible, await Compatible(settings, client));
        }

        [Fact]
        public async Task UnreachableServerFailsTheCompatibilityCheck()
        {
            // Nothing answers at this endpoint, so the check yields Failed, which is kept distinct
            // from NotCompatible.
            Assert.Equal(Result.Failed, await Compatible(Endpoint("http://127.0.0.1:1"), client));
        }

        [Fact]
        public async Task MailedActivationCodeGivesATokenOnce()
        {
            var activation = new MobileTerminalActivationService(client, settings);
            var request = await activation.RequestMobileTerminalActivationCode("alice@example.com");
            Assert.Equal(MobileActivationCodeRequestStatus.ActivationCodeSent, request.Data.ActivationCodeStatus);
            var link = new Uri(server.State.Mails.Single().Split(' ').Last()).ConvertToActivationLink();

            // The first exchange returns a token. Reusing the same code is answered with
            // ActivationCodeNotFound, so each code works only once.
            Assert.NotNull((await activation.ActivateMobileTerminal(link.ActivationCode, "phone")).Data.MobileTerminalToken);
            var again = await activation.ActivateMobileTerminal(link.ActivationCode, "phone");
            Assert.Equal(MobileActivationStatus.ActivationCodeNotFound, again.Error.Reason);
        }

        [Fact]
        public async Task UnknownEmailIsUserNotFound()
        {
            // An unknown address fails with HTTP 404 and a UserNotFound reason, not a success flag
            // carrying an error status.
            var response = await new MobileTerminalActivationService(client, settings).RequestMobileTerminalActivationCode("nobody@example.com");
            Assert.False(response.IsSuccessful);
            Assert.Equal(HttpStatusCode.NotFound, response.Error.Code);
            Assert.Equal(MobileActivationCodeRequestStatus.UserNotFound, response.Error.Reason);
        }

        [Fact]
        public async Task SignedInUserHasInfoAndBalanceUntilLogout()
        {
            await SignIn();
            var users = new UserService(client, settings);
            var user = (await users.RetrieveUserInfo()).Data;
            Assert.Equal("alice", user.Username);
            Assert.Contains(Right.PrintColor, user.UserRights);
            Assert.Equal("12.50", (await users.RetrieveUserBalance()).Data.BalanceVisualizationData.Credit);

            // After Logout the same UserService call fails, so the session is ended on the server,
            // not just on the client.
            Assert.Equal(Result.Succeeded, (await new AuthenticationService(client, settings).Logout()).Result);
            Assert.Equal(Result.Failed, (await users.RetrieveUserInfo()).Result);
        }

        [Fact]
        public async Task TokenThatNoActivationIssuedIsRefused()
        {
            var response = await new AuthenticationService(client, settings).Authenticate(new Credentials { MobileTerminalToken = "guess" });
            Assert.Equal(Result.Failed, response.Result);
        }

        [Fact]
        public async Task JobsArePrintedDeletedAndFavored()
        {
            // The trace runs like this. Waiting starts as 1, 2, 3, with only job 1 printable.
            // Printing 1 moves it to Printed beside 4, and deleting 3 removes it so RetrieveJob(3)
            // is NotFound. Inverting 2 and 4 leaves only 2 in Favorite, so job 4 had the flag
            // before.
            await SignIn();
            var jobs = new JobService(client, settings);
            var waiting = await jobs.RetrieveJobsInFolder("Waiting");
            Assert.Equal(new long[] { 1, 2, 3 }, Ids(waiting));
            Assert.Equal(1, waiting.Data.PrintableJobsCount);

            Assert.Equal(Result.Succeeded, await jobs.CreateNewPrintTransaction(new long[] { 1 }));
            Assert.Equal(Result.Succeeded, await jobs.CreateNewDeleteTransaction(new long[] { 3 }));
            Assert.Equal(Result.Succeeded, await jobs.InvertFavoriteFlag(new long[] { 2, 4 }));
            Assert.Equal(new long[] { 2 }, Ids(await jobs.RetrieveJobsInFolder("Waiting")));
            Assert.Equal(new long[] { 1, 4 }, Ids(await jobs.RetrieveJobsInFolder("Printed")));
            Assert.Equal(new long[] { 2 }, Ids(await jobs.RetrieveJobsInFolder("Favorite")));
            Assert.Equal(Result.NotFound, (await jobs.RetrieveJob(3)).Result);
        }

        [Fact]
        public async Task SavedFinishingOptionsAreReadBack()
        {
            await SignIn();
            var jobs = new JobService(client, settings);
            // Job 2 starts out incompatible with the device. Saving three black-and-white copies
            // makes it compatible, and the detail comes back as the 2D model holding the saved
            // color.
            Assert.False((await jobs.RetrieveJobDetail(2)).Data.CompatibleWithDevice);

            var options = new FinishingOptionsTransferModel { Copies = 3, Color = JobColor.BlackAndWhite };
            Assert.Equal(Result.Succeeded, await jobs.SaveFinishingOptions(2, new ModifiedJobModel { FinishingOptions = options }));
            var saved = (await jobs.RetrieveFinishingOptions(2)).Data;
            Assert.Equal(3, saved.CurrentFinishingOptions.Copies);
            Assert.Contains(JobColor.Color, saved.AvailableFinishingOptions.Colors);
            var detail = Assert.IsType<JobDetailModel2D>((await jobs.RetrieveJobDetail(2)).Data);
            Assert.True(detail.CompatibleWithDevice);
            Assert.Equal(JobColor.BlackAndWhite, detail.FinishingOptions.Color);
        }

        [Fact]
        public async Task BillingCodesAreBrowsedSearchedAndSetForAJob()
        {
            await SignIn();
            var codes = new BillingCodesService(client, settings);
            // Top-level codes are listed by description. Asking with parent id 2 lists its
            // children, whose DescriptionPath holds the parent's description.
            Assert.Equal(new[] { "Marketing", "Research" }, (await codes.RetrieveAllBillingCodes()).Data.BillingCodes.Select(c => c.Description));
            var children = (await codes.RetrieveAllBillingCodes(2)).Data.BillingCodes.ToList();
            Assert.Equal(new[] { "210", "220" }, children.Select(c => c.Code));
            Assert.Equal(new[] { "Research" }, children[0].DescriptionPath);
            Assert.Equal(new long[] { 12 }, (await codes.SearchForBillingCode("FAIR")).Data.BillingCodes.Select(c => c.Id));

            // The job's BillingCode afterwards holds the description passed in, not the code id
            // 21.
            Assert.Equal(Result.Succeeded, await codes.SetBillingCodeForJob(1, 21, "Laboratory"));
            Assert.Equal("Laboratory", (await new JobService(client, settings).RetrieveJob(1)).Data.BillingCode);
        }

        [Fact]
        public async Task UserWithoutBillingCodesGetsNotFound()
        {
            await SignIn("bob@example.com");
            // A user without any billing codes gets NotFound rather than an empty list.
            Assert.Equal(Result.NotFound, (await new BillingCodesService(client, settings).RetrieveAllBillingCodes()).Result);
        }

        [Fact]
        public async Task TerminalIsDescribedAndAnUnknownOneIsNotFound()
        {
            // Terminal lookups work without signing in, and an unknown id gives NotFound.
            var terminals = new TerminalService(client, settings);
            var terminal = (await terminals.RetrieveTerminal("102")).Data;
            Assert.Equal("Colour printer lobby", terminal.FriendlyName);
            Assert.Equal(Vendor.Sharp, terminal.Vendor);
            Assert.Equal(Result.NotFound, (await terminals.RetrieveTerminal("999")).Result);
        }

        [Fact]
        public async Task LogMessageIsUploaded()
        {
            // No session is needed, and the server records the exact text.
            Assert.Equal(Result.Succeeded, await new LoggingService(client, settings).SendLogMessage("app started"));
            Assert.Equal(new[] { "app started" }, server.State.Logs);
        }

        [Fact]
        public async Task ScanWorkflowsDetailAndParameterValues()
        {
            await SignIn();
            var scan = new ScanService(client, settings);
            // The two workflows differ in RequiresUserInput, and the detail of workflow 2 declares
            // one user parameter whose values are listed by name.
            Assert.Equal(new[] { false, true }, (await scan.RetrieveWorkflows()).Data.Workflows.Select(w => w.RequiresUserInput));
            Assert.Equal("project", (await scan.RetrieveWorkflowDetail(2)).Data.UserParameters.Single().Name);
            var values = (await scan.RetrieveWorkflowDetailParameterValues(2, "project")).Data.Items;
            Assert.Equal(new[] { "P-100", "P-200" }, values.Select(i => i.Value));
        }

        [Fact]
        public async Task JobIsAccounted()
        {
            await SignIn();
            var job = new AccountingDataModel { JobId = 1, JobStatus = JobStatus.Printed };
            Assert.Equal(Result.Succeeded, (await new AccountingService(client, settings).AccountJob(job)).Result);
            // The server stores the accounted record, and its JobId matches the one sent.
            Assert.Equal(1, server.State.Accounted.Single().JobId);
        }

        [Fact]
        public async Task ClientSettingsAreRead()
        {
            // Client settings are readable without signing in.
            Assert.Equal("en-US", (await new ClientSettingsService(client, settings).RetrieveClientSettings()).Data.Culture);
        }

        [Fact]
        public async Task EachReplysTokenGoesOutWithTheNextRequest()
        {
            await SignIn();
            string before = Token();
            Assert.Equal(Result.Succeeded, (await new UserService(client, settings).RetrieveUserInfo()).Result);
            // A successful call replaces the stored token, so the next request carries the one
            // from the latest reply.
            Assert.NotEqual(before, Token());
        }

        [Fact]
        public async Task ExpiredSessionIsAnsweredOnceWithoutACall()
        {
            var service = new ClientSettingsService(client, settings);
            await service.RetrieveClientSettings();
            string token = Token();

            // Firing the callback the client registered marks the session expired. The next call
            // returns SessionExpired without reaching the server, which is why the token stays the
            // same. The call after that succeeds, so the expiry is reported once.
            timer.Expire();
            Assert.Equal(Result.SessionExpired, (await service.RetrieveClientSettings()).Result);
            Assert.Equal(token, Token());
            Assert.Equal(Result.Succeeded, (await service.RetrieveClientSettings()).Result);
        }

        [Fact]
        public async Task VersionHeadersDecideFeatureAvailability()
        {
            var availability = new ServerAvailabilityService(client, settings);
            // The feature checks take no argument, so they follow whatever the latest status
            // replies reported; both statuses are fetched before each check. At 1.2.0 and 1.1.0
            // neither BillingCodes nor Eddystones is available. At 1.14.0 both are, which shows
            // minor versions compare as numbers, 14 above 2, while PageRange stays unavailable.
            server.State.SqtaVersion = "1.2.0";
            server.State.SqtsVersion = "1.1.0";
            Assert.Equal(new Version(1, 2, 0), (await availability.GetSqtaStatus()).Version);
            await availability.GetSqtsStatus();
            Assert.False(ApiFeature.BillingCodes.IsAvailable());
            Assert.False(ApiFeature.Eddystones.IsAvailable());

            server.State.SqtaVersion = server.State.SqtsVersion = "1.14.0";
            await availability.GetSqtaStatus();
            await availability.GetSqtsStatus();
            Assert.True(ApiFeature.BillingCodes.IsAvailable());
            Assert.True(ApiFeature.Eddystones.IsAvailable());
            Assert.False(ApiFeature.PageRange.IsAvailable());
        }

        /// <summary>
        /// Start hands back this instance, and Stop and Restart do nothing. The callback therefore
        /// runs only when a test calls Expire, which stays null until the client sets Callback.
        /// </summary>
        private sealed class TestTimer : ITimer
        {
            public Action Expire { get; private set; }
            public TimeSpan Interval { get; set; }
            public Action Callback { set => Expire = value; }

            public ITimer Start()
            {
                return this;
            }

            public void Stop()
            {
            }

            public void Restart()
            {
            }
        }
    }
}
