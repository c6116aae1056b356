/*
 * Contract for job operations: single-job lookups by numeric id, reading and saving finishing
 * options for a job, folder listings, and batch actions that take a set of job ids.
 */
using SqtaApi.Client;
using SqtaApi.Models.Jobs;
using SqtaApi.Models.Jobs.FO;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.Job
{
    public interface IJobService
    {
        Task<SqtaResponse<JobModel>> RetrieveJob(long id);
        Task<SqtaResponse<JobDetailModel>> RetrieveJobDetail(long id);
        Task<Result> SaveFinishingOptions(long id, ModifiedJobModel modifiedJobModel);
        Task<SqtaResponse<FinishingOptionsModel>> RetrieveFinishingOptions(long id);
        /// <summary>
        /// startAt defaults to 0 and pageSize to 1000, so a call without them asks for up to the
        /// first thousand jobs in the folder.
        /// </summary>
        Task<SqtaResponse<JobsModel>> RetrieveJobsInFolder(string folder, long startAt = 0, int pageSize = 1000);
        Task<Result> CreateNewPrintTransaction(IEnumerable<long> selectedJobs);
        Task<Result> CreateNewDeleteTransaction(IEnumerable<long> selectedJobs);
        Task<Result> InvertFavoriteFlag(IEnumerable<long> selectedJobs);
    }
}
