// Stands in for Android.Content.Context and its wrappers: one app, its data folder, resources and services.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        protected Context()
        {
        }

        protected Context(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        public virtual Resources Resources => Resources.App;

        public virtual Resources.Theme Theme => Resources.ThemeOf(this);

        public virtual Context ApplicationContext => Phone.App;

        public virtual string PackageName => Phone.PackageName;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual Java.IO.File CacheDir => Folder("cache");

        public virtual Java.IO.File FilesDir => Folder("files");

        private static Java.IO.File Folder(string name)
        {
            var file = new Java.IO.File(System.IO.Path.Combine(Phone.DataDir, name));
            System.IO.Directory.CreateDirectory(file.AbsolutePath);
            return file;
        }

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public Java.Lang.ICharSequence GetText(int resId) => Resources.GetText(resId);

        /// <summary>
        /// Returns null for every name except these two; Android returns its other system services,
        /// such as connectivity or clipboard.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService:
                    return LayoutInflater.From(this);
                case InputMethodService:
                    return Views.InputMethods.InputMethodManager.Instance;
                default:
                    return null;
            }
        }

        public virtual void StartActivity(Intent intent) => Phone.StartActivity(this, intent, -1);

        public virtual void StartActivity(Intent intent, Bundle options) => StartActivity(intent);

        /// <summary>
        /// Delivers at once on the caller's thread and matches on the action only; Android queues
        /// delivery to the receiver's main thread and also matches categories and data.
        /// </summary>
        public virtual void SendBroadcast(Intent intent) => BroadcastReceiver.Deliver(this, intent);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            // Always returns null in this stub; Android returns the current sticky broadcast that
            // matches the filter, if there is one.
            BroadcastReceiver.Register(receiver, filter);
            return null;
        }

        /// <summary>
        /// An unknown receiver is silently ignored here; Android throws IllegalArgumentException.
        /// </summary>
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => BroadcastReceiver.Unregister(receiver);

        // Services are the app's own: the connection hears at once that it is connected.
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            // No service is created, and flags are ignored; the connection gets a new empty
            // Binder, not what a service's OnBind would return on Android.
            Looper.MainLooper.Post(() => conn.OnServiceConnected(service.Component ?? new ComponentName(PackageName, service.Action ?? "service"), new Binder()));
            return true;
        }

        public virtual void UnbindService(IServiceConnection conn)
        {
        }

        public virtual Permission CheckSelfPermission(string permission) => Phone.IsGranted(permission) ? Permission.Granted : Permission.Denied;
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        public ContextWrapper(Context baseContext)
        {
            BaseContext = baseContext;
        }

        public ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Context BaseContext { get; private set; }
    }

    [Flags]
    public enum Bind
    {
    }

    public interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string package, string className)
        {
            PackageName = package;
            ClassName = className;
        }

        public ComponentName(Context context, Type type) : this(context.PackageName, type.FullName)
        {
            Type = type;
        }

        public ComponentName(Context context, Java.Lang.Class type) : this(context, type.Type)
        {
        }

        public string PackageName { get; }

        public string ClassName { get; }

        internal Type Type { get; set; }
    }

    public interface IDialogInterface : IJavaObject
    {
        void Cancel();

        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }

    public interface IDialogInterfaceOnClickListener : IJavaObject
    {
        void OnClick(IDialogInterface dialog, int which);
    }

    public interface IDialogInterfaceOnDismissListener : IJavaObject
    {
        void OnDismiss(IDialogInterface dialog);
    }

    public interface IDialogInterfaceOnCancelListener : IJavaObject
    {
        void OnCancel(IDialogInterface dialog);
    }

    public static class DialogInterface
    {
        public const int ButtonPositive = -1;
        public const int ButtonNegative = -2;
        public const int ButtonNeutral = -3;
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public List<string> Actions { get; } = new List<string>();

        public void AddAction(string action) => Actions.Add(action);

        public bool HasAction(string action) => Actions.Contains(action);
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        private static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> sReceivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();

        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);

        internal static void Register(BroadcastReceiver receiver, IntentFilter filter) => sReceivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));

        internal static void Unregister(BroadcastReceiver receiver) => sReceivers.RemoveAll(pair => pair.Key == receiver);

        // Delivers to every registered receiver whose filter names the intent's action.
        public static void Deliver(Context context, Intent intent)
        {
            foreach (var pair in sReceivers.ToArray())
            {
                if (pair.Value.HasAction(intent.Action))
                {
                    pair.Key.OnReceive(context, intent);
                }
            }
        }
    }
}

namespace Java.Lang
{
    public sealed class Class : Object
    {
        public Class(System.Type type)
        {
            Type = type;
        }

        public System.Type Type { get; }

        public string Name => Type.FullName;

        public static Class FromType(System.Type type) => new Class(type);
    }
}
