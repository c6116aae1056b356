// Stands in for Android.Widget containers, images, progress bars, lists with their adapters, and toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected FrameLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = attrs?.GetAttributeValue(null, "orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs)
        {
        }

        protected LinearLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Orientation Orientation { get; set; }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public GravityFlags Gravity { get; set; }

            public int TopMargin { get; set; }

            public int BottomMargin { get; set; }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ScrollView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Nothing scrolls in this stub and the result is always true, whereas Android scrolls to
        /// the edge and returns whether it actually scrolled.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        
        /// <summary>
        /// As in ScrollView, this stub always gives true and does not scroll.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public class TwoLineListItem : LinearLayout
    {
        public TwoLineListItem(Context context) : base(context)
        {
        }

        public TwoLineListItem(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView Text1 => FindViewById<TextView>(Android.Resource.Id.Text1);

        public TextView Text2 => FindViewById<TextView>(Android.Resource.Id.Text2);
    }

    public class ImageView : View, IInflatable
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ImageView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Drawable Drawable { get; private set; }

        public virtual void SetImageResource(int resId) => Drawable = Context.Resources.GetDrawable(resId);

        public virtual void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(Context.Resources, bm);

        public virtual void ApplyAttributes(XmlAttributes attrs)
        {
            if (attrs.Get("src") != null)
            {
                SetImageResource(Context.Resources.IdOf(attrs.Get("src")));
            }
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
        }

        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ImageButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ProgressBar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// No clamping here, so any value is kept; Android constrains progress to the range up to
        /// Max.
        /// </summary>
        public int Progress { get; set; }

        public int Max { get; set; } = 100;

        public bool Indeterminate { get; set; }
    }

    public interface IAdapter : IJavaObject
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);

        void RegisterDataSetObserver(DataSetObserver observer);

        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        private readonly List<DataSetObserver> mObservers = new List<DataSetObserver>();

        protected BaseAdapter()
        {
        }

        protected BaseAdapter(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void RegisterDataSetObserver(DataSetObserver observer) => mObservers.Add(observer);

        public void UnregisterDataSetObserver(DataSetObserver observer) => mObservers.Remove(observer);

        public virtual void NotifyDataSetChanged()
        {
            foreach (var observer in mObservers.ToArray())
            {
                observer.OnChanged();
            }
        }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) => this[position] as Java.Lang.Object;
    }

    // A list that binds every item of its adapter as a child (no scrolling), on set and on each change.
    public abstract class AdapterView : ViewGroup
    {
        private IAdapter mAdapter;
        private readonly Observer mObserver;

        protected AdapterView(Context context) : base(context)
        {
            mObserver = new Observer(this);
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mObserver = new Observer(this);
        }

        public IAdapter RawAdapter
        {
            get => mAdapter;
            set
            {
                mAdapter?.UnregisterDataSetObserver(mObserver);
                mAdapter = value;
                mAdapter?.RegisterDataSetObserver(mObserver);
                Bind();
            }
        }
        public int Count => mAdapter?.Count ?? 0;

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public Java.Lang.Object GetItemAtPosition(int position) => mAdapter?.GetItem(position);

        protected virtual void Bind()
        {
            var old = Children.ToList();
            RemoveAllViews();
            for (var i = 0; i < Count; i++)
            {
                // Every row gets a null convertView, so adapters never receive a recycled row,
                // whereas Android's ListView reuses rows that scroll out of view.
                AddView(mAdapter.GetView(i, null, this));
            }
        }

        // A tap on a row without its own click handler.
        internal bool PerformItemClick(View row)
        {
            var position = Children.IndexOf(row);
            if (position < 0 || ItemClick == null)
            {
                return false;
            }

            ItemClick(this, new ItemClickEventArgs(this, row, position, mAdapter.GetItemId(position)));
            return true;
        }

        private sealed class Observer : DataSetObserver
        {
            private readonly AdapterView mList;

            public Observer(AdapterView list)
            {
                mList = list;
            }

            public override void OnChanged() => mList.Bind();

            public override void OnInvalidated() => mList.Bind();
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IListAdapter Adapter
        {
            get => (IListAdapter)RawAdapter;
            set => RawAdapter = value;
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast : Java.Lang.Object
    {
        // Every toast shown, oldest first; the host reads and clears it.
        public static List<Toast> Shown { get; } = new List<Toast>();

        public Toast(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public string Text { get; private set; }

        public ToastLength Duration { get; set; }

        public View View { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { Text = text, Duration = duration };

        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => MakeText(context, text?.ToString(), duration);

        public static Toast MakeText(Context context, int resId, ToastLength duration) => MakeText(context, context.GetString(resId), duration);

        public void SetText(string text) => Text = text;

        public void SetText(int resId) => Text = Context.GetString(resId);

        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset)
        {
        }

        public void Show() => Shown.Add(this);

        public void Cancel() => Shown.Remove(this);

        public override string ToString() => Text ?? (View as TextView)?.Text ?? View?.Descendants().OfType<TextView>().FirstOrDefault()?.Text;
    }

    // A popup with a content view; the host sees it in Showing while it is shown.
    public class PopupWindow : Java.Lang.Object
    {
        public static List<PopupWindow> Showing { get; } = new List<PopupWindow>();

        public PopupWindow()
        {
        }

        public PopupWindow(Context context)
        {
        }

        public PopupWindow(View contentView, int width, int height, bool focusable = false)
        {
            ContentView = contentView;
            Width = width;
            Height = height;
            Focusable = focusable;
        }

        public View ContentView { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool Focusable { get; set; }

        public bool IsShowing => Showing.Contains(this);

        public event EventHandler DismissEvent;

        /// <summary>
        /// The anchor and offsets are ignored in this stub and only the Showing record changes;
        /// Android places the popup below the anchor, shifted by the offsets.
        /// </summary>
        public void ShowAsDropDown(View anchor) => Show();

        public void ShowAsDropDown(View anchor, int xoff, int yoff) => Show();

        private void Show()
        {
            if (!IsShowing)
            {
                Showing.Add(this);
            }
        }

        public void Dismiss()
        {
            if (Showing.Remove(this))
            {
                DismissEvent?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace Android.Database
{
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged()
        {
        }

        public virtual void OnInvalidated()
        {
        }
    }
}
