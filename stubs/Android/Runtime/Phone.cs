// The host-facing phone: boots the app from its manifest, keeps the activity stack, pumps the UI looper, hands in user and hardware events.
using System;
using System.Collections.Generic;

using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Runtime
{
    public static class Phone
    {
        private static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
        private static readonly List<Activity> sStack = new List<Activity>();

        public static Assembly AppAssembly { get; private set; }

        public static string DataDir { get; private set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "phone-data");

        public static Application App { get; private set; }

        public static ManifestInfo Manifest { get; private set; } = new ManifestInfo();

        public static string PackageName => Manifest.Package;

        // The app's <RootNamespace>.Resource class (the one with nested Layout/Id classes).
        public static Type ResourceClass { get; private set; }

        public static SynchronizationContext UiContext { get; private set; }

        public static IReadOnlyList<Activity> Stack => sStack;

        public static Activity Top => sStack.LastOrDefault();

        // Permissions the user refuses; everything else is granted.
        public static ISet<string> DeniedPermissions { get; } = new HashSet<string>();

        // Permissions for which ShouldShowRequestPermissionRationale answers true.
        public static ISet<string> ShowRationale { get; } = new HashSet<string>();

        /// <summary>
        /// Every permission counts as granted unless it is listed in DeniedPermissions, whereas
        /// Android leaves runtime permissions ungranted until the user allows them.
        /// </summary>
        public static bool IsGranted(string permission) => !DeniedPermissions.Contains(permission);

        public static IReadOnlyList<Dialog> Dialogs => Dialog.Showing;

        public static IList<Toast> Toasts => Toast.Shown;

        // The top dialog on screen, or null.
        public static Dialog TopDialog => Dialog.Showing.LastOrDefault();

        // The top activity's window root (decor view), whose content frame is Android.Resource.Id.Content.
        public static View Screen => Top?.Window.DecorView;

        // "id/name" of a view id, or the number when the app has no name for it.
        public static string IdName(int id)
        {
            var name = id == -1 ? null : Android.Content.Res.Resources.App.ResourceName(id);
            return name == null ? (id == -1 ? "" : id.ToString()) : name.Substring(name.IndexOf('/') + 1);
        }

        // Makes the calling thread the UI thread, reads the manifest, creates the Application and starts the launcher activity.
        public static void Boot(Assembly appAssembly, string dataDir)
        {
            AppAssembly = appAssembly;
            DataDir = System.IO.Path.GetFullPath(dataDir);
            System.IO.Directory.CreateDirectory(DataDir);
            sStack.Clear();
            Dialog.Showing.Clear();
            Toast.Shown.Clear();
            Android.Hardware.Camera.Reset();
            Android.Content.SharedPreferences.Reset();
            Android.Content.Res.Resources.Reset();
            Looper.Prepare();
            UiContext = SynchronizationContext.Current;
            ResourceClass = appAssembly.GetTypes().Where(t => t.Name == "Resource" && t.GetNestedType("Id") != null)
                .OrderByDescending(t => t.GetNestedTypes().Length).FirstOrDefault();
            Manifest = ManifestInfo.Read(appAssembly);
            ResourceIdManager.UpdateIdValues();
            var appType = Manifest.ApplicationName == null ? null : FindType(Manifest.ApplicationName, null);
            appType ??= appAssembly.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null) ?? typeof(Application);
            App = (Application)Create(appType);
            App.OnCreate();
            StartLauncher();
            Looper.MainLooper.RunQueued();
        }

        // The launcher activity from the manifest, as the home screen's icon starts it.
        private static void StartLauncher()
        {
            var launcher = Manifest.Activities.FirstOrDefault(a => a.Filters.Any(f => f.Actions.Contains(Intent.ActionMain) && f.Categories.Contains(Intent.CategoryLauncher)))?.Type
                           ?? AppAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                           ?? throw new InvalidOperationException("The manifest names no launcher activity");
            StartActivity(App, new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).SetComponent(new ComponentName(App, launcher)).AddFlags(ActivityFlags.NewTask), -1);
        }

        // Creates a Java-bound class through its (IntPtr, JniHandleOwnership) constructor, or its default one.
        internal static object Create(Type type)
        {
            var handleCtor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            return handleCtor != null && type.GetConstructor(Type.EmptyTypes) == null
                ? handleCtor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer })
                : Activator.CreateInstance(type, true);
        }

        // Pumps the UI looper until nothing is queued, no async work started on it is pending or running and the pool has nothing queued, or max has passed; true when idle.
        public static bool RunUntilIdle(TimeSpan max)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var quietSince = TimeSpan.Zero;
            while (watch.Elapsed < max)
            {
                if (Looper.MainLooper.RunQueued())
                {
                    quietSince = watch.Elapsed;
                    continue;
                }

                if (Looper.MainLooper.PendingOperations <= 0 && ThreadPool.PendingWorkItemCount == 0 && watch.Elapsed - quietSince > TimeSpan.FromMilliseconds(50))
                {
                    return true;
                }

                Looper.MainLooper.WaitForPost(TimeSpan.FromMilliseconds(10));
            }

            Looper.MainLooper.RunQueued();
            return false;
        }

        // The back key: cancels the top dialog if any, else the top activity's OnBackPressed.
        public static void Back()
        {
            if (TopDialog != null)
            {
                TopDialog.OnBackPressed();
            }
            else
            {
                Top?.OnBackPressed();
            }
        }

        // The home key: the top activity is paused and stopped; the stack stays.
        public static void Home()
        {
            var top = Top;
            if (top?.Stage == Stage.Resumed)
            {
                top.PerformPause();
            }

            if (top?.Stage == Stage.Paused)
            {
                top.PerformStop();
            }
        }

        // Tapping the app's icon again after Home: the top activity restarts and resumes; with no activity left, the launcher one starts.
        public static void Reopen()
        {
            var top = Top;
            if (top == null)
            {
                StartLauncher();
            }

            if (top?.Stage == Stage.Stopped)
            {
                top.PerformStart(true);
            }

            if (top != null && top.Stage != Stage.Resumed)
            {
                top.PerformResume();
            }
        }

        // Another app (or the browser) opens a URI: an ACTION_VIEW intent to the activity that filters it.
        public static void OpenUri(string uri)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri)).AddCategory(Intent.CategoryBrowsable).AddFlags(ActivityFlags.NewTask);
            StartActivity(App, intent, -1);
        }

        // An NFC tag with the message is held to the phone: NDEF_DISCOVERED to the activity that filters it.
        public static void NfcTag(Android.Nfc.NdefMessage message)
        {
            // Only the first record decides the target, and the intent is always NDEF_DISCOVERED;
            // Android falls back to TECH_DISCOVERED and then TAG_DISCOVERED filters when no NDEF
            // filter matches, and sends nothing to the foreground app unless it has enabled
            // foreground dispatch.
            var record = message.GetRecords().FirstOrDefault();
            var intent = new Intent(Android.Nfc.NfcAdapter.ActionNdefDiscovered).AddFlags(ActivityFlags.NewTask);
            if (record?.Tnf == Android.Nfc.NdefRecord.TnfMimeMedia)
            {
                intent.SetType(System.Text.Encoding.ASCII.GetString(record.GetTypeInfo()));
            }
            else if (record?.ToUri() is { } uri)
            {
                intent.SetData(uri);
            }
            else if (record == null && Top != null)
            {
                // A tag with no message goes to the app in front.
                intent.SetComponent(new ComponentName(App, Top.GetType()));
            }

            intent.PutExtra(Android.Nfc.NfcAdapter.ExtraNdefMessages, new IParcelable[] { message });
            intent.PutExtra(Android.Nfc.NfcAdapter.ExtraTag, new Android.Nfc.Tag(message));
            StartActivity(App, intent, -1);
        }

        // The camera sees an image: an NV21 frame to every previewing camera with a preview callback.
        public static void CameraFrame(byte[] nv21, int width, int height) => Android.Hardware.Camera.DeliverFrame(nv21, width, height);

        // Chooses an options menu item (or the toolbar's Up button, Android.Resource.Id.Home) of the top activity.
        public static bool SelectMenuItem(int itemId)
        {
            var top = Top ?? throw new InvalidOperationException("No activity");
            var item = top.OptionsMenu?.FindItem(itemId) ?? new Views.MenuItem(top, itemId);
            return top.SelectOptionsItem(item);
        }

        // The activity class an intent names (explicitly, or by the manifest's or attributes' intent filters), or null.
        public static Type ResolveActivity(Intent intent)
        {
            if (intent.Selector != null)
            {
                return ResolveActivity(intent.Selector);
            }

            if (intent.Component != null)
            {
                return intent.Component.Type ?? FindType(intent.Component.ClassName, typeof(Activity));
            }

            // The first matching activity wins; Android would show a chooser when several
            // activities match an implicit intent.
            return Manifest.Activities.FirstOrDefault(a => a.Filters.Any(f => f.Matches(intent)))?.Type;
        }

        internal static Type FindType(string name, Type baseType)
        {
            if (name.StartsWith("."))
            {
                name = PackageName + name;
            }

            return AppAssembly.GetTypes().FirstOrDefault(t => (baseType == null || baseType.IsAssignableFrom(t)) &&
                (t.GetCustomAttribute<ActivityAttribute>()?.Name == name || string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase)));
        }

        // Starts (or brings forward) the activity an intent names, following launch modes and flags as Android does.
        public static void StartActivity(Context from, Intent intent, int requestCode)
        {
            var type = ResolveActivity(intent) ?? throw new ActivityNotFoundException("No Activity found to handle " + intent);
            var caller = from as Activity;
            Looper.MainLooper.Post(() => Launch(type, new Intent(intent), caller, requestCode));
        }

        private static void Launch(Type type, Intent intent, Activity caller, int requestCode)
        {
            // Android runs a singleInstance activity alone in its own task; here it shares the one
            // stack and is reused like singleTask, so the activities above it are finished.
            // NewTask starts no second task either: only together with ClearTask does it empty the
            // stack.
            var mode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            var flags = intent.Flags;
            var existing = sStack.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
            var top = Top;
            var clearTask = flags.HasFlag(ActivityFlags.ClearTask) && flags.HasFlag(ActivityFlags.NewTask);

            // An existing instance that takes the intent in OnNewIntent.
            var reuse = !clearTask && existing != null &&
                        (mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance ||
                         (existing == top && (mode == LaunchMode.SingleTop || flags.HasFlag(ActivityFlags.SingleTop))) ||
                         (flags.HasFlag(ActivityFlags.ClearTop) && flags.HasFlag(ActivityFlags.SingleTop)))
                ? existing
                : null;
            var above = clearTask ? sStack.ToList()
                : reuse != null ? sStack.Skip(sStack.IndexOf(reuse) + 1).ToList()
                : existing != null && flags.HasFlag(ActivityFlags.ClearTop) ? sStack.Skip(sStack.IndexOf(existing)).ToList()
                : new List<Activity>();

            if (top != null && top.Stage == Stage.Resumed)
            {
                top.PerformPause();
            }

            foreach (var activity in above)
            {
                activity.IsFinishing = true;
            }

            if (reuse != null)
            {
                reuse.PerformNewIntent(intent);
                Show(reuse);
            }
            else
            {
                var activity = (Activity)Create(type);
                activity.ResultTo = requestCode >= 0 ? caller : null;
                activity.RequestCode = requestCode;
                sStack.Add(activity);
                activity.PerformCreate(intent, null);
                if (activity.Stage == Stage.Created && !activity.IsFinishing)
                {
                    activity.PerformStart(false);
                    activity.PerformResume();
                }
            }

            foreach (var activity in above.Where(a => a != reuse))
            {
                Teardown(activity);
            }

            if (Top != null && Top.Stage != Stage.Resumed && !Top.IsFinishing)
            {
                Show(Top);
            }

            if (top != null && top != Top && top.Stage == Stage.Paused)
            {
                top.PerformStop();
            }
        }

        // Brings a stopped or paused activity back to resumed; it is moved to the top of the stack.
        private static void Show(Activity activity)
        {
            sStack.Remove(activity);
            sStack.Add(activity);
            if (activity.Stage == Stage.Stopped)
            {
                activity.PerformStart(true);
            }

            if (activity.Stage != Stage.Resumed)
            {
                activity.PerformResume();
            }
        }

        // Finishing: the top one pauses, the one below gets its result and resumes, then the finished one stops and is destroyed.
        internal static void Finish(Activity activity)
        {
            if (!sStack.Contains(activity))
            {
                return;
            }

            var wasTop = activity == Top;
            if (activity.Stage == Stage.Resumed)
            {
                activity.PerformPause();
            }

            sStack.Remove(activity);
            if (activity.ResultTo != null && sStack.Contains(activity.ResultTo))
            {
                activity.ResultTo.PerformResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            }

            if (wasTop && Top != null)
            {
                Show(Top);
            }

            Teardown(activity);
        }

        private static void Teardown(Activity activity)
        {
            sStack.Remove(activity);
            if (activity.Stage == Stage.Resumed)
            {
                activity.PerformPause();
            }

            if (activity.Stage == Stage.Paused || activity.Stage == Stage.Started)
            {
                activity.PerformStop();
            }

            if (activity.Stage != Stage.Destroyed)
            {
                activity.PerformDestroy();
            }

            Dialog.Showing.RemoveAll(d => d.Context == activity);
        }

        // What the app's AndroidManifest.xml says.
        public sealed class ManifestInfo
        {
            public string Package { get; private set; } = "app";

            public string VersionName { get; private set; } = "1.0";

            public int VersionCode { get; private set; } = 1;

            public string ApplicationName { get; private set; }

            public List<ActivityInfo> Activities { get; } = new List<ActivityInfo>();

            internal static ManifestInfo Read(Assembly app)
            {
                var info = new ManifestInfo();
                using var stream = app.GetManifestResourceStream("AndroidManifest.xml");
                var root = stream == null ? new XElement("manifest") : XDocument.Load(stream).Root;
                info.Package = (string)root.Attribute("package") ?? info.Package;
                info.VersionName = (string)root.Attribute(A + "versionName") ?? info.VersionName;
                info.VersionCode = (int?)root.Attribute(A + "versionCode") ?? info.VersionCode;
                var application = root.Element("application");
                info.ApplicationName = (string)application?.Attribute(A + "name");
                var types = app.GetTypes().Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract).ToList();
                foreach (var element in application?.Elements("activity") ?? Enumerable.Empty<XElement>())
                {
                    var type = FindIn(types, (string)element.Attribute(A + "name"), info.Package);
                    if (type != null)
                    {
                        info.Activities.Add(new ActivityInfo(type, element.Elements("intent-filter").Select(IntentFilterInfo.FromXml)));
                    }
                }

                foreach (var type in types.Where(t => info.Activities.All(a => a.Type != t)))
                {
                    info.Activities.Add(new ActivityInfo(type, type.GetCustomAttributes<IntentFilterAttribute>().Select(IntentFilterInfo.FromAttribute)));
                }

                return info;
            }

            private static Type FindIn(List<Type> types, string name, string package)
            {
                name = name != null && name.StartsWith(".") ? package + name : name;
                return types.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.Name == name)
                       ?? types.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase));
            }
        }

        public sealed class ActivityInfo
        {
            public ActivityInfo(Type type, IEnumerable<IntentFilterInfo> filters)
            {
                Type = type;
                Filters = filters.ToList();
            }

            public Type Type { get; }

            public List<IntentFilterInfo> Filters { get; }
        }

        public sealed class IntentFilterInfo
        {
            public List<string> Actions { get; } = new List<string>();

            public List<string> Categories { get; } = new List<string>();

            public List<string> Schemes { get; } = new List<string>();

            public List<string> Hosts { get; } = new List<string>();

            public List<string> MimeTypes { get; } = new List<string>();

            public List<string> PathPrefixes { get; } = new List<string>();

            internal static IntentFilterInfo FromXml(XElement element)
            {
                var filter = new IntentFilterInfo();
                filter.Actions.AddRange(element.Elements("action").Select(e => (string)e.Attribute(A + "name")));
                filter.Categories.AddRange(element.Elements("category").Select(e => (string)e.Attribute(A + "name")));
                // Only scheme, host, mimeType and pathPrefix are read from data elements, while
                // Android also honours port, path and pathPattern. A filter that gives only a path
                // therefore matches any path here.
                foreach (var data in element.Elements("data"))
                {
                    Add(filter.Schemes, (string)data.Attribute(A + "scheme"));
                    Add(filter.Hosts, (string)data.Attribute(A + "host"));
                    Add(filter.MimeTypes, (string)data.Attribute(A + "mimeType"));
                    Add(filter.PathPrefixes, (string)data.Attribute(A + "pathPrefix"));
                }

                return filter;
            }

            internal static IntentFilterInfo FromAttribute(IntentFilterAttribute attribute)
            {
                var filter = new IntentFilterInfo();
                filter.Actions.AddRange(attribute.Actions);
                filter.Categories.AddRange(attribute.Categories ?? Array.Empty<string>());
                Add(filter.Schemes, attribute.DataScheme);
                filter.Schemes.AddRange(attribute.DataSchemes ?? Array.Empty<string>());
                Add(filter.Hosts, attribute.DataHost);
                Add(filter.MimeTypes, attribute.DataMimeType);
                return filter;
            }

            private static void Add(List<string> list, string value)
            {
                if (value != null)
                {
                    list.Add(value);
                }
            }

            public bool Matches(Intent intent)
            {
                // Android lets an intent with no action through any filter that lists at least one
                // action; here the intent's action must be in Actions. CATEGORY_DEFAULT on the
                // intent is skipped and never required of the filter, while Android delivers an
                // implicit startActivity intent only to filters that declare DEFAULT.
                if (!Actions.Contains(intent.Action) || intent.Categories.Any(c => c != Intent.CategoryDefault && !Categories.Contains(c)))
                {
                    return false;
                }

                if (intent.Type != null)
                {
                    return MimeTypes.Contains(intent.Type);
                }

                if (intent.Data == null)
                {
                    return Schemes.Count == 0 && MimeTypes.Count == 0;
                }

                // As on Android: "*" takes any host, and a path prefix counts only where the filter gives a host.
                var host = intent.Data.Host;
                // When the intent has data but no type, the filter's MimeTypes are ignored here;
                // Android rejects such an intent for any filter that declares a MIME type.
                return Schemes.Contains(intent.Data.Scheme) && (Hosts.Count == 0 || host != null && (Hosts.Contains("*") || Hosts.Contains(host))) &&
                       (Hosts.Count == 0 || PathPrefixes.Count == 0 || PathPrefixes.Any(p => intent.Data.Path?.StartsWith(p) == true));
            }
        }
    }
}
