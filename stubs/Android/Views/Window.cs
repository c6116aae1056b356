// Stands in for Android.Views.Window, menus, key and motion events.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000),
    }

    [Flags]
    public enum SoftInput
    {
        AdjustNothing = 0x30,
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public WindowManagerFlags Flags { get; set; }
    }

    // The window of an activity or dialog: a decor view holding the content frame.
    public class Window : Java.Lang.Object
    {
        /// <summary>
        /// One focused view for the whole process, shared by all windows, whereas Android keeps
        /// focus per window.
        /// </summary>
        private static View sFocused;

        public Window(Context context)
        {
            Context = context;
            DecorView = new Widget.FrameLayout(context) { Id = -1 };
            ContentFrame = new Widget.FrameLayout(context) { Id = Android.Resource.Id.Content };
            ((ViewGroup)DecorView).AddView(ContentFrame);
        }

        public Context Context { get; }

        public View DecorView { get; }

        internal Widget.FrameLayout ContentFrame { get; }

        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        public View CurrentFocus => sFocused != null && sFocused.RootView == DecorView ? sFocused : null;

        internal static View FocusOf(View view) => sFocused;

        internal static void SetFocus(View view, View focused) => sFocused = focused;

        public void AddFlags(WindowManagerFlags flags) => Attributes.Flags |= flags;

        public View FindViewById(int id) => DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => DecorView.FindViewById<T>(id);

        public void SetContentView(View view)
        {
            ContentFrame.RemoveAllViews();
            ContentFrame.AddView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        /// <summary>
        /// The layout's own root layout_width and layout_height are replaced by MATCH_PARENT,
        /// whereas Android keeps them when inflating into the content frame.
        /// </summary>
        public void SetContentView(int layoutResId) => SetContentView(LayoutInflater.From(Context).Inflate(layoutResId, ContentFrame, false));
    }

    [Flags]
    public enum GravityFlags
    {
        CenterHorizontal = 1,
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }

        Java.Lang.ICharSequence TitleFormatted { get; }

        bool IsVisible { get; }

        bool IsEnabled { get; }

        bool HasSubMenu { get; }

        ISubMenu SubMenu { get; }

        View ActionView { get; }

        Drawable Icon { get; }

        IMenuItem SetTitle(Java.Lang.ICharSequence title);

        IMenuItem SetTitle(int title);

        IMenuItem SetVisible(bool visible);

        IMenuItem SetEnabled(bool enabled);

        IMenuItem SetIcon(int iconRes);

        IMenuItem SetIcon(Drawable icon);

        IMenuItem SetActionView(View view);

        bool ExpandActionView();

        bool CollapseActionView();
    }

    public interface IMenu : IJavaObject
    {
        int Size();

        IMenuItem GetItem(int index);

        IMenuItem FindItem(int id);

        IMenuItem Add(Java.Lang.ICharSequence title);

        IMenuItem Add(int titleRes);

        IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title);

        void RemoveItem(int id);

        void Clear();
    }

    public interface ICollapsibleActionView : IJavaObject
    {
        void OnActionViewExpanded();

        void OnActionViewCollapsed();
    }

    public interface ISubMenu : IMenu
    {
        IMenuItem Item { get; }
    }

    // A plain options, popup or context menu with its items.
    public class Menu : Java.Lang.Object, ISubMenu
    {
        public List<MenuItem> Items { get; } = new List<MenuItem>();

        public Context Context { get; }

        public Menu(Context context, MenuItem owner = null)
        {
            Context = context;
            Item = owner;
        }

        public IMenuItem Item { get; }

        public int Size() => Items.Count;

        public IMenuItem GetItem(int index) => Items[index];

        public IMenuItem FindItem(int id)
        {
            foreach (var item in Items)
            {
                if (item.ItemId == id)
                {
                    return item;
                }

                var found = item.SubMenu?.FindItem(id);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        public IMenuItem Add(Java.Lang.ICharSequence title) => Add(0, 0, 0, title);

        public IMenuItem Add(int titleRes) => Add(Context.GetText(titleRes));

        public IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title)
        {
            var item = new MenuItem(Context, itemId, groupId, order);
            item.SetTitle(title);
            Items.Add(item);
            return item;
        }

        /// <summary>
        /// Removes every item with that id, whereas Android removes only the first match.
        /// </summary>
        public void RemoveItem(int id) => Items.RemoveAll(i => i.ItemId == id);

        public void Clear() => Items.Clear();
    }

    public class MenuItem : Java.Lang.Object, IMenuItem
    {
        private readonly Context mContext;
        /// <summary>
        /// groupId and order are dropped, so items have no group and Menu.Add appends them in call
        /// order, whereas Android keeps both and places items by order.
        /// </summary>
        public MenuItem(Context context, int itemId, int groupId = 0, int order = 0)
        {
            mContext = context;
            ItemId = itemId;
        }

        public int ItemId { get; }

        public Java.Lang.ICharSequence TitleFormatted { get; private set; }

        public string Title => TitleFormatted?.ToString();

        public bool IsVisible { get; private set; } = true;

        public bool IsEnabled { get; private set; } = true;

        public bool HasSubMenu => SubMenu != null;

        public ISubMenu SubMenu { get; internal set; }

        public View ActionView { get; private set; }

        public Drawable Icon { get; private set; }

        public event EventHandler<MenuItemActionEventArgs> ActionExpand;

        public event EventHandler<MenuItemActionEventArgs> ActionCollapse;

        public IMenuItem SetTitle(Java.Lang.ICharSequence title)
        {
            TitleFormatted = title;
            return this;
        }

        public IMenuItem SetTitle(int title) => SetTitle(mContext.GetText(title));

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }

        public IMenuItem SetIcon(int iconRes) => SetIcon(mContext.Resources.GetDrawable(iconRes));

        public IMenuItem SetIcon(Drawable icon)
        {
            Icon = icon;
            return this;
        }

        public IMenuItem SetActionView(View view)
        {
            ActionView = view;
            return this;
        }

        public bool ExpandActionView()
        {
            // Always returns true and ignores Handled in the event arguments, even with no action
            // view, whereas Android returns false when there is no collapsible action view or a
            // listener declines.
            ActionExpand?.Invoke(this, new MenuItemActionEventArgs(this));
            (ActionView as ICollapsibleActionView)?.OnActionViewExpanded();
            return true;
        }

        public bool CollapseActionView()
        {
            ActionCollapse?.Invoke(this, new MenuItemActionEventArgs(this));
            (ActionView as ICollapsibleActionView)?.OnActionViewCollapsed();
            return true;
        }

        public override string ToString() => Title;
    }

    public class MenuItemActionEventArgs : EventArgs
    {
        public MenuItemActionEventArgs(IMenuItem item)
        {
            Item = item;
        }

        public IMenuItem Item { get; }

        public bool Handled { get; set; } = true;
    }

    // Reads Resources/menu/*.xml into a menu.
    public class MenuInflater : Java.Lang.Object
    {
        private readonly Context mContext;

        public MenuInflater(Context context)
        {
            mContext = context;
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            var xml = mContext.Resources.OpenXml(menuRes) ?? throw new Content.Res.Resources.NotFoundException(menuRes);
            Fill(xml.Root, menu, 0);
        }

        private void Fill(System.Xml.Linq.XElement parent, IMenu menu, int groupId)
        {
            var res = mContext.Resources;
            foreach (var element in parent.Elements())
            {
                string Attr(string name) => element.Attributes().FirstOrDefault(a => a.Name.LocalName == name)?.Value;
                if (element.Name.LocalName == "group")
                {
                    Fill(element, menu, res.IdOf(Attr("id")));
                    continue;
                }

                if (element.Name.LocalName != "item")
                {
                    continue;
                }

                var item = (MenuItem)menu.Add(groupId, res.IdOf(Attr("id")), int.TryParse(Attr("orderInCategory"), out var order) ? order : 0, new Java.Lang.String(res.ResolveText(Attr("title"))));
                item.SetVisible(Attr("visible") != "false").SetEnabled(Attr("enabled") != "false");
                if (Attr("icon") != null)
                {
                    item.SetIcon(res.IdOf(Attr("icon")));
                }
                var actionClass = Attr("actionViewClass");
                if (actionClass != null)
                {
                    item.SetActionView(LayoutInflater.CreateView(mContext, actionClass, null, null));
                }

                var sub = element.Elements().FirstOrDefault(e => e.Name.LocalName == "menu");
                if (sub != null)
                {
                    item.SubMenu = new Menu(mContext, item);
                    Fill(sub, item.SubMenu, 0);
                }
            }
        }
    }

    public enum Keycode
    {
        Enter = 66,
    }

    public class KeyEvent : Java.Lang.Object
    {
        public Keycode KeyCode { get; set; }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
    }

    public class MotionEvent : Java.Lang.Object
    {
        public MotionEventActions Action { get; set; }
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper()
        {
        }

        /// <summary>
        /// The theme is ignored here and SetTheme does nothing, unlike Android, which applies it to
        /// the context.
        /// </summary>
        public ContextThemeWrapper(Context baseContext, int themeResId) : base(baseContext)
        {
        }

        protected ContextThemeWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual void SetTheme(int resid)
        {
        }
    }

    public interface ISurfaceHolderCallback : IJavaObject
    {
        void SurfaceCreated(ISurfaceHolder holder);

        void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height);

        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    public interface ISurfaceHolder : IJavaObject
    {
        void AddCallback(ISurfaceHolderCallback callback);

        void RemoveCallback(ISurfaceHolderCallback callback);
    }

    // A surface view's holder: tells its callbacks when the view is attached and detached.
    public class SurfaceView : View
    {
        private readonly SurfaceHolder mHolder = new SurfaceHolder();

        public SurfaceView(Context context) : base(context)
        {
        }

        public SurfaceView(Context context, Util.IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SurfaceView(Context context, Util.IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public SurfaceView(Context context, Util.IAttributeSet attrs, int defStyle, int defStyleRes) : base(context, attrs, defStyle, defStyleRes)
        {
        }

        protected SurfaceView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public ISurfaceHolder Holder => mHolder;

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            foreach (var callback in mHolder.Callbacks.ToArray())
            {
                callback.SurfaceCreated(mHolder);
                // Runs synchronously on attach with a fixed Rgb565 format and the view's current
                // size, which is 0 until measured or laid out, whereas Android reports the real
                // surface format and size once laid out.
                callback.SurfaceChanged(mHolder, Format.Rgb565, Width, Height);
            }
        }

        protected override void OnDetachedFromWindow()
        {
            foreach (var callback in mHolder.Callbacks.ToArray())
            {
                callback.SurfaceDestroyed(mHolder);
            }

            base.OnDetachedFromWindow();
        }

        private sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
        {
            public readonly List<ISurfaceHolderCallback> Callbacks = new List<ISurfaceHolderCallback>();

            public void AddCallback(ISurfaceHolderCallback callback)
            {
                if (!Callbacks.Contains(callback))
                {
                    Callbacks.Add(callback);
                }
            }

            public void RemoveCallback(ISurfaceHolderCallback callback) => Callbacks.Remove(callback);
        }
    }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum ShowFlags
    {
        Forced = 2,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
    }

    public enum ImeAction
    {
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }

    // The soft keyboard: the host only sees whether it is shown.
    public class InputMethodManager : Java.Lang.Object
    {
        internal static InputMethodManager Instance { get; } = new InputMethodManager();

        public bool KeyboardShown { get; private set; }

        /// <summary>
        /// The view, flags and window token are ignored, one shared flag stands for the keyboard,
        /// and ShowSoftInput always reports true.
        /// </summary>
        public bool ShowSoftInput(View view, ShowFlags flags) => KeyboardShown = true;

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) => KeyboardShown = !KeyboardShown;

        public bool HideSoftInputFromWindow(OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            var was = KeyboardShown;
            KeyboardShown = false;
            return was;
        }
    }
}
