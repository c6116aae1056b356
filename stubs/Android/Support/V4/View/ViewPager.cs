// Stands in for the Android Support library: ViewPager, PagerAdapter and FragmentPagerAdapter.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    using View = global::Android.Views.View;

    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        internal event EventHandler Changed;

        public abstract int Count { get; }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) =>
            throw new NotSupportedException("Required method InstantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            throw new NotSupportedException("Required method DestroyItem was not overridden");

        public virtual void StartUpdate(ViewGroup container)
        {
        }

        public virtual void FinishUpdate(ViewGroup container)
        {
        }

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
        }

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();

        public virtual void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    // Every page of the adapter is instantiated (no offscreen limit) and its view kept as a child.
    public class ViewPager : ViewGroup
    {
        private sealed class Item
        {
            public Java.Lang.Object Object;
            public int Position;
        }

        private readonly List<Item> mItems = new List<Item>();
        private PagerAdapter mAdapter;
        private int mCurItem;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        // Raised when the adapter is set or its data changes (TabLayout follows it).
        internal event EventHandler PagesChanged;

        public PagerAdapter Adapter
        {
            get => mAdapter;
            set
            {
                if (mAdapter != null)
                {
                    mAdapter.Changed -= DataSetChanged;
                    mAdapter.StartUpdate(this);
                    mItems.ForEach(item => mAdapter.DestroyItem(this, item.Position, item.Object));
                    mAdapter.FinishUpdate(this);
                    mItems.Clear();
                }

                mAdapter = value;
                mCurItem = 0;
                if (value != null)
                {
                    value.Changed += DataSetChanged;
                    Populate();
                }

                PagesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int CurrentItem
        {
            get => mCurItem;
            set => SetCurrentItem(value, false);
        }

        // The view of the page on screen, for the host.
        public View CurrentPage
        {
            get
            {
                var item = mItems.FirstOrDefault(i => i.Position == mCurItem);
                return item == null ? null : Enumerable.Range(0, ChildCount).Select(GetChildAt).FirstOrDefault(v => mAdapter.IsViewFromObject(v, item.Object));
            }
        }

        /// <summary>
        /// smoothScroll is ignored: the page switches at once and no scroll callbacks are raised,
        /// unlike the library, which reports scroll progress and state.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (mAdapter == null || mAdapter.Count == 0)
            {
                return;
            }

            item = Math.Max(0, Math.Min(item, mAdapter.Count - 1));
            bool changed = item != mCurItem;
            mCurItem = item;
            SetPrimary();
            if (changed)
            {
                PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
            }
        }

        private void DataSetChanged(object sender, EventArgs e)
        {
            mAdapter.StartUpdate(this);
            foreach (var item in mItems.ToList())
            {
                int position = mAdapter.GetItemPosition(item.Object);
                if (position == PagerAdapter.PositionNone || (position == PagerAdapter.PositionUnchanged && item.Position >= mAdapter.Count))
                {
                    mItems.Remove(item);
                    mAdapter.DestroyItem(this, item.Position, item.Object);
                }
                else if (position >= 0)
                {
                    item.Position = position;
                }
            }

            mAdapter.FinishUpdate(this);
            Populate();
            if (mCurItem >= mAdapter.Count && mAdapter.Count > 0)
            {
                SetCurrentItem(mAdapter.Count - 1, false);
            }

            PagesChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Populate()
        {
            mAdapter.StartUpdate(this);
            for (int position = 0; position < mAdapter.Count; position++)
            {
                if (mItems.All(i => i.Position != position))
                {
                    mItems.Add(new Item { Object = mAdapter.InstantiateItem(this, position), Position = position });
                }
            }

            mItems.Sort((a, b) => a.Position.CompareTo(b.Position));
            SetPrimary();
            mAdapter.FinishUpdate(this);
        }

        private void SetPrimary()
        {
            var item = mItems.FirstOrDefault(i => i.Position == mCurItem);
            if (item != null)
            {
                mAdapter.SetPrimaryItem(this, mCurItem, item.Object);
            }
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }
    }
}

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    // Pages are fragments tagged "android:switcher:<pager id>:<item id>"; a page that goes away is detached and found again by its tag.
    public abstract class FragmentPagerAdapter : PagerAdapter
    {
        private readonly FragmentManager mManager;
        private FragmentTransaction mTransaction;
        private Fragment mPrimary;

        protected FragmentPagerAdapter(FragmentManager fm)
        {
            mManager = fm;
        }

        public abstract Fragment GetItem(int position);

        public virtual long GetItemId(int position) => position;

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            mTransaction ??= mManager.BeginTransaction();
            string name = "android:switcher:" + container.Id + ":" + GetItemId(position);
            var fragment = mManager.FindFragmentByTag(name);
            if (fragment != null)
            {
                mTransaction.Attach(fragment);
            }
            else
            {
                fragment = GetItem(position);
                mTransaction.Add(container.Id, fragment, name);
            }

            if (fragment != mPrimary)
            {
                fragment.SetMenuVisibility(false);
                fragment.UserVisibleHint = false;
            }

            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            mTransaction ??= mManager.BeginTransaction();
            mTransaction.Detach((Fragment)@object);
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            // A null object makes this throw once a primary exists, while the library accepts null
            // and just hides the old primary.
            var fragment = (Fragment)@object;
            if (fragment == mPrimary)
            {
                return;
            }

            if (mPrimary != null)
            {
                mPrimary.SetMenuVisibility(false);
                mPrimary.UserVisibleHint = false;
            }

            fragment.SetMenuVisibility(true);
            fragment.UserVisibleHint = true;
            mPrimary = fragment;
        }

        public override void FinishUpdate(ViewGroup container)
        {
            var transaction = mTransaction;
            mTransaction = null;
            // CommitNow throws after the manager has saved its state, while the library commits
            // with CommitNowAllowingStateLoss instead.
            transaction?.CommitNow();
        }

        public override bool IsViewFromObject(global::Android.Views.View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }
}
