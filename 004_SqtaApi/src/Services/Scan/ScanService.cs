/*
 * Reads scan workflows, one workflow's detail and the values of one detail parameter with GETs
 * under sqtaBaseUrl, all through GetValidatedResponseFor, which builds the URL from a relative
 * path and applies the 200-only check of ValidateRestResponse.
 */
using System.Net;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models.Scans;
using SqtaApi.Settings;

namespace SqtaApi.Services.Scan
{
    public class ScanService : BaseService, IScanService
    {
        public ScanService(IRestClient restClient, IServiceSettings serviceSettings) : base(restClient, serviceSettings)
        {
        }
        
        public Task<SqtaResponse<ScanWorkflowsModel>> RetrieveWorkflows()
        {
            return GetValidatedResponseFor<ScanWorkflowsModel>("scan");
        }

        public Task<SqtaResponse<ScanWorkflow>> RetrieveWorkflowDetail(long workflowId)
        {
            return GetValidatedResponseFor<ScanWorkflow>($"scan/{workflowId}/detail");
        }

        public Task<SqtaResponse<ScanListBrowserModel>> RetrieveWorkflowDetailParameterValues(long workflowId, string parameterName)
        {
            // parameterName is interpolated into the relative path as given, so workflow 7 and
            // name 'x' give 'scan/7/detail/x/values'.
            return GetValidatedResponseFor<ScanListBrowserModel>($"scan/{workflowId}/detail/{parameterName}/values");
        }

        private async Task<SqtaResponse<T>> GetValidatedResponseFor<T>(string relativePathWithParams) where T: new()
        {
            string url = Request.GetUrl(this.sqtaBaseUrl, relativePathWithParams);
            RestResponse<T> restResponse = await this.restClient.Get<T>(url);

            return ValidateRestResponse(restResponse, HttpStatusCode.OK);
        }
    }
}
