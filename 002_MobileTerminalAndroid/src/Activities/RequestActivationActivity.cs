/*
 * Checks the typed address locally, then asks the activation service for a code. The service is
 * resolved from TinyIoC after settings built from two intent extras are registered. A server error
 * becomes a dialog message, a reply with no data brings up the server-unreachable dialog, and
 * success opens CheckEmailActivity for a result. When that screen comes back with the again flag,
 * the request is sent once more.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Mobile.Terminal.Android.Utilities;
using Mobile.Terminal.Android.Utilities.SqtaSettings;
using MobileTerminal.Extensions;
using SqtaApi.Models.MobileTerminalActivation;
using SqtaApi.Services.MobileTerminalActivation;
using SqtaApi.Settings;
using TinyIoC;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Mobile.Terminal.Android.Activities
{
    /// <summary>
    /// Asks the server to mail an activation link to the user's address, then shows CheckEmailActivity.
    /// </summary>
    [Activity]
    public class RequestActivationActivity : BaseActivity
    {
        private const int CheckEmailRequest = 1;

        /// <summary>
        /// The lookup in RequestActivation needs every reason the server can return to be a key
        /// here, because a reason not listed throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<MobileActivationCodeRequestStatus, int> ErrorMessages =
            new Dictionary<MobileActivationCodeRequestStatus, int>
            {
                { MobileActivationCodeRequestStatus.UserNotFound, Resource.String.email_not_found },
                { MobileActivationCodeRequestStatus.MultipleUsersFound, Resource.String.multiple_users_found },
                { MobileActivationCodeRequestStatus.ActivationCodeSendingFailed, Resource.String.activation_error },
                { MobileActivationCodeRequestStatus.BadRequest, Resource.String.wrong_email_format }
            };

        [InjectView(Resource.Id.EmailEditText)]
        EditText mEmailEditText;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // BaseActivity.OnResume still clears the application's restart flag, but this screen
            // is kept instead of going back to printer identification.
            SuppressRestart = true;
            SetContentView(Resource.Layout.ActivityVerifyAccount);
            // Binds the [InjectView] field and the [InjectOnClick] handler to views of the layout
            // just set, so it has to follow SetContentView.
            Cheeseknife.Inject(this);
        }

        [InjectOnClick(Resource.Id.SendActivationLink)]
        async void SendClicked(object sender, EventArgs e)
        {
            // Null text becomes an empty string. An address that is empty after trimming picks
            // fill_email, and any other address that IsEmailValid rejects picks
            // wrong_email_format.
            string email = mEmailEditText.Text?.Trim() ?? "";
            if (email.Length == 0 || !email.IsEmailValid())
            {
                ShowError(email.Length == 0 ? Resource.String.fill_email : Resource.String.wrong_email_format);
                return;
            }

            await RequestActivation(email);
        }

        private async Task RequestActivation(string email)
        {
            var container = TinyIoCContainer.Current;
            // The settings are registered before the service is resolved on the next line. A
            // missing endpoint-type extra reads as 0, which is EndpointType.Json.
            container.Register(SettingsProvider.BuildSqtaSettings(
                (EndpointType) Intent.GetIntExtra("Mobile.Terminal.Android.Activities.RequestActivationActivity.SAFEQ_ENDPOINT_TYPE", 0),
                Intent.GetStringExtra("Mobile.Terminal.Android.Activities.RequestActivationActivity.SAFEQ_ENDPOINT_ARGUMENT")));
            var response = await container.Resolve<IMobileTerminalActivationService>().RequestMobileTerminalActivationCode(email);
            // An error is checked before the data. When both Error and Data are null, the
            // server-unreachable dialog is shown with no callback.
            if (response.Error != null)
            {
                ShowError(ErrorMessages[response.Error.Reason]);
            }
            else if (response.Data == null)
            {
                Utility.ShowServerNotReachable(this, null);
            }
            else
            {
                var intent = new Intent(this, typeof(CheckEmailActivity));
                intent.PutExtra(Constants.EMAIL, email);
                // The request code lets OnActivityResult recognise this screen's answer.
                StartActivityForResult(intent, CheckEmailRequest);
            }
        }

        protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // data is null when CheckEmailActivity finishes without result data. Only a true again
            // flag sends the request again, using the field's current text.
            if (requestCode == CheckEmailRequest && data != null && data.GetBooleanExtra(Constants.AGAIN_FLAG, false))
            {
                await RequestActivation(mEmailEditText.Text.Trim());
            }
        }

        private void ShowError(int message)
        {
            // The negative button's handler is empty, so pressing it only closes the dialog.
            new AlertDialog.Builder(this)
                .SetTitle(GetString(Resource.String.activation_request_error_title))
                .SetMessage(GetString(message))
                .SetNegativeButton(GetString(Resource.String.got_it), (s, args) => { })
                .Create()
                .Show();
        }
    }
}
