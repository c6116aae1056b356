/*
 * Tells the user an activation email was sent to the address passed in the starting intent, and
 * offers to open a mail app. Both ways back return Result.Ok with AGAIN_FLAG: true from the "not
 * received" link and false from the toolbar up button, so the caller can tell whether to request
 * the email again. Views and click handlers are bound by Cheeseknife after the layout is set.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;
using Mobile.Terminal.Android.Utilities;
using NLog;
using TinyIoC;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Mobile.Terminal.Android.Activities
{
    [Activity(Label = "CheckEmailActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CheckEmailActivity : AppCompatActivity
    {

        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        [InjectView(Resource.Id.tvNotReceivedEmail)]
        TextView mNoEmailReceived;

        [InjectView(Resource.Id.btn_OpenEmail)]
        Button mOpenMailAppButton;

        [InjectView(Resource.Id.toolbar)]
        global::Android.Support.V7.Widget.Toolbar mToolbar;

        [InjectView(Resource.Id.tvEmail)]
        TextView mEmailTextView;

        private IAnalytics mAnalytics;

        protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            mAnalytics = TinyIoCContainer.Current.Resolve<IAnalytics>();

            SetContentView(Resource.Layout.check_email);

            // Must run after SetContentView, because the injected fields and InjectOnClick
            // handlers are looked up in that layout; before it they would stay null.
            Cheeseknife.Inject(this);

            SetSupportActionBar(mToolbar);

            // Activate back button
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // Remove text from title
            SupportActionBar.SetDisplayShowTitleEnabled(false);


            string email = Intent.GetStringExtra(Constants.EMAIL);
            mEmailTextView.Text = email;
        }


        [InjectOnClick(Resource.Id.tvNotReceivedEmail)]
        void NoEmailReceivedClicked(object sender, EventArgs e)
        {
            // This intent is only the result data for the caller, not started; AGAIN_FLAG true
            // reports that the user asked for the email again.
            global::Android.Content.Intent intent = new global::Android.Content.Intent(this, typeof(RequestActivationActivity));
            intent.PutExtra(Constants.AGAIN_FLAG, true);
            SetResult(global::Android.App.Result.Ok, intent);
            Finish();
        }


        [InjectOnClick(Resource.Id.btn_OpenEmail)]
        void OpenMailApp(object sender, EventArgs e)
        {
            // Builds a selector intent for the device's email app launcher; NewTask makes the mail
            // app open in its own task.
            var intent = global::Android.Content.Intent.MakeMainSelectorActivity(global::Android.Content.Intent.ActionMain, global::Android.Content.Intent.CategoryAppEmail);
            intent.AddFlags(global::Android.Content.ActivityFlags.NewTask);

            // A null resolution means no installed app handles the email category, so a dialog
            // explains this instead of starting the intent.
            if (intent.ResolveActivity(PackageManager) != null)
            {
                mAnalytics.LogEvent<UserOpenedEmailEvent>();
                StartActivity(intent);
            }
            else
            {
                logger.Info("No email appliaction installed on the device " + System.Environment.MachineName + ".");
                AlertDialog alert = new AlertDialog.Builder(this)
                    .SetIcon(Resource.Drawable.info)
                    .SetTitle(GetString(Resource.String.no_email_aplication))
                    .SetMessage(GetString(Resource.String.no_email_aplication_2))
                    .SetNegativeButton(GetString(Resource.String.cancel), (s, args) => { })
                    .Create();
                alert.Show();
            }

        }


        public override bool OnOptionsItemSelected(global::Android.Views.IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                // Up reports AGAIN_FLAG false, so returning by the toolbar does not ask for the
                // email to be resent.
                global::Android.Content.Intent resultIntent = new global::Android.Content.Intent(this, typeof(RequestActivationActivity));
                resultIntent.PutExtra(Constants.AGAIN_FLAG, false);
                SetResult(global::Android.App.Result.Ok, resultIntent);
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

    }
}
