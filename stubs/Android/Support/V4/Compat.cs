// Stands in for the Android Support library: ContextCompat, ActivityCompat, MenuItemCompat, LocalBroadcastManager, v7 PreferenceManager.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        protected ContextCompat()
        {
        }

        public static int GetColor(Context context, int id) => context.Resources.GetColor(id, context.Theme).ToArgb();

        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id, context.Theme);

        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    }

    public sealed class LocalBroadcastManager : Java.Lang.Object
    {
        private static LocalBroadcastManager sInstance;
        private readonly Context mContext;
        private readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> mReceivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();

        private LocalBroadcastManager(Context context)
        {
            mContext = context;
        }

        // One per application, as on a phone.
        public static LocalBroadcastManager GetInstance(Context context)
        {
            var app = context.ApplicationContext ?? context;
            // Unlike the library, which keeps its first instance for the whole process, this
            // builds a new manager, losing all registered receivers, whenever the application
            // context differs.
            if (sInstance?.mContext != app)
            {
                sInstance = new LocalBroadcastManager(app);
            }

            return sInstance;
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) =>
            mReceivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));

        public void UnregisterReceiver(BroadcastReceiver receiver) => mReceivers.RemoveAll(pair => pair.Key == receiver);

        // Delivered later on the UI looper to the receivers whose filter names the action and that are still registered then.
        public bool SendBroadcast(Intent intent)
        {
            // Only the action is matched, whereas the library applies the full IntentFilter match,
            // categories and data included.
            var targets = mReceivers.Where(pair => pair.Value.HasAction(intent.Action)).ToList();
            if (targets.Count == 0)
            {
                return false;
            }

            new Handler(Looper.MainLooper).Post(() =>
            {
                foreach (var pair in targets.Where(mReceivers.Contains))
                {
                    pair.Key.OnReceive(mContext, intent);
                }
            });
            return true;
        }
    }
}

namespace Android.Support.V4.App
{
    public class ActivityCompat : global::Android.Support.V4.Content.ContextCompat
    {
        protected ActivityCompat()
        {
        }

        // The activity answers through its OnRequestPermissionsResult.
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) =>
            activity.RequestPermissions(permissions, requestCode);

        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) =>
            activity.ShouldShowRequestPermissionRationale(permission);
    }
}

namespace Android.Support.V4.View
{
    public static class MenuItemCompat
    {
        public interface IOnActionExpandListener
        {
            bool OnMenuItemActionCollapse(IMenuItem item);

            bool OnMenuItemActionExpand(IMenuItem item);
        }

        public static IMenuItem SetOnActionExpandListener(IMenuItem item, IOnActionExpandListener listener)
        {
            // Only MenuItem instances get handlers, a null listener clears nothing, and each call
            // adds to earlier handlers, whereas the library sets one listener on any item and
            // replaces the last one.
            if (item is MenuItem menuItem && listener != null)
            {
                menuItem.ActionExpand += (sender, args) => args.Handled = listener.OnMenuItemActionExpand(item);
                menuItem.ActionCollapse += (sender, args) => args.Handled = listener.OnMenuItemActionCollapse(item);
            }

            return item;
        }

        public static bool ExpandActionView(IMenuItem item) => item.ExpandActionView();

        public static bool CollapseActionView(IMenuItem item) => item.CollapseActionView();

        public static global::Android.Views.View GetActionView(IMenuItem item) => item.ActionView;
    }
}

namespace Android.Support.V7.Preferences
{
    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            global::Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(context);
    }
}

namespace Android.Support.V7.Content.Res
{
    public static class AppCompatResources
    {
        public static Drawable GetDrawable(Context context, int resId) => global::Android.Support.V4.Content.ContextCompat.GetDrawable(context, resId);
    }
}
