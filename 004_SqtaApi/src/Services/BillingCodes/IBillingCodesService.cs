/*
 * Contract for listing, searching and assigning billing codes: both lookups return a page of
 * BillingCodesModel, and SetBillingCodeForJob gives a job a code's id and name.
 */
using SqtaApi.Client;
using SqtaApi.Models.BillingCodes;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.BillingCodes
{
    public interface IBillingCodesService
    {
        /// <summary>
        /// billingCodeId and startAt default to -1 and pageSize defaults to 20 when the caller
        /// omits them.
        /// </summary>
        Task<SqtaResponse<BillingCodesModel>> RetrieveAllBillingCodes(
            long billingCodeId = -1, long startAt = -1, long pageSize = 20);
        Task<SqtaResponse<BillingCodesModel>> SearchForBillingCode(
            string searchPattern, long billingCodeId = -1, long startAt = -1, long pageSize = 20);
        Task<Result> SetBillingCodeForJob(long jobId, long billingCodeId, string billingCodeName);
    }
}
