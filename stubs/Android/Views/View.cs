// Stands in for Android.Views.View and ViewGroup: plain objects in a tree with ids, texts, visibility and click handlers.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum LayoutDirection
    {
        Ltr = 0,
        Rtl = 1,
    }

    [Flags]
    public enum SystemUiFlags
    {
        LayoutStable = 256,
        LayoutFullscreen = 1024,
    }

    [Flags]
    public enum StatusBarVisibility
    {
    }

    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }

        void RequestLayout();
    }

    public partial class View : Java.Lang.Object
    {
        private ViewStates mVisibility;
        private IOnClickListener mClickListener;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context)
        {
        }

        protected View(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        public Context Context { get; private set; }

        public virtual int Id { get; set; } = -1;

        public virtual ViewStates Visibility
        {
            get => mVisibility;
            set
            {
                mVisibility = value;
            }
        }

        public virtual bool Enabled { get; set; } = true;

        public virtual bool Activated { get; set; }

        public virtual bool Selected { get; set; }

        public virtual bool Pressed { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public string ContentDescription { get; set; }

        public IViewParent Parent { get; internal set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public float Alpha { get; set; } = 1;

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        public float Elevation { get; set; }

        public int Left { get; set; }

        public int Top { get; set; }

        /// <summary>
        /// Width and Height read the measured size, which Layout overwrites, whereas Android takes
        /// them from the laid-out edges, apart from measurement.
        /// </summary>
        public int Width => MeasuredWidth;

        public int Height => MeasuredHeight;

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        public int MinimumHeight { get; set; }

        /// <summary>
        /// Fixed at 0 for width, and the height ignores any background, whereas Android uses the
        /// larger of the minimum size and the background's.
        /// </summary>
        protected int SuggestedMinimumWidth => 0;

        protected int SuggestedMinimumHeight => MinimumHeight;

        public StatusBarVisibility SystemUiVisibility { get; set; }

        public Drawable Background { get; set; }

        /// <summary>
        /// A new Binder on every call, and any ViewGroup gets one even outside a window, whereas
        /// Android returns the window's single token, or null when detached.
        /// </summary>
        public IBinder WindowToken => Parent != null || this is ViewGroup ? new Binder() : null;

        public Android.Content.Res.Resources Resources => Context.Resources;

        public Animations.Animation Animation { get; private set; }

        private ViewTreeObserver mObserver;

        public ViewTreeObserver ViewTreeObserver => mObserver ??= new ViewTreeObserver();

        public event EventHandler Click;

        public event EventHandler<LongClickEventArgs> LongClick;

        public event EventHandler<TouchEventArgs> Touch;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public bool HasOnClickListeners => Click != null || mClickListener != null;

        public void SetOnClickListener(IOnClickListener listener)
        {
            mClickListener = listener;
        }

        /// <summary>
        /// Each call adds a handler, so earlier touch listeners keep running, whereas Android
        /// replaces the previous listener.
        /// </summary>
        public void SetOnTouchListener(IOnTouchListener listener) => Touch += (s, e) => e.Handled = listener.OnTouch(this, e.Event);

        // Runs the click handlers; a row of a list with none reports an item click to its list.
        public virtual bool PerformClick()
        {
            // A disabled view does not run its handlers here. Android's performClick runs them
            // regardless of the enabled state, and with no listener it returns false rather than
            // reporting an item click to a list.
            if (!Enabled)
            {
                return false;
            }

            if (!HasOnClickListeners)
            {
                return Parent is Widget.AdapterView list && list.PerformItemClick(this);
            }

            Click?.Invoke(this, EventArgs.Empty);
            mClickListener?.OnClick(this);
            return true;
        }

        public bool PerformLongClick()
        {
            var args = new LongClickEventArgs(true);
            LongClick?.Invoke(this, args);
            return LongClick != null && args.Handled;
        }

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        public View FindViewById(int id) => id == -1 ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        // This view and every view below it, depth first.
        public IEnumerable<View> Descendants()
        {
            yield return this;
            if (this is ViewGroup group)
            {
                foreach (var child in group.Children.ToArray())
                {
                    foreach (var view in child.Descendants())
                    {
                        yield return view;
                    }
                }
            }
        }

        public bool Post(Action action)
        {
            Looper.MainLooper.Post(action);
            return true;
        }

        public bool Post(Java.Lang.IRunnable action) => Post(action.Run);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.MainLooper.PostDelayed(action, TimeSpan.FromMilliseconds(delayMillis));
            return true;
        }

        public bool PostDelayed(Java.Lang.IRunnable action, long delayMillis) => PostDelayed(action.Run, delayMillis);

        /// <summary>
        /// Does nothing, so no layout pass follows, unlike Android, which schedules one.
        /// </summary>
        public virtual void RequestLayout()
        {
        }

        /// <summary>
        /// Always takes focus and returns true, whereas Android returns false for a view that
        /// cannot take focus.
        /// </summary>
        public bool RequestFocus()
        {
            var old = Window.FocusOf(this);
            Window.SetFocus(this, this);
            old?.FocusChange?.Invoke(old, new FocusChangeEventArgs(false));
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            return true;
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) =>
            SetMeasuredDimension(GetDefaultSize(0, widthMeasureSpec), GetDefaultSize(SuggestedMinimumHeight, heightMeasureSpec));

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public static int GetDefaultSize(int size, int measureSpec) => MeasureSpec.GetMode(measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize(measureSpec);

        public static int ResolveSize(int size, int measureSpec) => MeasureSpec.GetMode(measureSpec) switch
        {
            MeasureSpecMode.Exactly => MeasureSpec.GetSize(measureSpec),
            MeasureSpecMode.AtMost => Math.Min(size, MeasureSpec.GetSize(measureSpec)),
            _ => size,
        };

        public void Layout(int l, int t, int r, int b)
        {
            Left = l;
            Top = t;
            MeasuredWidth = r - l;
            MeasuredHeight = b - t;
            OnLayout(true, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }

        public View RootView => Parent is View parent ? parent.RootView : this;

        internal void Attached(bool attached)
        {
            foreach (var view in Descendants())
            {
                if (attached)
                {
                    view.OnAttachedToWindow();
                }
                else
                {
                    view.OnDetachedFromWindow();
                }
            }
        }

        /// <summary>
        /// Padding is discarded, unlike Android, which stores it for measuring and layout.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        public void StartAnimation(Animations.Animation animation)
        {
            Animation = animation;
            animation.RunOn(this);
        }

        public void ClearAnimation()
        {
            Animation?.Cancel();
            Animation = null;
        }

        public void SetAnimation(Animations.Animation animation) => Animation = animation;

        public int ScrollY { get; set; }

        public override string ToString() => $"{GetType().Name}({Phone.IdName(Id)})";

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnLongClickListener : IJavaObject
        {
            bool OnLongClick(View v);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int)mode;

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & unchecked((int)0xc0000000));

            public static int GetSize(int measureSpec) => measureSpec & 0x3fffffff;
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public MotionEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 0x40000000,
        AtMost = unchecked((int)0x80000000),
    }

    public class ViewGroup : View, IViewParent
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ViewGroup(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public int ChildCount => Children.Count;

        public View GetChildAt(int index) => index >= 0 && index < Children.Count ? Children[index] : null;

        public Android.Animation.LayoutTransition LayoutTransition { get; set; }

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null)
            {
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            }

            Children.Insert(index < 0 || index > Children.Count ? Children.Count : index, child);
            child.Parent = this;
            child.LayoutParameters ??= new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            // Every descendant gets OnAttachedToWindow even when this group is not in a window,
            // whereas Android dispatches attach and detach only within an attached window.
            child.Attached(true);
        }

        public virtual void AddView(View child, LayoutParams lp)
        {
            child.LayoutParameters = lp;
            AddView(child, -1);
        }

        public virtual void RemoveView(View view)
        {
            if (Children.Remove(view))
            {
                view.Parent = null;
                view.Attached(false);
            }
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in Children.ToArray())
            {
                RemoveView(child);
            }
        }

        // Layout params from an element's layout_* attributes.
        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
            {
                return this;
            }

            foreach (var child in Children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// Children are never positioned here, whereas in Android this method is abstract and each
        /// layout places its children.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(Context context, IAttributeSet attrs)
            {
                Width = Size(context, attrs, "layout_width");
                Height = Size(context, attrs, "layout_height");
            }

            public int Width { get; set; }

            public int Height { get; set; }

            internal static int Size(Context context, IAttributeSet attrs, string name)
            {
                // A missing layout_width or layout_height gives WrapContent, whereas Android
                // throws a RuntimeException asking for the attribute.
                var value = attrs?.GetAttributeValue(Content.Res.Resources.AndroidNs.NamespaceName, name);
                return value switch
                {
                    null => WrapContent,
                    "match_parent" or "fill_parent" => MatchParent,
                    "wrap_content" => WrapContent,
                    _ => (int)context.Resources.ParseDimension(value),
                };
            }
        }
   }
}

namespace Android.Views
{
    // Global layout listeners hear once, on the looper turn after they are added (there is no real layout pass).
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        private readonly List<IOnGlobalLayoutListener> mListeners = new List<IOnGlobalLayoutListener>();

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener)
        {
            mListeners.Add(listener);
            Looper.MainLooper.Post(() =>
            {
                if (mListeners.Contains(listener))
                {
                    listener.OnGlobalLayout();
                }
            });
        }

        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener listener) => mListeners.Remove(listener);

        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener listener) => mListeners.Remove(listener);

        public interface IOnGlobalLayoutListener : IJavaObject
        {
            void OnGlobalLayout();
        }
    }

    public enum FocusSearchDirection
    {
        Left = 17,
        Right = 66,
    }
}

namespace Android.OS
{
    public interface IBinder : IJavaObject
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }
}
