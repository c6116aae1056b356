using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Java.Util;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities;
using Mobile.Terminal.Android.Utilities.SqtaSettings;
using NLog;
using Plugin.CurrentActivity;
using Mobile.Terminal.Android.Views;
using Plugin.Permissions;
using SqtaApi.Client;
using TinyIoC;
using Xamarin.Estimote;
using ZXing;
using ZXing.Common;
using Result = ZXing.Result;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Analytics = Mobile.Terminal.Android.Utilities.Analytics;
using System.Collections.Generic;
using Plugin.Permissions.Abstractions;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;

namespace Mobile.Terminal.Android.Fragments
{
    public class QrCodeScannerFragment : Fragment, IViewPagerFragmentLifecycle
    {
        private CameraPreview mCameraPreview;

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly IBarcodeReader mReader = BarcodeScannerCreator.Create();
        private bool mWasScanned;
        private bool mIsViewCreated;
        private ISqtaJsonConsumer mJsonConsumer;
        private IAnalytics mAnalytics;

        private bool IsAnalyzing { get; set; } = true;
        
        public override void OnAttach(Context context)
        {
            base.OnAttach(context);

            mJsonConsumer = context as ISqtaJsonConsumer;
            mAnalytics = TinyIoCContainer.Current.Resolve<IAnalytics>();
            // The host activity must implement ISqtaJsonConsumer. Attaching to any other host
            // throws.
            if (mJsonConsumer == null)
            {
                throw new InvalidCastException("Activity does not implement [ISqtaJsonConsumer] interface.");
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Limiting formats to QR codes stops the reader from trying other symbologies on every
            // frame.
            mReader.Options.PossibleFormats = new List<BarcodeFormat>()
            {
                BarcodeFormat.QR_CODE
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_qrcode_scanner, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            mIsViewCreated = true;
            mCameraPreview = view.FindViewById<CameraPreview>(Resource.Id.camera_preview);
        }

        /// <summary>
        /// Measures the time since the last frame was handed to the decoder. Frames arriving within
        /// 500 ms are dropped. At 30 frames per second, that means about one frame in fifteen is
        /// decoded.
        /// </summary>
        Stopwatch framePacer = new Stopwatch();

        public override async void OnResume()
        {
            base.OnResume();

            // When permission is denied, the camera is not started and no frame handler is set.
            if (await this.RequestCameraPermissions())
            {
                // Restarting the pacer makes the first decode wait at least 500 ms after resuming.
                framePacer.Restart();

                // reset some values in case something was left from the previous run
                mWasScanned = false; // to be able to open already scanned codes if QR Code scanning was left without 
                ResumeAnalysis();
                // these methods actually does resuming of the all camera resources
                // we need to set the listener only after the camera is resumed, we cannot set it on Create method
                mCameraPreview.InitializeCamera();
                mCameraPreview.StartCameraPreview();
                mCameraPreview.OnImagePreviewHandler = HandleOnPreviewFrameReady;
            }

        }

        private async Task<bool> RequestCameraPermissions()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync<CameraPermission>();
            if (status != PermissionStatus.Granted)
            {
                //Request permissions
                status = await CrossPermissions.Current.RequestPermissionAsync<CameraPermission>();
            }

            return status == PermissionStatus.Granted;
        }

        private bool CanAnalyzeFrame()
        {
            return IsAnalyzing && framePacer.ElapsedMilliseconds > 500;
        }

        private void HandleOnPreviewFrameReady(byte[] bytes, Size previewSize)
        {

            if (!this.CanAnalyzeFrame())
                return;

            // Restarting here counts the 500 ms from when a decode starts, not from when it ends.
            this.framePacer.Restart();

            // Decoding runs off the camera callback thread. A failed decode is only logged, and
            // the frame is dropped.
            Task.Run(() => 
            {
                DecodeFrame(bytes,previewSize);
            }
            ).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    logger.Debug("DecodeFrame exception occurs");
                }
                task.Dispose();
            });
        }

        private void DecodeFrame(byte[] bytes, Size previewSize) 
        { 
            // we need to set the preview stream width and height, otherwise only square portion is scanned,
            // rest is ignored from analysis. Therefore, we need to pass the original width of the preview frame,
            // plus of course the actual height to be able to process analysis 
            Result result = this.mReader.Decode(bytes, previewSize.Width, previewSize.Height,
                RGBLuminanceSource.BitmapFormat.Unknown);

            // No code, or a code with empty text: this frame is ignored and analysis continues.
            if (result == null || string.IsNullOrEmpty(result.Text))
                return;

            // An invalid code pauses analysis. Only the dialog's OK button or cancelling it
            // resumes analysis.
            if (IsInvalidEndpoint(EndpointType.Json, result.Text))
            {
                mAnalytics.LogEvent(new QrCodeScannedEvent(false));
                PauseAnalysis();
                return;
            }

            // Further codes are ignored until ProcessSqtaJson has finished. OnResume also resets
            // this flag. The lock makes its check and set one step, as two decodes may end at once.
            lock (mReader)
            {
                if (!mWasScanned)
                {
                    //Just to not to process codes just after they were already scanned              
                    mWasScanned = true;
                    //ViewPager has to be scrolled to next fragment on UI thread
                    Activity?.RunOnUiThread((async () =>
                    {
                        // OnDetach sets this to null, so a callback queued before detaching skips
                        // processing.
                        if (mJsonConsumer != null)
                        {
                            mAnalytics.LogEvent(new QrCodeScannedEvent(true));
                            await mJsonConsumer.ProcessSqtaJson(result.Text);
                            mWasScanned = false;
                        }
                    }));
                }
            }
        }

        public override void OnPause()
        {
            // Analysis is paused first, so frames that arrive while the fragment pauses are
            // ignored.
            PauseAnalysis();
            base.OnPause();
            // Pause the Camera preview. Otherwise the camera would be kept in the memory even when the screen is off.
            mCameraPreview.StopCameraPreview();
        }

        private bool IsInvalidEndpoint(EndpointType dataType, string endpoint)
        {
            // A null result means the scanned text cannot be turned into settings for this
            // endpoint type.
            if (SettingsProvider.BuildSqtaSettings(dataType, endpoint) == null)
            {
                Activity?.RunOnUiThread(() =>
                {
                    // Checked again here because the fragment may have detached between posting
                    // this and it running.
                    if (Activity == null)
                    {
                        return;
                    }

                    var dialog = new AlertDialog.Builder(Activity)
                       .SetIcon(Resource.Drawable.ic_permission_dialog_icon_white)
                       .SetTitle(GetString(Resource.String.InvalidQrCodeText))
                       .SetMessage(GetString(Resource.String.XmlBarcodePronounce))
                       .SetNeutralButton(GetString(Resource.String.OkButtonText), ((s, args) =>
                       {
                           ResumeAnalysis();
                       }))
                       .SetCancelable(true)
                       .Create();
                    dialog.CancelEvent += (sender, args) =>
                    {
                        this.ResumeAnalysis();
                    };

                    dialog.Show();
                });


                logger.Info($"Invalid Endpoint: {endpoint}, type: {dataType}");
                return true;
            }

            return false;
        }

        private void ResumeAnalysis() { IsAnalyzing = true; }
        private void PauseAnalysis() { IsAnalyzing = false; }

        public override void OnDetach()
        {
            PauseAnalysis();
            mJsonConsumer = null;
            mCameraPreview.StopCameraPreview();
            base.OnDetach();
        }

        #region IViewPagerFragmentLifecycle implementation
        public void OnPauseFragment()
        {
            // Calls that come before the view exists are ignored. Switching pages only toggles
            // analysis and leaves the camera running.
            if(this.mIsViewCreated && IsAnalyzing)
            {
                this.PauseAnalysis();
            }
        }

        public void OnResumeFragment()
        {
            if(this.mIsViewCreated && !IsAnalyzing)
            {
                this.ResumeAnalysis();
            }
        }
        #endregion
    }
}
