/*
 * Lists and searches billing codes and assigns one to a job, each by POSTing session state to
 * paths under sqtaBaseUrl. Listing sends the whole shared LastSession, searching sends a reduced
 * session holding the pattern plus the selected and modified jobs, and assignment records the code
 * in the session's extended job metadata before sending it.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models;
using SqtaApi.Models.BillingCodes;
using SqtaApi.Settings;

namespace SqtaApi.Services.BillingCodes
{
    public class BillingCodesService : BaseService, IBillingCodesService
    {
        public BillingCodesService(IRestClient restClient, IServiceSettings serviceSettings) : base(restClient, serviceSettings)
        {
        }

        /// <summary>
        /// With the defaults the query carries id '-1', startAt '-1' and pageSize '20'; the body is
        /// the shared session.
        /// </summary>
        public async Task<SqtaResponse<BillingCodesModel>> RetrieveAllBillingCodes(long billingCodeId = -1, long startAt = -1, long pageSize = 20)
        {
            Dictionary<string, string> queryStringParameters = new Dictionary<string, string>
            {
                {"id", billingCodeId.ToString()},
                {"startAt", startAt.ToString()},
                {"pageSize", pageSize.ToString()}
            };
            string url = Request.GetUrl(sqtaBaseUrl, "billingCodes", queryStringParameters);
            RestResponse<BillingCodesModel> restResponse = await this.restClient.Post<BillingCodesModel>(url, LastSession);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }

        public async Task<SqtaResponse<BillingCodesModel>> SearchForBillingCode(string searchPattern, long billingCodeId = -1, long startAt = -1, long pageSize = 20)
        {
            Dictionary<string, string> queryStringParameters = new Dictionary<string, string>
            {
                {"id", billingCodeId.ToString()},
                {"startAt", startAt.ToString()},
                {"pageSize", pageSize.ToString()}
            };
            string url = Request.GetUrl(sqtaBaseUrl, "billingCodes/search", queryStringParameters);
            // Extended job metadata is not sent here; if LastSession is null both job fields are
            // null.
            BillingCodesSession session = new BillingCodesSession
            {
                SearchPattern = searchPattern,
                SelectedJobs = LastSession?.SelectedJobs,
                ModifiedJobs = LastSession?.ModifiedJobs
            };
            RestResponse<BillingCodesModel> restResponse = await this.restClient.Post<BillingCodesModel>(url, session);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }

        public async Task<Result> SetBillingCodeForJob(long jobId, long billingCodeId, string billingCodeName)
        {
            string url = Request.GetUrl(sqtaBaseUrl, $"jobs/{jobId}/detail");
            // Removing before Add replaces an existing entry, since Dictionary.Add throws on a
            // duplicate key; with no session nothing is stored but the post still goes out.
            if (LastSession != null && LastSession.ExtendedJobsMetadata.ContainsKey(jobId))
            {
                LastSession.ExtendedJobsMetadata.Remove(jobId);
            }
            LastSession?.ExtendedJobsMetadata.Add(jobId, new ExtendedJobMetadataModel {BillingCodeId = billingCodeId, BillingCodeName = billingCodeName});
            RestResponse<BaseModel> restResponse = await restClient.Post<BaseModel>(url, LastSession);

            // Only the Result is returned; a session in the BaseModel reply replaces LastSession
            // during validation.
            return ValidateRestResponse(restResponse, HttpStatusCode.OK).Result;
        }
    }
}
