/*
 * Wraps one HttpClient to send JSON GET and POST requests and turns each reply, or each exception,
 * into a result object instead of throwing. Every public call first checks a session-expiry flag
 * that a timer sets, and a raised flag ends that one call with SessionExpired. Otherwise the
 * request runs inside ExecuteGuardedRequest, which maps JSON, timeout and other exceptions to
 * Result values. Each reply passes through SetNextAuthToken, which in token mode swaps the default
 * auth header and restarts the timer. It also passes through ParseVersion, which records the
 * server's API version in static fields shared by all instances.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SqtaApi.Helpers;
using SqtaApi.Services;
using static SqtaApi.Client.Result;

namespace SqtaApi.Client
{
    /// <summary>
    /// ReST API client 
    /// </summary>
    public class RestClient : IRestClient
    {
        /// <summary>
        /// Separate locks guard the two static version fields; being static, these are shared by
        /// all RestClient instances.
        /// </summary>
        private static readonly object sqtaVersionLockObject = new object();
        private static readonly object sqtsVersionLockObject = new object();
        private readonly HttpClient httpClient;
        private readonly ITimer expirationTimer;
        /// <summary>
        /// Set to true by the timer callback and read at the start of every public call;
        /// ValidateExpiredSession clears it again.
        /// </summary>
        private bool sessionExpired;
        /// <summary>
        /// Fixed at construction; when false, no auth header is added and tokens in replies are
        /// ignored.
        /// </summary>
        private readonly bool useAuthenticationToken;

        /// <summary>
        /// Response headers carrying the server's API version; ParseVersion reads the SQTA one
        /// before the SQTS one.
        /// </summary>
        internal const string TorleTecSqtaApiVersionHeader = "TorleTec-Sqta-Api-Version";
        internal const string TorleTecSqtsApiVersionHeader = "TorleTec-Sqts-Api-Version";

        /// <summary>
        /// Used both as the request header that sends the token and as the reply header that brings
        /// the next one.
        /// </summary>
        internal const string AuthSqtaTokenHeader = "Auth-SQTA-Token";

        private static Version currentSqtaVersion;
        private static Version currentSqtsVersion;

        /// <summary>
        /// Write-only and measured in seconds: setting 900 gives the expiry timer a 15-minute
        /// interval.
        /// </summary>
        public int SessionTimeout
        {
            set
            {
                if (expirationTimer != null)
                {
                    expirationTimer.Interval = TimeSpan.FromSeconds(value);
                }
            }
        }

        /// <summary>
        /// Gets the current SQTA API version <c><see cref="Version"/></c> object.
        /// </summary>
        /// <value>
        /// The current SQTA API version.
        /// </value>
        internal static Version CurrentSqtaVersion
        {
            // Written by ParseVersion on any reply with a parseable SQTA header, so it holds the
            // latest such value from any instance.
            get
            {
                lock (sqtaVersionLockObject)
                {
                    return currentSqtaVersion;
                }
            }

            set
            {
                lock (sqtaVersionLockObject)
                {
                    currentSqtaVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets the current SQTS API version <c><see cref="Version"/></c> object.
        /// </summary>
        /// <value>
        /// The current SQTS API version.
        /// </value>
        internal static Version CurrentSqtsVersion
        {
            // Updated only when a reply has no parseable SQTA header but does have a parseable
            // SQTS one.
            get
            {
                lock (sqtsVersionLockObject)
                {
                    return currentSqtsVersion;
                }
            }

            set
            {
                lock (sqtsVersionLockObject)
                {
                    currentSqtsVersion = value;
                }
            }
        }

        /// <summary>
        /// Overload that supplies a new Timer as the expiry timer.
        /// </summary>
        public RestClient(HttpClient httpClient, bool useAuthenticationToken = false) : this(httpClient, new Timer(), useAuthenticationToken) { }

        public RestClient(HttpClient httpClient, ITimer timer, bool useAuthenticationToken = false)
        {
            this.httpClient = httpClient;

            // The callback only raises the flag; the next public call then reports SessionExpired.
            timer.Callback = () => { sessionExpired = true; };
            expirationTimer = timer;

            this.useAuthenticationToken = useAuthenticationToken;
            var header = new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json");
            // Accept-Language is added without a prior check, while the Accept and auth headers
            // below are added only if absent.
            httpClient.DefaultRequestHeaders.Add("Accept-Language", "en-US");

            // Header values compare by media type and parameters, so an HttpClient reused by
            // several clients keeps a single JSON Accept entry.
            if (!httpClient.DefaultRequestHeaders.Accept.Contains(header))
            {
                httpClient.DefaultRequestHeaders.Accept.Add(header);
            }

#pragma warning disable RCS1155
            // This placeholder text goes out until a reply supplies a real token, which
            // SetNextAuthToken swaps in.
            if (useAuthenticationToken && !httpClient.DefaultRequestHeaders.Contains(AuthSqtaTokenHeader))
#pragma warning restore RCS1155
            {
                httpClient.DefaultRequestHeaders.Add(AuthSqtaTokenHeader, "Requesting first SQTA authentication token");
            }
        }

        public Task<RequestResult> Get(string url)
        {
            // If the timer fired since the last call, this call alone returns SessionExpired
            // without touching the network; the flag is cleared, so the next call is sent.
            if (ValidateExpiredSession())
            {
                return Task.FromResult(new RequestResult
                {
                    Result = SessionExpired
                });
            }

            return ExecuteGuardedRequest(
                async () =>
                {
                    // The reply is disposed only after its token and version headers have been
                    // read.
                    using (var httpResponseMessage = await httpClient.GetAsync(url))
                    {
                        SetNextAuthToken(httpResponseMessage.Headers);

                        return new RequestResult
                        {
                            HttpStatusCode = httpResponseMessage.StatusCode,
                            Version = ParseVersion(httpResponseMessage.Headers)
                        };
                    }
                });
        }

        /// <summary>
        /// Parses the body into T whatever the status code; Get&lt;T, E&gt; reads error bodies
        /// separately.
        /// </summary>
        public Task<RestResponse<T>> Get<T>(string url) where T : new()
        {
            if (ValidateExpiredSession())
            {
                return Task.FromResult(new RestResponse<T>
                {
                    Result = SessionExpired
                });
            }

            return ExecuteGuardedRequest(async () =>
            {
                using (var httpResponse = await httpClient.GetAsync(url))
                {
                    SetNextAuthToken(httpResponse.Headers);

                    return await ReadContent<T>(httpResponse);
                }
            });
        }

        /// <summary>
        /// Fills Data on a 2xx reply and Error otherwise, as decided in ReadContent&lt;T, E&gt;.
        /// </summary>
        public Task<ErrorRestResponse<T, E>> Get<T, E>(string url) where T : new()
        {
            if (ValidateExpiredSession())
            {
                return Task.FromResult(new ErrorRestResponse<T, E>
                {
                    Result = SessionExpired
                });
            }

            return ExecuteGuardedRequest(async () =>
            {
                using (var httpResponse = await httpClient.GetAsync(url))
                {
                    SetNextAuthToken(httpResponse.Headers);

                    return await ReadContent<T, E>(httpResponse);
                }
            });
        }

        public Task<RequestResult> Post(string url, object data = null)
        {
            if (ValidateExpiredSession())
            {
                return Task.FromResult(new RequestResult
                {
                    Result = SessionExpired
                });
            }

            return ExecuteGuardedRequest(async () =>
            {
                // When data is null no content is built, and the POST is sent with a null body.
                using (var httpResponse = await httpClient.PostAsync(url, data?.ToStringContent()))
                {
                    SetNextAuthToken(httpResponse.Headers);

                    return new RequestResult
                    {
                        HttpStatusCode = httpResponse.StatusCode,
                        Version = ParseVersion(httpResponse.Headers)
                    };
                }
            });
        }

        public Task<RestResponse<T>> Post<T>(string url, object data = null) where T : new()
        {
            if (ValidateExpiredSession())
            {
                return Task.FromResult(new RestResponse<T>
                {
                    Result = SessionExpired
                });
            }

            return ExecuteGuardedRequest(async () =>
            {
                using (var httpResponse = await httpClient.PostAsync(url, data?.ToStringContent()))
                {
                    SetNextAuthToken(httpResponse.Headers);

                    return await ReadContent<T>(httpResponse);
                }
            });
        }

        public Task<ErrorRestResponse<T, E>> Post<T, E>(string url, object data = null) where T : new()
        {
            if (ValidateExpiredSession())
            {
                return Task.FromResult(new ErrorRestResponse<T, E>
                {
                    Result = SessionExpired
                });
            }

            return ExecuteGuardedRequest(async () =>
            {
                using (var httpResponse = await httpClient.PostAsync(url, data?.ToStringContent()))
                {
                    SetNextAuthToken(httpResponse.Headers);

                    return await ReadContent<T, E>(httpResponse);
                }
            });
        }

        /// <summary>
        /// Parses the body as T even for error statuses, applying both job converters; any
        /// exception from parsing is mapped by the calling ExecuteGuardedRequest.
        /// </summary>
        private static async Task<RestResponse<T>> ReadContent<T>(HttpResponseMessage httpResponse)
        {
            // Disposes the content here, apart from the caller's using block on the whole reply.
            using (var content = httpResponse.Content)
            {
                var resultJson = await content.ReadAsStringAsync();
                return new RestResponse<T>
                {
                    Data = JsonConvert.DeserializeObject<T>(
                        resultJson,
                        new JsonJobDetailModelConverter(),
                        new JsonJobModelConverter()),
                    HttpStatusCode = httpResponse.StatusCode,
                    Version = ParseVersion(httpResponse.Headers)
                };
            }
        }

        private static async Task<ErrorRestResponse<T, E>> ReadContent<T, E>(
            HttpResponseMessage httpResponse) where T : new()
        {
            using (var content = httpResponse.Content)
            {
                var resultJson = await content.ReadAsStringAsync();
                var restResponse = new ErrorRestResponse<T, E>
                {
                    HttpStatusCode = httpResponse.StatusCode,
                    Version = ParseVersion(httpResponse.Headers)
                };

                // IsSuccessStatusCode covers 200 to 299; a 404 reply, for example, leaves Data at
                // its default and parses the body as Error<E> through JsonErrorConverter<E>.
                if (httpResponse.IsSuccessStatusCode)
                {
                    restResponse.Data = JsonConvert.DeserializeObject<T>(
                        resultJson,
                        new JsonJobDetailModelConverter(),
                        new JsonJobModelConverter());
                    return restResponse;
                }

                restResponse.Error =
                    JsonConvert.DeserializeObject<Error<E>>(resultJson, new JsonErrorConverter<E>());
                return restResponse;
            }
        }

        /// <summary>
        /// Each reply may carry the next token; it replaces the old default header, which then goes
        /// out on all later requests through this HttpClient. Replies that arrive together take
        /// turns, so the header never holds two tokens.
        /// </summary>
        private void SetNextAuthToken(System.Net.Http.Headers.HttpHeaders headers)
        {
            if (!useAuthenticationToken)
            {
                return;
            }

            // A reply without the header leaves the current token and the timer as they are.
            if (headers.TryGetValues(AuthSqtaTokenHeader, out var authHeaderValues))
            {
                lock (httpClient)
                {
                    // A fresh token counts as session activity: the timer starts over and any
                    // pending expiry is dropped.
                    expirationTimer.Restart();
                    sessionExpired = false;

                    httpClient.DefaultRequestHeaders.Remove(AuthSqtaTokenHeader);
                    // If the header repeats in the reply, only its first value is used.
                    httpClient.DefaultRequestHeaders.Add(AuthSqtaTokenHeader, authHeaderValues.FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// Returns the SQTA version when that header parses, and then skips the SQTS header; each
        /// parsed value also overwrites the matching static current version. Returns null when
        /// neither parses.
        /// </summary>
        private static Version ParseVersion(System.Net.Http.Headers.HttpHeaders headers)
        {
            var parsedSqtaVersion = ParseVersionFromHeader(headers, TorleTecSqtaApiVersionHeader);
            if (parsedSqtaVersion != null)
            {
                CurrentSqtaVersion = parsedSqtaVersion;
                return parsedSqtaVersion;
            }

            var parsedSqtsVersion = ParseVersionFromHeader(headers, TorleTecSqtsApiVersionHeader);
            if (parsedSqtsVersion != null)
            {
                CurrentSqtsVersion = parsedSqtsVersion;
                return parsedSqtsVersion;
            }

            return null;
        }

        private static Version ParseVersionFromHeader(
            System.Net.Http.Headers.HttpHeaders headers, string versionHeaderKey)
        {
            // Version.TryParse needs at least major.minor: "1.13.0" yields 1.13.0, while "1" gives
            // null; a header with no values gives a null string, which also fails.
            if (!headers.TryGetValues(versionHeaderKey, out var versionHeaderValues)
                || !Version.TryParse(versionHeaderValues.FirstOrDefault(), out var version))
            {
                return null;
            }

            return version;
        }

        /// <summary>
        /// Returns true at most once per expiry: it stops the timer and clears the flag, so the
        /// caller reports SessionExpired and later calls go through.
        /// </summary>
        private bool ValidateExpiredSession()
        {
            if (!sessionExpired)
            {
                return false;
            }

            expirationTimer.Stop();
            sessionExpired = false;

            return true;
        }

        /// <summary>
        /// Typed variant: serialization errors become NotSerializable, TaskCanceledException or
        /// WebException become ConnectionTimedOut, and anything else becomes Failed.
        /// </summary>
        private async Task<RestResponse<T>> ExecuteGuardedRequest<T>(
            Func<Task<RestResponse<T>>> func)
        {
            try
            {
                return await func();
            }
            catch (JsonSerializationException)
            {
                return new RestResponse<T>
                {
                    Result = NotSerializable
                };
            }
            catch (Exception e) when (IsConnectionTimedOutException(e))
            {
                return new RestResponse<T>
                {
                    Result = ConnectionTimedOut
                };
            }
            catch (Exception)
            {
                return new RestResponse<T>
                {
                    Result = Failed
                };
            }
        }

        private async Task<ErrorRestResponse<T, E>> ExecuteGuardedRequest<T, E>(
            Func<Task<ErrorRestResponse<T, E>>> func)
        {
            try
            {
                return await func();
            }
            catch (JsonSerializationException)
            {
                return new ErrorRestResponse<T, E>
                {
                    Result = NotSerializable
                };
            }
            catch (Exception e) when (IsConnectionTimedOutException(e))
            {
                return new ErrorRestResponse<T, E>
                {
                    Result = ConnectionTimedOut
                };
            }
            catch (Exception)
            {
                return new ErrorRestResponse<T, E>
                {
                    Result = Failed
                };
            }
        }

        /// <summary>
        /// Untyped variant that differs only in its catch-all, which reports NotReachable instead
        /// of Failed.
        /// </summary>
        private async Task<RequestResult> ExecuteGuardedRequest(Func<Task<RequestResult>> func)
        {
            try
            {
                return await func();
            }
            catch (JsonSerializationException)
            {
                return new RequestResult
                {
                    Result = NotSerializable
                };
            }
            catch (Exception e) when (IsConnectionTimedOutException(e))
            {
                return new RequestResult
                {
                    Result = ConnectionTimedOut
                };
            }
            catch (Exception)
            {
                return new RequestResult
                {
                    Result = NotReachable
                };
            }
        }

        /// <summary>
        /// HttpClient reports its own timeout as TaskCanceledException, so other cancellations are
        /// counted as timeouts here as well.
        /// </summary>
        private bool IsConnectionTimedOutException(Exception e)
        {
            return e is TaskCanceledException || e is WebException;
        }
    }
}
