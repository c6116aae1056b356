// Stands in for Android.App.Activity and Application: lifecycle virtuals the phone drives, results, permissions, options menu.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }

    internal enum Stage
    {
        Initial,
        Created,
        Started,
        Resumed,
        Paused,
        Stopped,
        Destroyed,
    }

    public class Activity : ContextThemeWrapper
    {
        private Window mWindow;
        private Menu mOptionsMenu;

        public Activity()
        {
        }

        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        internal Stage Stage { get; set; }

        internal Activity ResultTo { get; set; }

        internal int RequestCode { get; set; } = -1;

        internal Result ResultCode { get; private set; } = Result.Canceled;

        internal Intent ResultData { get; private set; }

        public Intent Intent { get; set; }

        public Window Window => mWindow ??= new Window(this);

        public Application Application => Phone.App;

        public override Context ApplicationContext => Phone.App;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public virtual MenuInflater MenuInflater => new MenuInflater(this);

        public View CurrentFocus => Window.CurrentFocus;

        public bool IsFinishing { get; internal set; }

        /// <summary>
        /// Always false in this stub, so BaseActivity.OnStop here always reports no configuration
        /// change; on Android it is true while the activity is being stopped for a change such as
        /// rotation.
        /// </summary>
        public bool IsChangingConfigurations => false;

        public string Title { get; set; }

        public ComponentName ComponentName => new ComponentName(this, GetType());

        // The options menu as last built by OnCreateOptionsMenu/OnPrepareOptionsMenu (null before the activity resumed).
        public Menu OptionsMenu => mOptionsMenu;

        public void SetTitle(int titleId) => Title = GetString(titleId);

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            Window.SetContentView(view);
        }

        public View FindViewById(int id) => Window.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => Window.FindViewById<T>(id);

        // Runs now on the UI thread, else queues to it.
        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
            {
                action();
            }
            else
            {
                Looper.MainLooper.Post(action);
            }
        }

        public virtual void Finish()
        {
            if (IsFinishing)
            {
                return;
            }

            IsFinishing = true;
            Looper.MainLooper.Post(() => Phone.Finish(this));
        }

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => Phone.StartActivity(this, intent, requestCode);

        /// <summary>
        /// The options bundle is ignored here; Android uses it, for example for transition
        /// animations.
        /// </summary>
        public virtual void StartActivityForResult(Intent intent, int requestCode, Bundle options) => StartActivityForResult(intent, requestCode);

        public override void StartActivity(Intent intent) => Phone.StartActivity(this, intent, -1);

        /// <summary>
        /// Does nothing in this stub; Android plays the given enter and exit animations.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        public virtual void InvalidateOptionsMenu() => Looper.MainLooper.Post(BuildOptionsMenu);

        internal void BuildOptionsMenu()
        {
            if (Stage == Stage.Destroyed)
            {
                return;
            }

            var menu = new Menu(this);
            if (OnCreateOptionsMenu(menu))
            {
                // The return value of OnPrepareOptionsMenu is ignored here, so the menu is kept
                // even when it returns false; Android does not show the menu in that case.
                OnPrepareOptionsMenu(menu);
                mOptionsMenu = menu;
            }
            else
            {
                mOptionsMenu = null;
            }
        }

        // Chooses an options item as the user does.
        public bool SelectOptionsItem(IMenuItem item) => OnOptionsItemSelected(item);

        public void RequestPermissions(string[] permissions, int requestCode)
        {
            // Answers straight from the current grant state without prompting anyone; Android
            // first asks the user about permissions not yet granted and only then calls back.
            var results = permissions.Select(p => CheckSelfPermission(p)).ToArray();
            Looper.MainLooper.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        public bool ShouldShowRequestPermissionRationale(string permission) => Phone.ShowRationale.Contains(permission);

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        /// <summary>
        /// Nothing here checks that an override called the base method; Android throws
        /// SuperNotCalledException when an override of OnCreate or the other lifecycle methods
        /// skips base.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) => Phone.App?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));

        protected virtual void OnStart() => Phone.App?.Dispatch(c => c.OnActivityStarted(this));

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume() => Phone.App?.Dispatch(c => c.OnActivityResumed(this));

        protected virtual void OnPostResume()
        {
        }

        protected virtual void OnPause() => Phone.App?.Dispatch(c => c.OnActivityPaused(this));

        protected virtual void OnStop() => Phone.App?.Dispatch(c => c.OnActivityStopped(this));

        protected virtual void OnDestroy() => Phone.App?.Dispatch(c => c.OnActivityDestroyed(this));

        protected virtual void OnSaveInstanceState(Bundle outState) => Phone.App?.Dispatch(c => c.OnActivitySaveInstanceState(this, outState));

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        // The phone's calls into the protected lifecycle, in Android's order.
        internal void PerformCreate(Intent intent, Bundle state)
        {
            Intent = intent;
            Stage = Stage.Created;
            OnCreate(state);
        }

        internal void PerformStart(bool restart)
        {
            if (restart)
            {
                OnRestart();
            }

            Stage = Stage.Started;
            OnStart();
        }

        internal void PerformResume()
        {
            Stage = Stage.Resumed;
            OnResume();
            OnPostResume();
            Looper.MainLooper.Post(BuildOptionsMenu);
        }

        internal void PerformPause()
        {
            Stage = Stage.Paused;
            OnPause();
        }

        internal void PerformStop()
        {
            OnSaveInstanceState(new Bundle());
            Stage = Stage.Stopped;
            OnStop();
        }

        internal void PerformDestroy()
        {
            Stage = Stage.Destroyed;
            OnDestroy();
            Window.ContentFrame.RemoveAllViews();
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        internal void PerformResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        public override string ToString() => GetType().Name;
    }

    public class Application : ContextWrapper
    {
        private readonly List<IActivityLifecycleCallbacks> mCallbacks = new List<IActivityLifecycleCallbacks>();

        public Application()
        {
        }

        protected Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public static Context Context => Phone.App;

        public static SynchronizationContext SynchronizationContext => Phone.UiContext;

        public virtual void OnCreate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => mCallbacks.Add(callback);

        internal void Dispatch(Action<IActivityLifecycleCallbacks> call)
        {
            foreach (var callback in mCallbacks.ToArray())
            {
                call(callback);
            }
        }

        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);

            void OnActivityDestroyed(Activity activity);

            void OnActivityPaused(Activity activity);

            void OnActivityResumed(Activity activity);

            void OnActivitySaveInstanceState(Activity activity, Bundle outState);

            void OnActivityStarted(Activity activity);

            void OnActivityStopped(Activity activity);
        }
    }

    public enum PopBackStackFlags
    {
        Inclusive = 1,
    }

    public class ActivityOptions : Java.Lang.Object
    {
        /// <summary>
        /// The animation ids are ignored and ToBundle gives an empty Bundle; on Android the bundle
        /// carries the animation.
        /// </summary>
        public static ActivityOptions MakeCustomAnimation(Context context, int enterResId, int exitResId) => new ActivityOptions();

        public Bundle ToBundle() => new Bundle();
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}
