/*
 * These tests check URL building, endpoint settings parsing, credential equality, job JSON
 * converters and version-based feature flags. The feature test gets its versions from headers seen
 * by a RestClient, then asks Feature directly without passing the client. So the versions live in
 * shared state, which is why that class runs in a non-parallel collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SqtaApi.Client;
using SqtaApi.Compatibility;
using SqtaApi.Helpers;
using SqtaApi.Models.Authentication;
using SqtaApi.Models.Jobs;
using SqtaApi.Settings;
using Xunit;

namespace MobileTerminal.Tests.Unit
{
    /// <summary>
    /// Classes in this collection never run in parallel with each other, so one test's reported
    /// versions cannot change another's feature results.
    /// </summary>
    [CollectionDefinition("ApiVersions", DisableParallelization = true)]
    public class ApiVersionsCollection
    {
    }

    public class SqtaApiTests
    {
        [Theory]
        [InlineData("http://h:1")]
        [InlineData("http://h:1/")]
        public void GetUrlJoinsWithOneSlash(string baseUrl)
        {
            // Both base URLs, with or without a trailing slash, must give exactly one slash before
            // the path.
            Assert.Equal("http://h:1/jobs", Request.GetUrl(baseUrl, "jobs"));
        }

        [Fact]
        public void GetUrlDropsEmptyPairs()
        {
            // The pair with an empty value ("b") and the pair with an empty key are dropped, so
            // only a=1 and c=2 remain in the query.
            var queries = new Dictionary<string, string> { { "a", "1" }, { "b", "" }, { "", "x" }, { "c", "2" } };
            Assert.Equal("http://h/jobs?a=1&c=2", Request.GetUrl("http://h", "jobs", queries));
            // When every pair is dropped, no "?" is added at all.
            Assert.Equal("http://h/jobs", Request.GetUrl("http://h", "jobs", new Dictionary<string, string> { { "b", null } }));
        }

        [Fact]
        public void SettingsDeriveSqtsEndpoint()
        {
            // From a single terminalServerEndpoint the SQTA endpoint gets a trailing slash, and
            // the SQTS endpoint keeps the scheme, host and port with the path replaced by /ts/v1/.
            var settings = new ServiceSettingsProvider().ResolveEndpoint("{\"terminalServerEndpoint\":\"https://10.0.0.1:8443/et/v1/5\"}");
            Assert.Equal("https://10.0.0.1:8443/et/v1/5/", settings.SqtaEndpoint);
            Assert.Equal("https://10.0.0.1:8443/ts/v1/", settings.SqtsEndpoint);
        }

        [Theory]
        [InlineData("")]
        [InlineData("{\"other\":\"x\"}")]
        public void SettingsRefuseEmptyOrIncompleteJson(string json)
        {
            Assert.Null(new ServiceSettingsProvider().ResolveEndpoint(json));
        }

        [Fact]
        public void EqualCredentialsAreFoundInASet()
        {
            Credentials Alice() => new Credentials { Username = "alice", Password = "pw", Pin = "1234", CardActivationCode = "c1" };
            // Two separately built instances only match if Credentials compares by value in both
            // Equals and GetHashCode.
            Assert.Contains(Alice(), new HashSet<Credentials> { Alice() });
        }

        [Fact]
        public void JobConvertersChooseModelFromType()
        {
            // The converter reads each job's "type" field to choose the concrete model, so "job3D"
            // keeps its 3D-only field.
            var jobs = JsonConvert.DeserializeObject<JobsModel>(
                "{\"jobs\":[{\"id\":1,\"type\":\"job2D\"},{\"id\":2,\"type\":\"job3D\",\"printDurationInMinutes\":7}]}",
                new JsonJobModelConverter()).Jobs.ToList();
            var detail = JsonConvert.DeserializeObject<JobDetailModel>("{\"type\":\"job2D\",\"pagesBw\":4}", new JsonJobDetailModelConverter());

            Assert.IsType<JobModel2D>(jobs[0]);
            Assert.Equal(7, Assert.IsType<JobModel3D>(jobs[1]).PrintDurationInMinutes);
            Assert.Equal(4, Assert.IsType<JobDetailModel2D>(detail).PagesBw);
        }
    }

    [Collection("ApiVersions")]
    public class FeatureTests
    {
        /// <summary>
        /// The handler answers every request with 200 OK and one header, which is whatever Header
        /// and Version are set to.
        /// </summary>
        private class VersionHandler : HttpMessageHandler
        {
            public string Header, Version;

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var response = new HttpResponseMessage(HttpStatusCode.OK);
                response.Headers.Add(Header, Version);
                return Task.FromResult(response);
            }
        }

        // Ranges on Feature: BillingCodes SQTA 0.0.0-1.2.0, PageRange SQTA always, Eddystones SQTS 0.0.0-1.1.9, TokenAuthentication both 0.0.0-1.13.0.
        [Theory]
        [InlineData("1.2.0", "1.1.9", false, false, false)]
        [InlineData("1.13.1", "1.2.0", true, true, true)]
        public async Task FeaturesFollowReportedVersions(string sqta, string sqts, bool billingCodes, bool eddystones, bool tokenAuthentication)
        {
            var handler = new VersionHandler { Header = "TorleTec-Sqta-Api-Version", Version = sqta };
            // The same client sees two responses, the first with the SQTA version header and the
            // second with the SQTS header. Each service's version must be recorded before the
            // features are checked.
            var client = new RestClient(new HttpClient(handler));
            await client.Get("http://127.0.0.1/");
            handler.Header = "TorleTec-Sqts-Api-Version";
            handler.Version = sqts;
            await client.Get("http://127.0.0.1/");

            Assert.Equal(billingCodes, Feature.BillingCodes.IsAvailable());
            Assert.False(Feature.PageRange.IsAvailable());
            Assert.Equal(eddystones, Feature.Eddystones.IsAvailable());
            Assert.Equal(tokenAuthentication, Feature.TokenAuthentication.IsAvailable());
        }
    }
}
