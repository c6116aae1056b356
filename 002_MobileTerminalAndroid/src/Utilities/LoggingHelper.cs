/*
 * Uploads the app log through the registered ILoggingService and returns true when there was
 * nothing to send or the send succeeded. It first logs device and app details. CopyLogs then
 * appends mobile.log from the cache directory to mobile_temp.log and empties mobile.log. The temp
 * file is then read and sent, and it is deleted only after the service reports success, so unsent
 * content is kept for a later call.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using NLog;
using Plugin.DeviceInfo;
using SqtaApi.Client;
using SqtaApi.Services.Logging;
using TinyIoC;

namespace Mobile.Terminal.Android.Utilities
{
    public static class LoggingHelper
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static async Task<bool> SendLogFile(Context context)
        {
            LogDeviceInfo(context);

            var container = TinyIoCContainer.Current;
            // Without a registered ILoggingService, nothing is read or sent and the result is
            // false.
            if (!container.CanResolve<ILoggingService>())
                return false;

            try
            {
                var loggingService = container.Resolve<ILoggingService>();
                string logPath = Path.Combine(context.CacheDir.AbsolutePath, "mobile.log");
                string logTempPath = Path.Combine(context.CacheDir.AbsolutePath, "mobile_temp.log");

                // With neither log file present there is nothing to upload, and that counts as
                // success.
                if (!File.Exists(logPath) && !File.Exists(logTempPath))
                    return true;

                logger.Info($"Ending logging session on Device [{Environment.MachineName}]");

                // A missing main log adds nothing, so a leftover temp file alone is still sent.
                await CopyLogs(logPath, logTempPath);

                string tempLog;
                using (StreamReader reader = File.OpenText(logTempPath))
                {
                    tempLog = await reader.ReadToEndAsync();
                }

                Result result = Result.Failed;
                // An empty log stays Failed, so it returns false and the temp file is kept.
                if (!string.IsNullOrEmpty(tempLog))
                {
                    result = await loggingService.SendLogMessage(tempLog);
                }

                if (result != Result.Succeeded) return false;

                File.Delete(logTempPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// FileMode.Append keeps any earlier temp file, so unsent logs from a failed upload go out
        /// with the new ones. The main log is cleared only after the copy finishes.
        /// </summary>
        private static async Task CopyLogs(string logPath, string logTempPath)
        {
            if (!File.Exists(logPath))
                return;

            using (Stream reader = File.OpenRead(logPath))
            using (FileStream writer = new FileStream(logTempPath, FileMode.Append, FileAccess.Write, FileShare.None))
            {
                await reader.CopyToAsync(writer);
            }

            File.WriteAllText(logPath, string.Empty);
        }

        public static void LogDeviceInfo(Context context)
        {
            string platform = CrossDeviceInfo.Current.Platform.ToString();
            string model = CrossDeviceInfo.Current.Model;
            string version = CrossDeviceInfo.Current.Version;

            var deviceInfo = $"Platform: [{platform}], Version: {version}, Model: [{model}]";
            logger.Info(deviceInfo);

            // Flags 0 request basic package info, which is enough for VersionName and VersionCode.
            var info = context.PackageManager.GetPackageInfo(context.PackageName, 0);

            string appVersionName = info?.VersionName;
            int? appVersionCode = info?.VersionCode;

            var appInfo = $"Application version name: [{appVersionName}], version code: [{appVersionCode}]";
            logger.Info(appInfo);
        }
    }
}
