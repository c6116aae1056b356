/*
 * Base for the REST service classes: holds the client and the two base URLs taken from settings,
 * keeps one static session shared by every subclass instance, and turns client results into
 * response objects. Typed responses pass through ValidateRestResponse, which checks the status
 * code and, for BaseModel payloads, replaces the shared session with the one the server returned.
 * Subclasses read and change LastSession before posting it back, so a session learned by one
 * service is sent by the others.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using SqtaApi.Client;
using SqtaApi.Compatibility;
using SqtaApi.Helpers;
using SqtaApi.Models;
using SqtaApi.Models.BillingCodes;
using SqtaApi.Models.Jobs;
using SqtaApi.Settings;

namespace SqtaApi.Services
{
    public abstract class BaseService
    {
        private static readonly object lockObject = new object();
        private static Session lastSession;
        /// <summary>
        /// Only 404 has a specific mapping; every other unacceptable status falls back to
        /// SessionExpired or Failed in ValidateRestResponse.
        /// </summary>
        private static readonly Dictionary<HttpStatusCode, Result> ResultMapping = new Dictionary<HttpStatusCode, Result>()
        {
            {HttpStatusCode.NotFound, Result.NotFound}
        };

        protected readonly IRestClient restClient;
        protected readonly string sqtaBaseUrl;
        protected readonly string sqtsBaseUrl;

        /// <summary>
        /// The lock guards only reading and replacing the reference; subclasses change the
        /// session's collections directly.
        /// </summary>
        protected static Session LastSession
        {
            get { lock (lockObject) { return lastSession; } }
            set { lock (lockObject) { lastSession = value; } }
        }

        protected BaseService(IRestClient restClient, IServiceSettings serviceSettings)
        {
            this.restClient = restClient;
            this.sqtaBaseUrl = serviceSettings.SqtaEndpoint;
            this.sqtsBaseUrl = serviceSettings.SqtsEndpoint;
            // Only the first service constructed seeds the session, with empty collections, so
            // later ContainsKey and Add calls in subclasses find non-null collections.
            if (LastSession == null)
            {
                LastSession = new Session
                {
                    ModifiedJobs = new Dictionary<long, ModifiedJobModel>(),
                    SelectedJobs = new List<long>(),
                    ExtendedJobsMetadata = new Dictionary<long, ExtendedJobMetadataModel>()
                };
            }
        }

        /// <summary>
        /// A status of 0 skips the status check, and the client's Result, Data and Version pass
        /// through. Example: with 200 acceptable, a 500 reply gives Failed with no Data, while a
        /// 404 gives NotFound.
        /// </summary>
        protected SqtaResponse<T> ValidateRestResponse<T>(RestResponse<T> restResponse, params HttpStatusCode[] acceptableStatusCodes)
        {
            // Unacceptable codes drop the body; 404 maps to NotFound, a session-expired transport
            // result to SessionExpired, anything else to Failed.
            if (restResponse.HttpStatusCode != 0 && !acceptableStatusCodes.Contains(restResponse.HttpStatusCode))
            {
                return new SqtaResponse<T>()
                {
                    Result = ResultMapping.ContainsKey(restResponse.HttpStatusCode) ? ResultMapping[restResponse.HttpStatusCode] :
                        restResponse.Result == Result.SessionExpired ? Result.SessionExpired : Result.Failed
                };
            }

            // The session is refreshed only when T is BaseModel or derives from it and the
            // returned session is non-null; null collections are replaced with empty ones so
            // subclasses can look up and add entries without null checks.
            if (typeof(BaseModel).GetTypeInfo().IsAssignableFrom(typeof(T).GetTypeInfo()))
            {
                Session session = (restResponse.Data as BaseModel)?.Session;
                if (session != null)
                {
                    if (session.ModifiedJobs == null)
                    {
                        session.ModifiedJobs = new Dictionary<long, ModifiedJobModel>();
                    }

                    if (session.SelectedJobs == null)
                    {
                        session.SelectedJobs = new List<long>();
                    }

                    if (session.ExtendedJobsMetadata == null)
                    {
                        session.ExtendedJobsMetadata = new Dictionary<long, ExtendedJobMetadataModel>();
                    }

                    LastSession = session;
                }
            }

            return new SqtaResponse<T>()
            {
                Data = restResponse.Data,
                Result = restResponse.Result,
                Version = restResponse.Version
            };
        }

        /// <summary>
        /// No status check: data and error are copied as received, and callers judge success by
        /// Error being null.
        /// </summary>
        protected SqtsResponse<T, E> ValidateErrorRestResponse<T, E>(ErrorRestResponse<T, E> restResponse)
        {
            return new SqtsResponse<T, E>
            {
                Data = restResponse.Data,
                Error = restResponse.Error,
                Result = restResponse.Result,
                Version = restResponse.Version
            };
        }

        /// <summary>
        /// Status 0 keeps the client's Result; otherwise listed codes give Succeeded and any other
        /// code Failed, so a nonzero status never yields NotFound or SessionExpired here.
        /// </summary>
        protected BaseResponse ValidateBaseResponse(RequestResult requestResult, params HttpStatusCode[] acceptableStatusCodes)
        {
            return new BaseResponse
            {
                Version = requestResult.Version,
                Result = requestResult.HttpStatusCode == 0 ?
                    requestResult.Result :
                    acceptableStatusCodes.Contains(requestResult.HttpStatusCode) ? Result.Succeeded : Result.Failed
            };
        }

        /// <summary>
        /// Same decision as ValidateBaseResponse, returning only the Result without a Version.
        /// </summary>
        protected Result ValidateRequestResult(RequestResult requestResult, params HttpStatusCode[] acceptableStatusCodes)
        {
            if (requestResult.HttpStatusCode == 0)
            {
                return requestResult.Result;
            }

            return !acceptableStatusCodes.Contains(requestResult.HttpStatusCode) ? Result.Failed : Result.Succeeded;
        }
    }
}
