/*
 * Contract for scan workflows: list them, fetch one by id, and fetch the values offered for one
 * named parameter of a workflow.
 */
using SqtaApi.Client;
using SqtaApi.Models.Scans;
using System.Net.Http;
using System.Threading.Tasks;

namespace SqtaApi.Services.Scan
{
    public interface IScanService
    {
        Task<SqtaResponse<ScanWorkflow>> RetrieveWorkflowDetail(long workflowId);
        Task<SqtaResponse<ScanListBrowserModel>> RetrieveWorkflowDetailParameterValues(
            long workflowId, string parameterName);
        Task<SqtaResponse<ScanWorkflowsModel>> RetrieveWorkflows();
    }
}
