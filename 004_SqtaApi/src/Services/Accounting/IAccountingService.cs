/*
 * Contract for submitting an AccountingDataModel, answered with a BaseResponse.
 */
using SqtaApi.Models.Accounting;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.Accounting
{
    public interface IAccountingService
    {
        Task<BaseResponse> AccountJob(AccountingDataModel accountingDataModel);
    }
}
