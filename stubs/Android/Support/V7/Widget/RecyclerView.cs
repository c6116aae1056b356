// Stands in for the Android Support library: RecyclerView with its Adapter, ViewHolder and LinearLayoutManager (v7).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    // No scrolling: on SetAdapter and after each Notify* call (on the next looper turn, as a layout pass) every position
    // is bound and the item views are the children in position order. Holders are reused by view type.
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        private readonly List<ViewHolder> mHolders = new List<ViewHolder>();
        private Adapter mAdapter;
        private LayoutManager mLayout;
        private bool mLayoutPosted;

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetAdapter(Adapter adapter)
        {
            mAdapter?.Observers.Remove(this);
            mAdapter = adapter;
            adapter?.Observers.Add(this);
            mHolders.ForEach(h => h.Position = -1);
            mHolders.Clear();
            RemoveAllViews();
            RequestItemsLayout();
        }

        public Adapter GetAdapter() => mAdapter;

        public void SetLayoutManager(LayoutManager layout)
        {
            mLayout = layout;
            if (layout != null)
            {
                layout.RecyclerView = this;
            }
        }

        public LayoutManager GetLayoutManager() => mLayout;

        internal void RequestItemsLayout()
        {
            if (mLayoutPosted)
            {
                return;
            }

            mLayoutPosted = true;
            new Handler(Looper.MainLooper).Post(LayoutItems);
        }

        /// <summary>
        /// Items are laid out even when no LayoutManager is set, whereas the library skips layout
        /// without one.
        /// </summary>
        private void LayoutItems()
        {
            mLayoutPosted = false;
            var pool = mHolders.ToList();
            pool.ForEach(h => h.Position = -1);
            mHolders.Clear();
            RemoveAllViews();
            if (mAdapter == null)
            {
                return;
            }

            for (int position = 0; position < mAdapter.ItemCount; position++)
            {
                int type = mAdapter.GetItemViewType(position);
                var holder = pool.FirstOrDefault(h => h.ItemViewType == type);
                if (holder != null)
                {
                    pool.Remove(holder);
                }
                else
                {
                    holder = mAdapter.OnCreateViewHolder(this, type);
                    holder.ItemViewType = type;
                }

                holder.Position = position;
                mHolders.Add(holder);
                AddView(holder.ItemView);
                mAdapter.OnBindViewHolder(holder, position);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Observers = new List<RecyclerView>();

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position) => 0;

            private void Changed() => Observers.ForEach(r => r.RequestItemsLayout());

            public void NotifyDataSetChanged() => Changed();

            /// <summary>
            /// Positions and counts are ignored: any Notify* call rebinds the whole list and runs
            /// no item animations, unlike the library.
            /// </summary>
            public void NotifyItemChanged(int position) => Changed();

            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Changed();

            public void NotifyItemInserted(int position) => Changed();

            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Changed();

            public void NotifyItemRemoved(int position) => Changed();

            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Changed();

            public void NotifyItemMoved(int fromPosition, int toPosition) => Changed();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            internal int Position = -1;

            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView));
            }

            public View ItemView { get; }

            /// <summary>
            /// Both give the last bound position, while in the library AdapterPosition already
            /// reflects pending adapter changes before the next layout.
            /// </summary>
            public int AdapterPosition => Position;

            public int LayoutPosition => Position;

            public int ItemViewType { get; internal set; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView RecyclerView;

            public int ItemCount => RecyclerView?.GetAdapter()?.ItemCount ?? 0;
        }
    }

    // Every item is laid out, so all of them count as completely visible.
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }

        public int FindFirstCompletelyVisibleItemPosition() => ItemCount > 0 ? 0 : -1;

        public int FindLastCompletelyVisibleItemPosition() => ItemCount - 1;
    }
}
