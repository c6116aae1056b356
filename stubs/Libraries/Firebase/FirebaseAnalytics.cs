// Stands in for Firebase Analytics: logged events are kept in a list the host reads and written to the phone's log.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        private static readonly FirebaseAnalytics sInstance = new FirebaseAnalytics();

        private FirebaseAnalytics()
        {
        }

        // Host-facing: every event logged so far, oldest first; lock it while reading.
        public static List<LoggedEvent> Logged { get; } = new List<LoggedEvent>();

        public static FirebaseAnalytics GetInstance(Context context)
        {
            return sInstance;
        }

        public void LogEvent(string name, Bundle parameters)
        {
            var values = parameters?.KeySet().ToDictionary(k => k, parameters.Get) ?? new Dictionary<string, object>();
            lock (Logged)
            {
                Logged.Add(new LoggedEvent(name, values));
            }

            Log.Info("FA", $"Logging event: {name} {string.Join(", ", values.Select(v => v.Key + "=" + v.Value))}");
        }
    }

    public sealed record LoggedEvent(string Name, IReadOnlyDictionary<string, object> Parameters);
}
