// Stands in for the Android Support library: Android.Support.V4.App.Fragment and ListFragment.
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    public class Fragment : Java.Lang.Object
    {
        // Lifecycle state: 0 none, 1 created, 2 view created, 3 started, 4 resumed.
        internal int State;
        internal int ContainerId;
        internal bool Detached;
        private bool mHasOptionsMenu;

        public FragmentActivity Activity { get; internal set; }

        public virtual Context Context => Activity;

        public FragmentManager FragmentManager { get; internal set; }

        public Bundle Arguments { get; set; }

        public View View { get; internal set; }

        public string Tag { get; internal set; }

        public bool IsAdded { get; internal set; }

        public bool IsVisible => IsAdded && View?.Parent != null && View.Visibility == ViewStates.Visible;

        public bool RetainInstance { get; set; }

        public bool MenuVisibility { get; private set; } = true;

        public virtual bool UserVisibleHint { get; set; } = true;

        public Resources Resources => Activity.Resources;

        public bool HasOptionsMenu
        {
            get => mHasOptionsMenu;
            set
            {
                mHasOptionsMenu = value;
                if (IsAdded)
                {
                    Activity?.InvalidateOptionsMenu();
                }
            }
        }

        public void SetHasOptionsMenu(bool hasMenu) => HasOptionsMenu = hasMenu;

        /// <summary>
        /// Only the flag is stored, unlike the support library, which also invalidates the options
        /// menu when a fragment with a menu is added and shown.
        /// </summary>
        public void SetMenuVisibility(bool menuVisible) => MenuVisibility = menuVisible;

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        public void StartActivityForResult(Intent intent, int requestCode) => FragmentManager.StartForResult(this, intent, requestCode);

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }
    }

    public class ListFragment : Fragment
    {
        private IListAdapter mAdapter;

        public ListView ListView { get; private set; }

        public IListAdapter ListAdapter
        {
            get => mAdapter;
            set
            {
                mAdapter = value;
                if (ListView != null)
                {
                    ListView.Adapter = value;
                }
            }
        }

        /// <summary>
        /// Gives a bare ListView, unlike the support ListFragment, whose default view also holds a
        /// progress indicator and an empty-text view around the list.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
            new ListView(Activity) { Id = global::Android.Resource.Id.List };

        // As on a phone, the list is the view with id android:id/list (or the view itself).
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            var list = view as ListView ?? view.FindViewById<ListView>(global::Android.Resource.Id.List);
            list.ItemClick += (sender, args) => OnListItemClick(list, args.View, args.Position, args.Id);
            ListView = list;
            if (mAdapter != null)
            {
                list.Adapter = mAdapter;
            }
        }

        public override void OnDestroyView()
        {
            ListView = null;
            base.OnDestroyView();
        }

        public virtual void OnListItemClick(ListView l, View v, int position, long id)
        {
        }
    }
}
