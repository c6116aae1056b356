/*
 * Contract for activating a mobile terminal: one call requests an activation code for an email
 * address, and the other redeems a code under a device name. SqtsResponse pairs each model with a
 * status enum.
 */
using Newtonsoft.Json;
using SqtaApi.Services;
using SqtaApi.Client;
using System;
using System.Threading.Tasks;
using SqtaApi.Models.MobileTerminalActivation;

namespace SqtaApi.Services.MobileTerminalActivation
{
    public interface IMobileTerminalActivationService
    {
        Task<SqtsResponse<MobileTerminalActivationCodeModel, MobileActivationCodeRequestStatus>> RequestMobileTerminalActivationCode(String email);
        Task<SqtsResponse<MobileTerminalActivationModel, MobileActivationStatus>> ActivateMobileTerminal(string activationCode, string mobileDeviceName);
    }
}
