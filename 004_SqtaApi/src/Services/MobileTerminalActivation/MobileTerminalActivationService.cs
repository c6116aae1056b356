/*
 * Drives terminal activation against sqtsBaseUrl: RequestMobileTerminalActivationCode posts a user
 * email to 'mobileTerminalActivation/start', and ActivateMobileTerminal posts an activation code
 * and device name to 'mobileTerminalActivation'. Both use the client's error-aware Post and return
 * its result unchecked through ValidateErrorRestResponse, so success is read from IsSuccessful
 * rather than from a status code. Neither call reads or changes the shared LastSession.
 */
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Models.MobileTerminalActivation;
using SqtaApi.Settings;

namespace SqtaApi.Services.MobileTerminalActivation
{
    public class MobileTerminalActivationService : BaseService, IMobileTerminalActivationService
    {
        /// <summary>
        /// Shared path segment; the code request appends '/start' to it.
        /// </summary>
        const string endpointBaseUrl = "mobileTerminalActivation";

        public MobileTerminalActivationService(IRestClient restClient, IServiceSettings serviceSettings) : base(restClient, serviceSettings)
        {

        }

        public async Task<SqtsResponse<MobileTerminalActivationModel, MobileActivationStatus>> ActivateMobileTerminal(string activationCode, string mobileDeviceName)
        {
            string url = Request.GetUrl(this.sqtsBaseUrl, endpointBaseUrl);
            MobileTerminalActivationRequestData mobileTerminalActivationRequestData = new MobileTerminalActivationRequestData
            {
                ActivationCode = activationCode,
                MobileDeviceName = mobileDeviceName
            };
            ErrorRestResponse<MobileTerminalActivationModel, MobileActivationStatus> restResponse = await this.restClient.Post<MobileTerminalActivationModel, MobileActivationStatus>(url, mobileTerminalActivationRequestData);
            
            return this.ValidateErrorRestResponse(restResponse);
        }

        public async Task<SqtsResponse<MobileTerminalActivationCodeModel, MobileActivationCodeRequestStatus>> RequestMobileTerminalActivationCode(string email)
        {
            string url = Request.GetUrl(this.sqtsBaseUrl, endpointBaseUrl + "/start");
            MobileTerminalActivationCodeRequestData mobileTerminalActivationCodeRequestData = new MobileTerminalActivationCodeRequestData
            {
                UserEmail = email
            };
            ErrorRestResponse<MobileTerminalActivationCodeModel, MobileActivationCodeRequestStatus> restResponse = await this.restClient.Post<MobileTerminalActivationCodeModel, MobileActivationCodeRequestStatus>(url, mobileTerminalActivationCodeRequestData);

            return this.ValidateErrorRestResponse(restResponse);
        }
    }
}
