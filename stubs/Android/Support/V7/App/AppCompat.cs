// Stands in for the Android Support library: AppCompatActivity, its ActionBar and AlertDialog (v7).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }

        // The toolbar shows the activity's title; its navigation button reaches OnOptionsItemSelected as android:id/home.
        public void SetSupportActionBar(Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
            if (toolbar != null)
            {
                toolbar.Title ??= Title;
                toolbar.NavigationClick += (sender, args) => OnOptionsItemSelected(toolbar.HomeItem);
            }
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        private readonly Toolbar mToolbar;

        internal ActionBar(Toolbar toolbar)
        {
            mToolbar = toolbar;
        }

        public string Title
        {
            get => mToolbar.Title;
            set => mToolbar.Title = value;
        }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => mToolbar.NavigationButton.Visibility = showHomeAsUp ? ViewStates.Visible : ViewStates.Gone;

        public void SetDisplayShowTitleEnabled(bool showTitle) => mToolbar.TitleView.Visibility = showTitle ? ViewStates.Visible : ViewStates.Gone;

        /// <summary>
        /// Does nothing here, while in the library this display option shows or hides the home icon
        /// or logo.
        /// </summary>
        public void SetDisplayShowHomeEnabled(bool showHome)
        {
        }
    }

    // Title, message, items and buttons go to the Dialog's TitleText, MessageText, Items and Buttons that the host prints
    // and presses; GetButton(which) gives a Button (id android:id/button1, 2, 3) whose PerformClick runs the handler and dismisses.
    public class AlertDialog : Android.App.Dialog
    {
        private readonly Dictionary<int, Button> mButtons = new Dictionary<int, Button>();

        protected AlertDialog(Context context) : base(context)
        {
        }

        public int IconId { get; private set; }

        /// <summary>
        /// The icon id is only stored and never drawn, while the library shows the icon beside the
        /// title.
        /// </summary>
        public void SetIcon(int resId) => IconId = resId;

        public void SetMessage(string message) => MessageText = message;

        public void SetView(View view) => SetContentView(view);

        public Button GetButton(int whichButton) => mButtons.TryGetValue(whichButton, out var button) ? button : null;

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context) { Id = global::Android.Resource.Id.Button1 - 1 - whichButton, Text = text };
            button.Click += (sender, args) =>
            {
                handler?.Invoke(this, new DialogClickEventArgs(whichButton));
                Dismiss();
            };
            mButtons[whichButton] = button;
            Buttons.RemoveAll(b => b.Which == whichButton);
            Buttons.Add(new Android.App.DialogButton(text, () => button.PerformClick(), whichButton));
        }

        private void SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
        {
            for (int i = 0; i < items.Length; i++)
            {
                int which = i;
                Items.Add(new Android.App.DialogButton(items[i], () =>
                {
                    handler?.Invoke(this, new DialogClickEventArgs(which));
                    Dismiss();
                }, which));
            }
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context mContext;
            private readonly List<Action<AlertDialog>> mSteps = new List<Action<AlertDialog>>();
            private bool mCancelable = true;

            public Builder(Context context)
            {
                mContext = context;
            }

            public Context Context => mContext;

            private Builder Step(Action<AlertDialog> step)
            {
                mSteps.Add(step);
                return this;
            }

            public Builder SetTitle(string title) => Step(d => d.SetTitle(title));

            public Builder SetTitle(int titleId) => SetTitle(mContext.GetString(titleId));

            public Builder SetMessage(string message) => Step(d => d.SetMessage(message));

            public Builder SetMessage(int messageId) => SetMessage(mContext.GetString(messageId));

            public Builder SetIcon(int iconId) => Step(d => d.SetIcon(iconId));

            public Builder SetView(View view) => Step(d => d.SetView(view));

            public Builder SetView(int layoutResId) => Step(d => d.SetView(LayoutInflater.From(mContext).Inflate(layoutResId, null)));

            public Builder SetCancelable(bool cancelable)
            {
                mCancelable = cancelable;
                return this;
            }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetItems(items, handler));

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton(DialogInterface.ButtonPositive, text, handler));

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(mContext.GetString(textId), handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton(DialogInterface.ButtonNegative, text, handler));

            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(mContext.GetString(textId), handler);

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton(DialogInterface.ButtonNeutral, text, handler));

            public Builder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNeutralButton(mContext.GetString(textId), handler);

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(mContext);
                mSteps.ForEach(step => step(dialog));
                dialog.SetCancelable(mCancelable);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}
