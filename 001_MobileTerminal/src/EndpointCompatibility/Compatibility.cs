/*
 * Checks whether the SQTA and SQTS servers reached through an availability service are compatible
 * with this client. It awaits the two status calls one after the other. It then logs the client
 * and server versions at Info level through the caller's callback. Finally it logs a warning for
 * each server reported incompatible and combines the two results into one.
 */
using System;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Helpers;
using SqtaApi.Services.ServerAvailability;

namespace MobileTerminal.EndpointCompatibility
{
    public static class Compatibility
    {
        /// <summary>
        /// Severity passed to the caller's logger: versions are logged as Info, incompatibility as
        /// Warn.
        /// </summary>
        public enum CompatibilityLogLevel
        {
            Info,
            Warn
        }

        /// <summary>
        /// Returns Succeeded only when both statuses succeed, NotCompatible if either reports
        /// it, and Failed otherwise.
        /// </summary>
        public static async Task<Result> IsServerCompatible(IServerAvailabilityService serverAvailabilityService, Action<CompatibilityLogLevel, string> simpleLogger)
        {
            var sqtaInitializationResult = await serverAvailabilityService.GetSqtaStatus();
            var sqtsInitializationResult = await serverAvailabilityService.GetSqtsStatus();

            // Versions are logged before the outcome is decided, so they appear even when a check
            // fails.
            simpleLogger(CompatibilityLogLevel.Info, $"SQTA Client version: {ClientInfo.SqtaVersion}");
            simpleLogger(CompatibilityLogLevel.Info, $"SQTS Client version: {ClientInfo.SqtsVersion}");
            simpleLogger(CompatibilityLogLevel.Info, $"SQTA Server version:  {sqtaInitializationResult.Version}");
            simpleLogger(CompatibilityLogLevel.Info, $"SQTS Server version:  {sqtsInitializationResult.Version}");

            if (sqtsInitializationResult.Result == Result.Succeeded &&
                sqtaInitializationResult.Result == Result.Succeeded)
            {
                return Result.Succeeded;
            }

            // Both checks below always run, so each incompatible server gets its own warning, not
            // just the first one found.
            var isError = false;

            if (sqtsInitializationResult.Result == Result.NotCompatible)
            {
                simpleLogger(CompatibilityLogLevel.Warn, "SQTS server version is not compatible");
                isError = true;
            }

            if (sqtaInitializationResult.Result == Result.NotCompatible)
            {
                simpleLogger(CompatibilityLogLevel.Warn, "SQTA server version is not compatible");
                isError = true;
            }

            // Any non-success status other than NotCompatible, such as a failed call, ends
            // as Failed.
            return isError ? Result.NotCompatible : Result.Failed;
        }
    }
}
