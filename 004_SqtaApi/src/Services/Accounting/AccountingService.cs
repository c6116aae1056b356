/*
 * Posts accounting data as JSON to the 'accounting' path under sqtaBaseUrl and reduces the reply
 * to a BaseResponse.
 */
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models.Accounting;
using SqtaApi.Settings;

namespace SqtaApi.Services.Accounting
{
    public class AccountingService: BaseService, IAccountingService
    {
        public AccountingService(IRestClient restClient, IServiceSettings serviceSettings) : base(restClient, serviceSettings)
        {
        }

        public async Task<BaseResponse> AccountJob(AccountingDataModel accountingDataModel)
        {
            string url = Request.GetUrl(this.sqtaBaseUrl, "accounting");
            RequestResult requestResult = await this.restClient.Post(url, accountingDataModel);

            // Status 0 passes the client's own Result through; any other status except 200 becomes
            // Failed, and the reply body is ignored.
            return ValidateBaseResponse(requestResult, HttpStatusCode.OK);
        }
    }
}
