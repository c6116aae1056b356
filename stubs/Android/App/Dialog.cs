// Stands in for Android.App.Dialog: a window the host sees in Dialog.Showing, with title, message and pressable buttons.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    // A button or list item of a dialog that the host can press.
    public class DialogButton
    {
        public DialogButton(string text, Action press, int which = 0)
        {
            Text = text;
            Press = press;
            Which = which;
        }

        public string Text { get; }

        public Action Press { get; }

        // DialogInterface.ButtonPositive/Negative/Neutral, or the item index.
        public int Which { get; }

        public override string ToString() => Text;
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private bool mCreated;
        private Window mWindow;

        // Dialogs on screen, oldest first.
        public static List<Dialog> Showing { get; } = new List<Dialog>();

        public Dialog(Context context)
        {
            Context = context;
            OwnerActivity = context as Activity;
        }

        /// <summary>
        /// The theme id is ignored in this stub; Android styles the dialog with it.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context)
        {
        }

        protected Dialog(Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener) : this(context)
        {
            Cancelable = cancelable;
            if (cancelListener != null)
            {
                CancelEvent += (s, e) => cancelListener.OnCancel(this);
            }
        }

        protected Dialog(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        public Context Context { get; }

        public Activity OwnerActivity { get; set; }

        public Window Window => mWindow ??= new Window(Context);

        public LayoutInflater LayoutInflater => LayoutInflater.From(Context);

        public bool IsShowing => Showing.Contains(this);

        public bool Cancelable { get; private set; } = true;

        public bool CanceledOnTouchOutside { get; private set; } = true;

        // What the host prints and presses; subclasses (alert, material, progress dialogs) fill these.
        public virtual string TitleText { get; set; }

        public virtual string MessageText { get; set; }

        public List<DialogButton> Buttons { get; } = new List<DialogButton>();

        public List<DialogButton> Items { get; } = new List<DialogButton>();

        // The content view, if the dialog has one (custom layouts, progress dialogs).
        public View ContentView => Window.ContentFrame.ChildCount > 0 ? Window.ContentFrame.GetChildAt(0) : null;

        public event EventHandler ShowEvent;

        public event EventHandler DismissEvent;

        public event EventHandler CancelEvent;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetCanceledOnTouchOutside(bool cancel) => CanceledOnTouchOutside = cancel;

        public virtual void SetTitle(int titleId) => TitleText = Context.GetString(titleId);

        public virtual void SetTitle(string title) => TitleText = title;

        public virtual void SetTitle(Java.Lang.ICharSequence title) => TitleText = title?.ToString();

        public void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public void SetContentView(View view) => Window.SetContentView(view);

        /// <summary>
        /// The layout params are dropped here; Android applies them to the view.
        /// </summary>
        public void SetContentView(View view, ViewGroup.LayoutParams @params) => Window.SetContentView(view);

        public View FindViewById(int id) => Window.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => Window.FindViewById<T>(id);

        /// <summary>
        /// Always true here and changes nothing; Android reports whether the feature is supported
        /// and throws when the call comes after content was added.
        /// </summary>
        public bool RequestWindowFeature(int featureId) => true;

        /// <summary>
        /// Each call here adds another handler, so earlier listeners keep firing; Android keeps
        /// only the last listener set. SetOnCancelListener below behaves the same way.
        /// </summary>
        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => DismissEvent += (s, e) => listener?.OnDismiss(this);

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => CancelEvent += (s, e) => listener?.OnCancel(this);

        public virtual void Show()
        {
            if (!mCreated)
            {
                mCreated = true;
                OnCreate(null);
            }

            if (IsShowing)
            {
                return;
            }

            Showing.Add(this);
            OnStart();
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Hide() => Showing.Remove(this);

        public virtual void Dismiss()
        {
            if (!mCreated)
            {
                return;
            }

            var wasShowing = Showing.Remove(this);
            OnStop();
            if (wasShowing)
            {
                DismissEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        // The back key on a dialog: cancels it when cancelable.
        public virtual void OnBackPressed()
        {
            if (Cancelable)
            {
                Cancel();
            }
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnStop()
        {
        }

        // Title, message, items and buttons as the host prints them.
        public override string ToString() =>
            string.Join(" | ", new[] { TitleText, MessageText }.Concat(Items.Select(i => i.Text)).Concat(Buttons.Select(b => "[" + b.Text + "]")).Where(s => !string.IsNullOrEmpty(s)));
    }
}
