using System;
using System.Threading.Tasks;
using SqtaApi.Client;
using SqtaApi.Helpers;
using SqtaApi.Services.ServerAvailability;

namespace MobileTerminal.EndpointCompatibility
{
    public static class Compatibility
    {
        public enum CompatibilityLogLevel
        {
            Info,
            Warn
        }

        /// <summary>
        /// Returns Success only when both statuses succeed, IncompatibleVersion if either reports
        /// it, and Undetermined otherwise.
        /// </summary>
        public static async Task<Result> IsServerCompatible(IServerAvailabilityService serverAvailabilityService, Action<CompatibilityLogLevel, string> simpleLogger)
        {
            // The two status calls run one after the other, not in parallel.
            var sqtaInitializationResult = await serverAvailabilityService.GetSqtaStatus();
            var sqtsInitializationResult = await serverAvailabilityService.GetSqtsStatus();

            simpleLogger(CompatibilityLogLevel.Info, $"SQTA Client version: {ClientInfo.SqtaVersion}");
            simpleLogger(CompatibilityLogLevel.Info, $"SQTS Client version: {ClientInfo.SqtsVersion}");
            simpleLogger(CompatibilityLogLevel.Info, $"SQTA Server version:  {sqtaInitializationResult.Version}");
            simpleLogger(CompatibilityLogLevel.Info, $"SQTS Server version:  {sqtsInitializationResult.Version}");

            // Versions are logged before this check, so they appear whatever the outcome.
            if (sqtsInitializationResult.Result == Result.Success &&
                sqtaInitializationResult.Result == Result.Success)
            {
                return Result.Success;
            }

            // Both services are checked so each incompatible one gets its own warning.
            var isError = false;

            if (sqtsInitializationResult.Result == Result.IncompatibleVersion)
            {
                simpleLogger(CompatibilityLogLevel.Warn, "SQTS server version is not compatible");
                isError = true;
            }

            if (sqtaInitializationResult.Result == Result.IncompatibleVersion)
            {
                simpleLogger(CompatibilityLogLevel.Warn, "SQTA server version is not compatible");
                isError = true;
            }

            // Any non-success status other than IncompatibleVersion, such as a failed call, ends
            // as Undetermined.
            return isError ? Result.IncompatibleVersion : Result.Undetermined;
        }
    }
}
