/*
 * Reads jobs, folders, job detail and finishing options and starts print, delete and favorite
 * actions, mostly by POSTing the shared LastSession to 'jobs' paths under sqtaBaseUrl. Write
 * methods first change the session (ModifiedJobs or SelectedJobs) and then post it, so the change
 * travels with later requests that send the session. Replies typed as BaseModel can replace
 * LastSession through ValidateRestResponse, and the action methods return only the Result.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models;
using SqtaApi.Models.Jobs;
using SqtaApi.Models.Jobs.FO;
using SqtaApi.Settings;

namespace SqtaApi.Services.Job
{
    public class JobService : BaseService, IJobService
    {
        public JobService(IRestClient client, IServiceSettings serviceSettings) : base(client, serviceSettings)
        {
        }

        public async Task<SqtaResponse<JobModel>> RetrieveJob(long id)
        {
            string url = Request.GetUrl(sqtaBaseUrl, $"jobs/{id}");
            // Unlike the other job calls, this one is a GET and sends no session.
            RestResponse<JobModel> restResponse = await this.restClient.Get<JobModel>(url);
            
            return ValidateRestResponse<JobModel>(restResponse, HttpStatusCode.OK);
        }

        public async Task<SqtaResponse<JobDetailModel>> RetrieveJobDetail(long id)
        {
            // The job id doubles as startAt, so for id 42 the query carries the values 'waiting',
            // '42' and '1'.
            Dictionary<string, string> queryStringParameters = new Dictionary<string, string>
            {
                {"folder", "waiting"},
                {"startAt", id.ToString()},
                {"pageSize", "1"}
            };
            string url = Request.GetUrl(sqtaBaseUrl, $"jobs/{id}/detail", queryStringParameters);
            RestResponse<JobDetailModel> restResponse = await this.restClient.Post<JobDetailModel>(url, LastSession);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }

        public async Task<Result> SaveFinishingOptions(long id, ModifiedJobModel modifiedJobModel)
        {
            string url = Request.GetUrl(sqtaBaseUrl, $"jobs/{id}/detail");
            // Remove then Add overwrites any earlier modification for the id, since Dictionary.Add
            // would throw on a duplicate; when LastSession is null the model is dropped but the
            // post is still sent.
            if (LastSession != null && LastSession.ModifiedJobs.ContainsKey(id))
            {
                LastSession.ModifiedJobs.Remove(id);
            }
            LastSession?.ModifiedJobs.Add(id, modifiedJobModel);
            RestResponse<BaseModel> restResponse = await this.restClient.Post<BaseModel>(url, LastSession);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK).Result;
        }

        public async Task<SqtaResponse<FinishingOptionsModel>> RetrieveFinishingOptions(long id)
        {
            string url = Request.GetUrl(sqtaBaseUrl, $"jobs/{id}/finishingOptions");
            RestResponse<FinishingOptionsModel> restResponse = await this.restClient.Post<FinishingOptionsModel>(url, LastSession);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }

        /// <summary>
        /// With the defaults the listing starts at 0 with a page size of 1000.
        /// </summary>
        public async Task<SqtaResponse<JobsModel>> RetrieveJobsInFolder(string folder, long startAt = 0, int pageSize = 1000)
        {
            Dictionary<string, string> queryStringParameters = new Dictionary<string, string>
            {
                {"folder", folder},
                {"startAt", startAt.ToString()},
                {"pageSize", pageSize.ToString()}
            };
            string url = Request.GetUrl(sqtaBaseUrl, "jobs", queryStringParameters);
            RestResponse<JobsModel> restResponse = await this.restClient.Post<JobsModel>(url, LastSession);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }

        public async Task<Result> CreateNewPrintTransaction(IEnumerable<long> selectedJobs)
        {
            string url = Request.GetUrl(sqtaBaseUrl, "jobs/print");
            // The selection stays in LastSession after the call, so later posts, including billing
            // code searches, carry it unless a returned session replaces LastSession.
            LastSession.SelectedJobs = selectedJobs;
            RestResponse<BaseModel> restResponse = await this.restClient.Post<BaseModel>(url, LastSession);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK).Result;
        }

        public async Task<Result> CreateNewDeleteTransaction(IEnumerable<long> selectedJobs)
        {
            string url = Request.GetUrl(sqtaBaseUrl, "jobs/delete");
            // Same pattern as the print transaction, posted to 'jobs/delete'.
            LastSession.SelectedJobs = selectedJobs;
            RestResponse<BaseModel> restResponse = await this.restClient.Post<BaseModel>(url, LastSession);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK).Result;
        }

        public async Task<Result> InvertFavoriteFlag(IEnumerable<long> selectedJobs)
        {
            string url = Request.GetUrl(sqtaBaseUrl, "jobs/favorite");
            // Same pattern again, posted to 'jobs/favorite'.
            LastSession.SelectedJobs = selectedJobs;
            RestResponse<BaseModel> restResponse = await this.restClient.Post<BaseModel>(url, LastSession);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK).Result;
        }
    }
}
