// Stands in for the Android Support library widgets: Toolbar, SearchView, SwipeRefreshLayout and the Design widgets.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;

namespace Android.Support.V7.Widget
{
    // Children: the navigation button (android:id/home, shown by SetNavigationIcon or home-as-up) and the title text.
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : this(context, null)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            NavigationButton = new ImageButton(context) { Id = global::Android.Resource.Id.Home, Visibility = ViewStates.Gone };
            NavigationButton.Click += (sender, args) => NavigationClick?.Invoke(this, EventArgs.Empty);
            TitleView = new TextView(context);
            AddView(NavigationButton);
            AddView(TitleView);
        }

        public event EventHandler NavigationClick;

        internal ImageButton NavigationButton { get; }

        internal TextView TitleView { get; }

        internal IMenuItem HomeItem => new MenuItem(Context, global::Android.Resource.Id.Home);

        public string Title
        {
            get => TitleView.Text;
            set => TitleView.Text = value;
        }

        /// <summary>
        /// resId is not loaded and the button is only made visible, while the library also sets the
        /// drawable as its icon.
        /// </summary>
        public void SetNavigationIcon(int resId) => NavigationButton.Visibility = ViewStates.Visible;
    }

    // The host types with SetQuery(text, submit): QueryTextChange when the text changes, QueryTextSubmit when submitted.
    public class SearchView : LinearLayout, ICollapsibleActionView
    {
        public SearchView(Context context) : base(context)
        {
        }

        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

        public string Query { get; private set; } = "";

        public int MaxWidth { get; set; }

        public bool Iconified { get; set; } = true;

        public void SetQuery(string query, bool submit)
        {
            query ??= "";
            if (query != Query)
            {
                Query = query;
                QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, query));
            }

            // A query of only spaces is submitted here, while the library submits only queries
            // whose trimmed length is above zero.
            if (submit && query.Length > 0)
            {
                QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(false, query));
            }
        }

        // As an action view: expanding opens the field, collapsing clears the query.
        public void OnActionViewExpanded() => Iconified = false;

        public void OnActionViewCollapsed()
        {
            SetQuery("", false);
            Iconified = true;
        }

        public class QueryTextChangeEventArgs(bool handled, string newText) : EventArgs
        {
            public bool Handled { get; set; } = handled;

            public string NewText { get; } = newText;
        }

        public class QueryTextSubmitEventArgs(bool handled, string query) : EventArgs
        {
            public bool Handled { get; set; } = handled;

            public string Query { get; } = query;
        }
    }
}

namespace Android.Support.V4.Widget
{
    // The host pulls with PullToRefresh(): when enabled and not refreshing, Refreshing turns on and Refresh is raised.
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler Refresh;

        public bool Refreshing { get; set; }

        /// <summary>
        /// Colors are ignored here, while the library tints its progress spinner with them.
        /// </summary>
        public void SetColorSchemeResources(params int[] colorResIds)
        {
        }

        public bool PullToRefresh()
        {
            if (!Enabled || Refreshing)
            {
                return false;
            }

            Refreshing = true;
            Refresh?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}

namespace Android.Support.Design.Widget
{
    // Offset 0 is expanded; collapsed is minus the scroll range. Listeners hear SetExpanded.
    public class AppBarLayout : LinearLayout
    {
        private readonly List<IOnOffsetChangedListener> mListeners = new List<IOnOffsetChangedListener>();

        public AppBarLayout(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;
        }

        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
        }

        public interface IOnOffsetChangedListener
        {
            void OnOffsetChanged(AppBarLayout appBarLayout, int verticalOffset);
        }

        /// <summary>
        /// Taken from the height and at least 1, while the library sums the scroll ranges its
        /// children's scroll flags allow, which can be 0.
        /// </summary>
        public int TotalScrollRange => Math.Max(Height, 1);

        public void AddOnOffsetChangedListener(IOnOffsetChangedListener listener)
        {
            if (!mListeners.Contains(listener))
            {
                mListeners.Add(listener);
            }
        }

