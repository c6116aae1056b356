/*
 * Shows one print job's details and lets the user change its finishing options, saving each change
 * to the job service as soon as it is made. OnCreate reads the job id from the intent and starts
 * ShowJobInfo on a background task. ShowJobInfo fetches the job detail and the options the device
 * offers, then goes back to the UI thread and calls SetUpLayout, which fills every row. Each row
 * handler writes into mJob.FinishingOptions and sends the whole model through
 * ApplyFinishingOptions. The billing code comes back from BillingCodeActivity through
 * OnActivityResult, and the activity is itself the image-loader listener for the job preview.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using Com.Nostra13.Universalimageloader.Core.Listener;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;
using MobileTerminal.SharedLocalization;
using Mobile.Terminal.Android.Utilities;
using NLog;
using SqtaApi.Client;
using SqtaApi.Compatibility;
using SqtaApi.Models.Jobs;
using SqtaApi.Models.Jobs.FO;
using SqtaApi.Services;
using SqtaApi.Services.BillingCodes;
using SqtaApi.Services.Job;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using TinyIoC;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Result = SqtaApi.Client.Result;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Mobile.Terminal.Android.Activities
{
    [Activity(Label = "@string/ApplicationName", Icon = "@drawable/ic_launcher_icon", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class FinishingOptionsActivity : BaseActivity, IImageLoadingListener
    {
        /// <summary>
        /// Passed when BillingCodeActivity is started and checked in OnActivityResult, so results
        /// from any other request are ignored.
        /// </summary>
        const short REQUEST_CODE = 6867;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shared container from which the analytics, job and billing code services are resolved.
        /// </summary>
        private readonly TinyIoCContainer mContainer = TinyIoCContainer.Current;
        private Button mPrintButton;
        private LayoutTransition mTransition;

        private ImageView mPreviewImageView;
        private View mPreviewContainer;
        private string mTitle;
        private View mLoadingLayout;

        /// <summary>
        /// Set in OnCreate from the intent and used in every service call below.
        /// </summary>
        private long mJobId;
        /// <summary>
        /// Stays null until ShowJobInfo has loaded and checked the job. SetUpLayout and all row
        /// handlers dereference it, so they must only run after that load.
        /// </summary>
        private JobDetailModel2D mJob;
        /// <summary>
        /// Holds the options the device offers (AvailableFinishingOptions), while
        /// mJob.FinishingOptions holds the choices made for this job.
        /// </summary>
        private FinishingOptionsModel mFinishingOptions;

        /// <summary>
        /// Resolved inside ShowJobInfo on the background task, not in OnCreate. PrintJob and
        /// ApplyFinishingOptions use it afterwards.
        /// </summary>
        private IJobService mJobService;

        private ScrollView mScrollView;
        IAnalytics mAnalytics;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            mAnalytics = mContainer.Resolve<IAnalytics>();

            SetContentView(Resource.Layout.activity_finishing_options);
            Utility.HandleStatusBar(this);
            SetSupportActionBar(FindViewById<Toolbar>(Resource.Id.toolbar));

            Bundle extras = Intent.Extras;
            // Without a job id nothing can be loaded, so the activity logs the error and closes
            // before any views are wired.
            if (!extras.ContainsKey(Constants.JOB_ITEM_ARGUMENT_KEY_ID))
            {
                logger.Error("Job id argument was not sent");
                Finish();
                return;
            }

            mJobId = extras.GetLong(Constants.JOB_ITEM_ARGUMENT_KEY_ID);
            mLoadingLayout = FindViewById(Resource.Id.loadLayout);

            mScrollView = FindViewById<ScrollView>(Resource.Id.scroll_view);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            // Falls back to an empty string. SetUpLayout later replaces it with the job's own
            // title.
            string title = extras.GetString(Constants.JOB_ITEM_ARGUMENT_KEY_TITLE, "");
            SupportActionBar.Title = title;

            // The network calls run on the thread pool so OnCreate is not blocked. The rest of
            // OnCreate keeps running, so the print button handler is attached before the job has
            // loaded.
            Task.Run(() => ShowJobInfo(mJobId));

            ViewGroup container = FindViewById<ViewGroup>(Resource.Id.topLayout);
            mTransition = container.LayoutTransition;
            // Enables animation for size changes of the children of the top layout, such as rows
            // that grow or shrink.
            mTransition.EnableTransitionType(LayoutTransitionType.Changing);

            mPrintButton = FindViewById<Button>(Resource.Id.button_print_job);
            mPrintButton.Click += (sender, args) => PrintJob();
        }

        /// <summary>
        /// async void because it is only called from the button's Click handler.
        /// </summary>
        private async void PrintJob()
        {
            logger.Info($"Print job, id: [{mJobId}]");

            // Shows a dialog that cannot be dismissed by tapping outside it, and whose only button
            // closes the activity. Show does not block, so the print transaction request below is
            // sent while the dialog is visible.
            new AlertDialog.Builder(this)
                .SetCancelable(false)
                .SetIcon(Resource.Drawable.ic_cross_white)
                .SetTitle(GetString(Resource.String.error_no_print_time_title))
                .SetMessage(GetString(Resource.String.error_no_print_time_message))
                .SetNegativeButton(GetString(Resource.String.alert_cancel),
                    (a, c) =>
                    {
                        Finish();
                    })
                .Create()
                .Show();

                // The service takes a set of job ids, so the single id is wrapped in a one-element
                // array.
                var result = await mJobService.CreateNewPrintTransaction(new[] { mJobId });
                // On any result other than Succeeded, the error dialog is shown and neither the
                // analytics event nor the broadcast is sent.
                if (result != Result.Succeeded)
                {
                    logger.Error($"Error while printing jobs: {mJobId}");
                    ShowErrorDialog(result);
                    return;
                }

            mAnalytics.LogEvent<PrintJobPrintedFromDetailScreenEvent>();

            SendJobPrinted(mJobId);
        }

        /// <summary>
        /// Sends an in-process local broadcast carrying the printed job id, which lets other
        /// screens in the app react to the print.
        /// </summary>
        private void SendJobPrinted(long jobId)
        {
            var intent = new Intent(Constants.INTENT_BROADCAST_PRINTED);
            intent.PutExtra(Constants.ARGUMENT_BROADCAST_PRINTED, jobId);
            LocalBroadcastManager.GetInstance(this).SendBroadcast(intent);
        }

        protected override async void OnActivityResult(int requestCode, global::Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Returns early for results from other requests and for cancelled picks.
            if (requestCode != REQUEST_CODE || resultCode != global::Android.App.Result.Ok)
            {
                return;
            }

            // Without an id extra, the current billing code stays unchanged.
            if (data == null || !data.HasExtra(Constants.BILLING_CODE_RESULT_ID))
            {
                return;
            }

            string description = data.GetStringExtra(Constants.BILLING_CODE_RESULT_DESCRIPTION);
            // -1 is only a fallback, since the extra's presence was checked above.
            long id = data.GetLongExtra(Constants.BILLING_CODE_RESULT_ID, -1);
            // The label is updated before the server call, so it shows the new code even if saving
            // fails. A null description shows the "no billing code" text.
            FindViewById<ViewGroup>(Resource.Id.billing_code).FindViewById<TextView>(Resource.Id.item_description).Text = description ?? GetString(Resource.String.no_billing_code);

            logger.Info($"Billing code selected id: {id}, name: {description}");

            // Sends both the id and the description for this job, and awaits the result on the UI
            // thread's context.
            var result = await mContainer.Resolve<IBillingCodesService>().SetBillingCodeForJob(mJobId, id, description);

            if (result != Result.Succeeded)
            {
                logger.Error("Billing code could not be set");
                ShowErrorDialog(result);
                return;
            }

            logger.Info("Billing code set for session");
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Home is the up arrow enabled in OnCreate. It closes this screen instead of
                // navigating to a parent activity.
                case global::Android.Resource.Id.Home:
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Runs off the UI thread through Task.Run. The two requests are sequential: job detail
        /// first, then finishing options. All view work is moved into RunOnUiThread, because
        /// Android views may only be touched from the UI thread.
        /// </summary>
        private async void ShowJobInfo(long jobId)
        {
            mJobService = mContainer.Resolve<IJobService>();

            logger.Info($"Loading job wwith id: {jobId}");
            var jobDetailResult = await mJobService.RetrieveJobDetail(jobId);

            var finishingOptionsResult = await mJobService.RetrieveFinishingOptions(jobId);

            RunOnUiThread(() =>
            {
                // Checks run in a fixed order: detail result, detail data, options result, options
                // data. The first failure returns without calling SetUpLayout, so the rows are
                // never filled.
                if (!ValidateResult(jobDetailResult.Result))
                {
                    return;
                }

                // The as cast gives null when the data is not a JobDetailModel2D, and that case is
                // logged the same way as missing data.
                mJob = jobDetailResult.Data as JobDetailModel2D;
                if (mJob == null)
                {
                    logger.Error("Job could not be received");
                    return;
                }

                if (!ValidateResult(finishingOptionsResult.Result))
                {
                    return;
                }

                // Only reached when both requests succeeded and the job is known, so SetUpLayout
                // can rely on both fields.
                mFinishingOptions = finishingOptionsResult.Data;
                if (mFinishingOptions == null)
                {
                    logger.Error("FinishingOptions could not be received");
                    return;
                }

                SetUpLayout();
            });
        }

        private void SetUpLayout()
        {
            // Printing is disabled for jobs that are not compatible with this device.
            mPrintButton.Enabled = mJob.CompatibleWithDevice;
            mPreviewImageView = FindViewById<ImageView>(Resource.Id.job_preview);
            mPreviewContainer = FindViewById(Resource.Id.preview_container);

            // A null title becomes empty. mTitle is later passed to the preview screen.
            mTitle = mJob.Title ?? "";
            SupportActionBar.Title = mTitle;

            var jobSettings = mJob.FinishingOptions;

            SetUpColor(jobSettings.Color);

            // Total page count. Color 3 and black-and-white 5 give 8. Only black-and-white 5 gives
            // 5. Only color gives the color count. Both null gives null, which the page range row
            // handles.
            int? pages = mJob.PagesColor;
            if (mJob.PagesBw != null)
            {
                pages = pages != null
                    ? (pages + mJob.PagesBw)
                    : mJob.PagesBw.Value;
            }

            SetUpCopies(jobSettings.Copies);
            SetUpPageRange(pages, jobSettings.PageRange);
            SetUpSides(jobSettings.Side);

            // The title, date, owner and queue rows are informational, so they are disabled and
            // show text only.
            var title = FindViewById<ViewGroup>(Resource.Id.job_title);
            title.Enabled = false;
            SetupItem(title, null, Resource.String.job_title, mJob.Title);
            var date = FindViewById<ViewGroup>(Resource.Id.modification_date);
            date.Enabled = false;
            // The accepted time is formatted with the installed UI culture, not with a fixed
            // format.
            SetupItem(date, null, Resource.String.modification_date, mJob.AcceptedAt.ToString(CultureInfo.InstalledUICulture));
            var owner = FindViewById<ViewGroup>(Resource.Id.jobOwner);
            owner.Enabled = false;
            SetupItem(owner, null, Resource.String.owner_text, mJob.Owner);
            var queue = FindViewById<ViewGroup>(Resource.Id.queue);
            queue.Enabled = false;
            // A null or empty queue is shown as the "no queues" label.
            var queueName = string.IsNullOrEmpty(mJob.Queue) ? GetString(Resource.String.no_queues_label) : mJob.Queue;
            SetupItem(queue, null, Resource.String.queue_title, queueName);

            var billingCode = FindViewById<ViewGroup>(Resource.Id.billing_code);
            // When the feature is off, the row is only hidden. Its click handler is still attached
            // below.
            if (!FeatureExtension.IsAvailable(Feature.BillingCodes))
            {
                billingCode.Visibility = ViewStates.Gone;
            }
            // Opens the billing code picker for a result. The pick arrives in OnActivityResult
            // under REQUEST_CODE.
            billingCode.Click += (sender, args) => {
                Intent intent = new Intent(this, typeof(BillingCodeActivity));
                Utility.StartActivityForResultWithAnimation(this, intent, REQUEST_CODE);
            };

            // The arrow is shown on this row only, since it is the one that opens another screen.
            SetupItem(billingCode, null, Resource.String.billing_code, mJob.BillingCode ?? GetString(Resource.String.no_billing_code), true);

            SetUpStapling(jobSettings.Staple);
            SetUpPunching(jobSettings.PunchHoles);
            SetUpBinding(jobSettings.Binding);
            SetUpFolding(jobSettings.Folding);

            // The preview is set up last. SetUpPreview or the loader callbacks hide the loading
            // layout.
            SetUpPreview(mJob);
        }

        private void SetUpColor(JobColor currentColor)
        {
            ViewGroup color = FindViewById<ViewGroup>(Resource.Id.color);

            // With a threshold of 1, a missing list or a list with exactly one color makes the row
            // static, showing the job's current color.
            if (UnavailableFinishingOptions(color, mFinishingOptions?.AvailableFinishingOptions?.Colors?.ToArray(), 1, Resource.Drawable.ic_color_job, Resource.String.color_title, null, currentColor.GetJobColorString()))
            {
                return;
            }

            // The placeholder description is replaced a few lines below by the job's current
            // color.
            SetupItem(color, Resource.Drawable.ic_color_job, Resource.String.color_title, GetString(Resource.String.non_selected), false);
            var arrowUp = color.FindViewById(Resource.Id.up_arrow_view);
            var arrowDown = color.FindViewById(Resource.Id.down_arrow);
            var description = color.FindViewById<TextView>(Resource.Id.item_description);
            var buttonColor = color.FindViewById<Button>(Resource.Id.button_left);
            var buttonBlackWhite = color.FindViewById<Button>(Resource.Id.button_right);

            buttonColor.Text = JobColor.Color.GetJobColorString();
            // The analytics event is logged after the save is awaited. It is logged even when the
            // save failed, because ApplyFinishingOptions only shows a dialog on failure.
            buttonColor.Click += async (sender, args) =>
            {
                await ApplyColorFinishingOption(color, JobColor.Color, description);
                mAnalytics.LogEvent(new ColorChangedEvent(JobColor.Color.ToString()));
            };
            buttonBlackWhite.Text = JobColor.BlackAndWhite.GetJobColorString();
            buttonBlackWhite.Click += async (sender, args) =>
            {
                await ApplyColorFinishingOption(color, JobColor.BlackAndWhite, description);
                mAnalytics.LogEvent(new ColorChangedEvent(JobColor.BlackAndWhite.ToString()));
            };

            description.Text = mJob.FinishingOptions.Color.GetJobColorString();
            FinishingOptionsViewUtil.SetUpSlideDown(color, mScrollView, arrowUp, arrowDown, description, this);
            
            // On every tap of the row, the two buttons are re-marked so that only the one matching
            // the job's current color is activated.
            color.Click += (sender, args) =>
            {
                buttonColor.Activated = JobColor.Color == mJob.FinishingOptions.Color;
                buttonBlackWhite.Activated = JobColor.BlackAndWhite == mJob.FinishingOptions.Color;
            };
        }

        /// <summary>
        /// Updates the model and label first, then clicks the row so its click handling runs, and
        /// only then waits for the server save. The UI reacts without waiting for the network.
        /// </summary>
        private async Task ApplyColorFinishingOption(View colorView, JobColor jobColor, TextView description)
        {
            mJob.FinishingOptions.Color = jobColor;
            description.Text = jobColor.GetJobColorString();
            colorView.PerformClick();
            await ApplyFinishingOptions(mJob.FinishingOptions);
        }

        private void SetUpPageRange(int? pages, PageRangeTransferModel currentPageRange)
        {
            ViewGroup pageRange = FindViewById<ViewGroup>(Resource.Id.page_range);
            var desc = pageRange.FindViewById<TextView>(Resource.Id.item_description);

            // With the feature off, the row only shows the total page count, or an empty string
            // when the count is unknown, and cannot be edited.
            if (!FeatureExtension.IsAvailable(Feature.PageRange))
            {
                Utility.SetupItem(pageRange, Resource.Drawable.ic_page_range_job, GetString(Resource.String.page_range_title), pages?.ToString() ?? "", false);
                return;
            }

            FinishingOptionsViewUtil.SetupItemPageRange(pageRange, mScrollView, Resource.Drawable.ic_page_range_job, GetString(Resource.String.page_range_title), pages, currentPageRange,
                async selectedPageRange =>
                {
                    // A valid range is shown and stored on the job. Otherwise the description
                    // falls back to the total page count ("0" when unknown), and both range ends
                    // are cleared before saving.
                    if (FinishingOptionsViewUtil.IsValidPageRange(selectedPageRange))
                    {
                        desc.Text = FinishingOptionsViewUtil.GetPagesString(this, pages, selectedPageRange);
                        mJob.FinishingOptions.PageRange = selectedPageRange;
                        await ApplyFinishingOptions(mJob.FinishingOptions);
                    }
                    else
                    {
                        desc.Text = pages == null ? "0" : pages.ToString();
                        mJob.FinishingOptions.PageRange.FirstPage = null;
                        mJob.FinishingOptions.PageRange.LastPage = null;
                        await ApplyFinishingOptions(mJob.FinishingOptions);
                    }
                }, this);
        }

        private void SetUpCopies(ushort currentCopies)
        {
            ViewGroup copyContainer = FindViewById<ViewGroup>(Resource.Id.copy_count);
            var desc = copyContainer.FindViewById<TextView>(Resource.Id.item_description);

            // The callback receives the chosen count, shows it, stores it on the job and saves all
            // options.
            FinishingOptionsViewUtil.SetupItemCopies(copyContainer, mScrollView, Resource.Drawable.ic_copies_job, GetString(Resource.String.copies_title), currentCopies,
                async copiesCount =>
                {
                    desc.Text = copiesCount.ToString();
                    mJob.FinishingOptions.Copies = copiesCount;
                    await ApplyFinishingOptions(mJob.FinishingOptions);
                }, this);
        }

        private void SetUpSides(JobSide currentSide)
        {
            ViewGroup sides = FindViewById<ViewGroup>(Resource.Id.jobSide);

            // Same threshold of 1 as color: a missing list or a single side leaves a static row
            // showing the current side.
            if (UnavailableFinishingOptions(sides, mFinishingOptions?.AvailableFinishingOptions?.Sides?.ToArray(), 1, Resource.Drawable.ic_sides_job, Resource.String.side_title, null, currentSide.GetJobSideString()))
            {
                return;
            }

            SetupItem(sides, Resource.Drawable.ic_sides_job, Resource.String.side_title, GetString(Resource.String.non_selected), false);
            var arrowUp = sides.FindViewById(Resource.Id.up_arrow_view);
            var arrowDown = sides.FindViewById(Resource.Id.down_arrow);
            var description = sides.FindViewById<TextView>(Resource.Id.item_description);
            var buttonSimplex = sides.FindViewById<Button>(Resource.Id.button_left);
            var buttonDuplex = sides.FindViewById<Button>(Resource.Id.button_right);

            buttonSimplex.Text = JobSide.Simplex.GetJobSideString();
            buttonSimplex.Click += async (sender, args) =>
            {
                await ApplySideFinishingOption(sides, JobSide.Simplex, description);
                mAnalytics.LogEvent(new SideChangedEvent(JobSide.Simplex.ToString()));
            };

            buttonDuplex.Text = JobSide.Duplex.GetJobSideString();
            buttonDuplex.Click += async (sender, args) =>
            {
                await ApplySideFinishingOption(sides, JobSide.Duplex, description);
                mAnalytics.LogEvent(new SideChangedEvent(JobSide.Duplex.ToString()));
            };

            description.Text = mJob.FinishingOptions.Side.GetJobSideString();
            FinishingOptionsViewUtil.SetUpSlideDown(sides, mScrollView, arrowUp, arrowDown, description, this);

            // Re-marks the Simplex and Duplex buttons on each row tap so the highlight follows the
            // last saved choice.
            sides.Click += (sender, args) =>
            {
                buttonSimplex.Activated = mJob.FinishingOptions.Side == JobSide.Simplex;
                buttonDuplex.Activated = JobSide.Duplex == mJob.FinishingOptions.Side;
            };
        }

        private async Task ApplySideFinishingOption(View sidesView, JobSide selectedSide, TextView description)
        {
            mJob.FinishingOptions.Side = selectedSide;
            description.Text = selectedSide.GetJobSideString();
            // Clicking the sides row closes the section and refreshes the highlighted button.
            sidesView.PerformClick();
            await ApplyFinishingOptions(mJob.FinishingOptions);
        }

        private void SetUpStapling(Stapling currentStaple)
        {
            ViewGroup stapling = FindViewById<ViewGroup>(Resource.Id.staple);

            // Stapling, punching, binding and folding pass a threshold of 2, so a list of exactly
            // two entries gives a static row. Longer lists become selectable buttons.
            if (UnavailableFinishingOptions(stapling, mFinishingOptions?.AvailableFinishingOptions?.Staplings?.ToArray(), 2, Resource.Drawable.ic_staple_job,
                Resource.String.staple_title, null, currentStaple.GetStaplingString()))
            {
                return;
            }

            // Returns a tuple: Item1 is the list of entries and Item2 is an index into it. The
            // entry at that index supplies the preselected value through its own Item2.
            // Stapling.Unknown is passed in as the fallback value.
            var staplesList = AvailableFinishingOptionsUtil.PrepareFinishingOptions(
                mFinishingOptions?.AvailableFinishingOptions?.Staplings?.ToArray(), currentStaple, Stapling.Unknown);

            FinishingOptionsViewUtil.SetupItemButtons(stapling, mScrollView, Resource.Drawable.ic_staple_job, GetString(Resource.String.staple_title), staplesList.Item1, staplesList.Item1[staplesList.Item2].Item2,
                async selected =>
                {
                    // Store, save, then log: the event records the choice whether or not the save
                    // succeeded.
                    mJob.FinishingOptions.Staple = selected;
                    await ApplyFinishingOptions(mJob.FinishingOptions);
                    mAnalytics.LogEvent(new StaplingChangedEvent(selected.ToString()));
                }, this);
        }

        private void SetUpPunching(Punching currentPunching)
        {
            ViewGroup punching = FindViewById<ViewGroup>(Resource.Id.punching);
            
            // Same static-row rule as stapling, applied to the offered punch hole options.
            if (UnavailableFinishingOptions(punching, mFinishingOptions?.AvailableFinishingOptions?.PunchHoles?.ToArray(), 2, Resource.Drawable.ic_punching_job,
                Resource.String.punching_title, null, currentPunching.GetPunchingString()))
            {
                return;
            }

            var punchingList = AvailableFinishingOptionsUtil.PrepareFinishingOptions(
                mFinishingOptions?.AvailableFinishingOptions?.PunchHoles?.ToArray(), currentPunching, Punching.Unknown);

            FinishingOptionsViewUtil.SetupItemButtons(punching, mScrollView, Resource.Drawable.ic_punching_job, GetString(Resource.String.punching_title), punchingList.Item1, punchingList.Item1[punchingList.Item2].Item2,
                async selected =>
                {
                    // Writes into the shared job model, so the next save of any row also carries
                    // this punching value.
                    mJob.FinishingOptions.PunchHoles = selected;
                    await ApplyFinishingOptions(mJob.FinishingOptions);
                    mAnalytics.LogEvent(new PunchingChangedEvent(selected.ToString()));
                }, this);
        }

        private void SetUpBinding(Binding currentBinding)
        {
            ViewGroup binding = FindViewById<ViewGroup>(Resource.Id.binding);
            
            // Same static-row rule, applied to the offered bindings.
            if (UnavailableFinishingOptions(binding, mFinishingOptions?.AvailableFinishingOptions?.Bindings?.ToArray(), 2, Resource.Drawable.ic_bind_job,
                Resource.String.binding_title, null, currentBinding.GetBindingString()))
            {
                return;
            }

            var bindingList = AvailableFinishingOptionsUtil.PrepareFinishingOptions(
                mFinishingOptions?.AvailableFinishingOptions?.Bindings?.ToArray(), currentBinding, Binding.Unknown);

            FinishingOptionsViewUtil.SetupItemButtons(binding, mScrollView, Resource.Drawable.ic_bind_job, GetString(Resource.String.binding_title), bindingList.Item1, bindingList.Item1[bindingList.Item2].Item2,
                async selected =>
                {
                    // Writes into the shared job model, so the next save of any row also carries
                    // this binding value.
                    mJob.FinishingOptions.Binding = selected;
                    await ApplyFinishingOptions(mJob.FinishingOptions);
                    mAnalytics.LogEvent(new BindingChangedEvent(selected.ToString()));
                }, this);
        }

        private void SetUpFolding(Folding currentFolding)
        {
            ViewGroup folding = FindViewById<ViewGroup>(Resource.Id.folding);
            
            // Same static-row rule, applied to the offered foldings.
            if (UnavailableFinishingOptions(folding, mFinishingOptions?.AvailableFinishingOptions?.Foldings?.ToArray(), 2, Resource.Drawable.ic_fold_job,
                Resource.String.folding_title, null, currentFolding.GetFoldingString()))
            {
                return;
            }

            var foldingList = AvailableFinishingOptionsUtil.PrepareFinishingOptions(
                mFinishingOptions?.AvailableFinishingOptions?.Foldings?.ToArray(), currentFolding, Folding.Unknown);

            FinishingOptionsViewUtil.SetupItemButtons(folding, mScrollView, Resource.Drawable.ic_fold_job, GetString(Resource.String.folding_title), foldingList.Item1, foldingList.Item1[foldingList.Item2].Item2,
                async selected =>
                {
                    // Writes into the shared job model, so the next save of any row also carries
                    // this folding value.
                    mJob.FinishingOptions.Folding = selected;
                    await ApplyFinishingOptions(mJob.FinishingOptions);
                    mAnalytics.LogEvent(new FoldingChangedEvent(selected.ToString()));
                }, this);
        }

        /// <summary>
        /// Returns true when the row was drawn as plain text and the caller must skip its
        /// interactive setup. Example: Sides null gives true. Sides of length 1 with a threshold of
        /// 1 gives true. Sides of length 2 gives false, and the buttons are built. Only the array's
        /// Length is used, so T is never inspected.
        /// </summary>
        private bool UnavailableFinishingOptions<T>(View view, T[] finishingOptions,
            int finishingOptionsUnknownCount, int icon, int title, int? unknown, string currentFinishingOption = null)
        {
            bool unavailable = false;

            if (finishingOptions == null)
            {
                // The current option text wins. The unknown resource id, or else non_selected, is
                // used only when that text is null.
                SetupItem(view, icon, title, currentFinishingOption ?? GetString(unknown ?? Resource.String.non_selected));
                unavailable = true;
            }
            else if (finishingOptions.Length == finishingOptionsUnknownCount)
            {
                // Unlike the null case, this branch ignores the unknown argument and falls back
                // straight to non_selected.
                SetupItem(view, icon, title, currentFinishingOption ?? GetString(Resource.String.non_selected));
                unavailable = true;
            }

            return unavailable;
        }

        /// <summary>
        /// Converts the title resource id to a string, then delegates to the shared
        /// Utility.SetupItem.
        /// </summary>
        private void SetupItem(View item, int? icon, int title, string description, bool arrowVisible = false)
        {
            Utility.SetupItem(item, icon, GetString(title), description, arrowVisible);
        }

        /// <summary>
        /// Every row sends the whole finishing options model, not just the changed field. So every
        /// save also carries the latest values of all the other rows.
        /// </summary>
        private async Task ApplyFinishingOptions(FinishingOptionsTransferModel finishingOptions)
        {
            var jobModification = new ModifiedJobModel() { FinishingOptions = finishingOptions };
            // Uses mJobId from the intent rather than mJob.
            var result = await mJobService.SaveFinishingOptions(mJobId, jobModification);

            if (result != Result.Succeeded)
            {
                ShowErrorDialog(result);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Only applies when the activity is closing. Plain backgrounding keeps the default
            // transition and keyboard state.
            if (!IsFinishing)
            {
                return;
            }

            // Replaces the exit transition with a fade.
            OverridePendingTransition(Resource.Animation.fadein, Resource.Animation.fadeout);

            Utility.HideKeyboard(FindViewById(global::Android.Resource.Id.Content), this);
        }

        /// <summary>
        /// Loads the preview image, or hides the loading layout straight away when the job has no
        /// preview URL.
        /// </summary>
        private void SetUpPreview(JobDetailModel2D job)
        {
            var url = job.PreviewUrl;
            if (string.IsNullOrEmpty(url))
            {
                mLoadingLayout.Visibility = ViewStates.Gone;
                return;
            }

            // ImageLoader is a process-wide singleton. The configuration is built on each call but
            // only used on the first Init.
            var instance = ImageLoader.Instance;
            var config = new ImageLoaderConfiguration
                .Builder(this)
                .WriteDebugLogs()
                .Build();

            if (!instance.IsInited)
            {
                instance.Init(config);
            }

            // Keeps decoded previews in memory and draws them with corners rounded to 2 dp,
            // converted to pixels for this device.
            var options = new DisplayImageOptions.Builder()
                .CacheInMemory(true)
                .Displayer(new RoundedBitmapDisplayer(Utility.PxFromDp(this, 2)))
                .Build();

            // Passing this as the listener routes the loader's progress to the four callbacks
            // below.
            instance.DisplayImage(url, mPreviewImageView, options, this);
        }
        
        /// <summary>
        /// A cancelled load removes the spinner and leaves the preview container as it is.
        /// </summary>
        public void OnLoadingCancelled(string imageUri, View view)
        {
            mLoadingLayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// A failed load hides the spinner and logs the URL. No preview is shown.
        /// </summary>
        public void OnLoadingFailed(string imageUri, View view, FailReason failReason)
        {
            mLoadingLayout.Visibility = ViewStates.Gone;
            logger.Error($"Job preview load failed, url: {imageUri}");
        }

        public void OnLoadingStarted(string imageUri, View view)
        {
            logger.Info($"Loading preview: {imageUri}");
        }

        /// <summary>
        /// A null bitmap is treated like a failure: the spinner is hidden and no preview is shown.
        /// </summary>
        public void OnLoadingComplete(string imageUri, View view, Bitmap preview)
        {
            if (preview == null)
            {
                mLoadingLayout.Visibility = ViewStates.Gone;
                return;
            }

            // Wider images get a 212 by 150 dp box, and all others get 150 by 212 dp. A square
            // image counts as portrait, since its height is not less than its width.
            int width = Utility.PxFromDp(this, preview.Height < preview.Width ? 212 : 150);
            int height = Utility.PxFromDp(this, preview.Height < preview.Width ? 150 : 212);

            LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(width, height) {Gravity = GravityFlags.CenterHorizontal};
            // Adds 15 dp above and below the centered preview.
            param.TopMargin = param.BottomMargin = Utility.PxFromDp(this, 15);
            mPreviewContainer.LayoutParameters = param;
            mPreviewContainer.Visibility = ViewStates.Visible;

            // Tapping the preview hides the keyboard and opens the full preview with the same URL
            // and the job title.
            mPreviewContainer.Click += (sender, args) =>
            {
                Utility.HideKeyboard(FindViewById(global::Android.Resource.Id.Content), this);

                Intent intent = new Intent(this, typeof(PreviewActivity));
                intent.PutExtra(Constants.PREVIEW_URL, imageUri);
                intent.PutExtra(Constants.PREVIEW_TITLE, mTitle);

                mAnalytics.LogEvent<PreviewOpenedEvent>();

                Utility.StartActivityWithAnimation(this, intent);
            };

            // The spinner is hidden only after the container has been sized and made visible.
            mLoadingLayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Returns false only for failed (connection, DNS) and timed-out results, after showing the
        /// error. Every other result counts as valid here.
        /// </summary>
        private bool ValidateResult(Result result)
        {
            switch (result)
            {
                case Result.Failed:
                case Result.ConnectionTimedOut:
                    ShowErrorDialog(result);
                    return false;
            }
            return true;
        }
    }
}