        public void RemoveOnOffsetChangedListener(IOnOffsetChangedListener listener) => mListeners.Remove(listener);

        public void SetExpanded(bool expanded) => SetExpanded(expanded, true);

        /// <summary>
        /// animate is ignored and listeners get only the end offset, at once and even if it is
        /// unchanged, while the library reports offsets as the bar moves.
        /// </summary>
        public void SetExpanded(bool expanded, bool animate)
        {
            int offset = expanded ? 0 : -TotalScrollRange;
            foreach (var listener in mListeners.ToArray())
            {
                listener.OnOffsetChanged(this, offset);
            }
        }
    }

    // SetupWithViewPager makes a tab per page titled by GetPageTitle; a tab is a TextView child that selects its page when clicked.
    public class TabLayout : HorizontalScrollView
    {
        private readonly List<Tab> mTabs = new List<Tab>();
        private readonly LinearLayout mStrip;
        private ViewPager mPager;

        public TabLayout(Context context) : this(context, null)
        {
        }

        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mStrip = new LinearLayout(context);
            AddView(mStrip);
        }

        public event EventHandler<TabSelectedEventArgs> TabSelected;

        public int TabCount => mTabs.Count;

        public int SelectedTabPosition { get; private set; } = -1;

        public Tab GetTabAt(int index) => index >= 0 && index < mTabs.Count ? mTabs[index] : null;

        public Tab NewTab() => new Tab(this);

        public void AddTab(Tab tab) => AddTab(tab, mTabs.Count == 0);

        public void AddTab(Tab tab, bool setSelected)
        {
            tab.Position = mTabs.Count;
            mTabs.Add(tab);
            mStrip.AddView(tab.View);
            if (setSelected)
            {
                SelectTab(tab);
            }
        }

        public void RemoveAllTabs()
        {
            mTabs.Clear();
            mStrip.RemoveAllViews();
            SelectedTabPosition = -1;
        }

        /// <summary>
        /// Each call adds handlers without removing earlier ones from a previous pager, and null
        /// throws, while the library detaches from the old pager and accepts null to clear.
        /// </summary>
        public void SetupWithViewPager(ViewPager viewPager)
        {
            mPager = viewPager;
            viewPager.PageSelected += (sender, args) => SelectTab(GetTabAt(args.Position));
            viewPager.PagesChanged += (sender, args) => Populate();
            Populate();
        }

        private void Populate()
        {
            RemoveAllTabs();
            var adapter = mPager.Adapter;
            for (int i = 0; i < (adapter?.Count ?? 0); i++)
            {
                AddTab(NewTab().SetText(adapter.GetPageTitle(i)), false);
            }

            SelectTab(GetTabAt(mPager.CurrentItem));
        }

        internal void SelectTab(Tab tab)
        {
            // Choosing the selected tab again does nothing here, while the library reports it as
            // reselected.
            if (tab == null || tab.Position == SelectedTabPosition)
            {
                return;
            }

            SelectedTabPosition = tab.Position;
            mTabs.ForEach(t => t.View.Selected = t == tab);
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
            if (mPager != null)
            {
                mPager.CurrentItem = tab.Position;
            }
        }

        public class Tab : Java.Lang.Object
        {
            private readonly TabLayout mParent;

            internal Tab(TabLayout parent)
            {
                mParent = parent;
                View = new TextView(parent.Context);
                View.Click += (sender, args) => Select();
            }

            public TextView View { get; }

            public int Position { get; internal set; } = -1;

            public bool IsSelected => mParent.SelectedTabPosition == Position;

            public string Text
            {
                get => View.Text;
                set => View.Text = value;
            }

            public Tab SetText(string text)
            {
                Text = text;
                return this;
            }

            public Tab SetText(int resId) => SetText(mParent.Context.GetString(resId));

            public void Select() => mParent.SelectTab(this);
        }

        public class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab)
            {
                Tab = tab;
            }

            public Tab Tab { get; }
        }
    }
}
