/*
 * Shows the print jobs of one folder in a RecyclerView, fetching them through the job service from
 * the TinyIoC container, sorting them by the host activity's chosen style and handing them to the
 * adapter on the UI thread. The host activity must implement IListActivityHandler, which supplies
 * Context, the sorting strategy and selection-change notifications. Loading happens in OnStart
 * while mShouldLoad is set, when the fragment becomes user-visible, on swipe-to-refresh, after a
 * sort change and after a successful print. The overflow menu and the per-job dialog drive
 * selection, sorting, deletion and settings, and service failures go to ShowErrorDialog. A local
 * broadcast receiver deselects a job when a printed broadcast arrives.
 */
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Mobile.Terminal.Android.Adapters;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities;
using NLog;
using SqtaApi.Client;
using SqtaApi.Models.Jobs;
using SqtaApi.Services.Job;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TinyIoC;
using Event = MobileTerminal.Analytics.Events.Event;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;
using View = Android.Views.View;
using Mobile.Terminal.Android.Activities;
using Android.Animation;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;

namespace Mobile.Terminal.Android.Fragments
{
    public class PrintJobRecyclerViewFragment : BaseFragment, IListHandler, AppBarLayout.IOnOffsetChangedListener, View.IOnTouchListener
    {
        /// <summary>
        /// Bundle key under which Instance stores the folder as an int and OnViewCreated reads it
        /// back.
        /// </summary>
        private const string ARGUMENT_JOB_FOLDER = "Mobile.Terminal.Android.Fragments.print_job_folder_arg";

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly TinyIoCContainer mContainer = TinyIoCContainer.Current;

        /// <summary>
        /// Null until OnViewCreated assigns it. LoadData returns early while it is null, and the
        /// UserVisibleHint setter only loads once it has a value.
        /// </summary>
        private PrintFolder? mPrintFolder;

        private RecyclerView mRecyclerView;
        private SwipeRefreshLayout mSwipeList;
        private SwipeRefreshLayout mSwipeEmpty;

        private IListActivityHandler mActivityHandler;
        private JobRecyclerViewAdapter mAdapter;
        private LinearLayoutManager mLayoutManager;
        private AppBarLayout mAppBar;

        private IJobService mJobService;

        private BroadcastReceiver mMessageReceiver;
        private IAnalytics mAnalytics;

        /// <summary>
        /// Starts true so the first OnStart loads. OnStart clears it, and ShowJobInfo sets it again
        /// so the list is reloaded the next time the fragment starts.
        /// </summary>
        private bool mShouldLoad = true;

        /// <summary>
        /// Milliseconds between Down and Up below which OnTouch treats the touch as a tap.
        /// </summary>
        private const int MAX_CLICK_DURATION = 200;
        private DateTime mStartClickTime;

        /// <summary>
        /// The handler is only assigned in OnAttach, so this is usable only after attach.
        /// </summary>
        public override Context Context => mActivityHandler.Context;

        /// <summary>
        /// Opens FinishingOptionsActivity with the job's id and title as extras, and sets
        /// mShouldLoad so the list reloads when this fragment starts again.
        /// </summary>
        public void ShowJobInfo(JobModel job)
        {
            logger.Info($"Show job info id: {job.Id}");
            var intent = new Intent(Activity, typeof(FinishingOptionsActivity));

            var extras = new Bundle();
            extras.PutLong(Constants.JOB_ITEM_ARGUMENT_KEY_ID, job.Id);
            extras.PutString(Constants.JOB_ITEM_ARGUMENT_KEY_TITLE, job.Title);
            intent.PutExtras(extras);

            Utility.StartActivityWithAnimation(Activity, intent);
            mShouldLoad = true;
        }

        public bool IsJobSelected(long jobId)
        {
            return mAdapter.IsJobSelected(jobId);
        }

        /// <summary>
        /// Both fall back to 0 until OnViewCreated creates the adapter. JobsTotal counts only
        /// compatible items, not ItemCount.
        /// </summary>
        public int JobSelectedCount => mAdapter?.SelectedJobsCount ?? 0;
        public int JobsTotal => mAdapter?.CompatibleItemCount ?? 0;

        /// <summary>
        /// The folder is stored as its int value because a Bundle cannot hold the enum directly.
        /// </summary>
        public static PrintJobRecyclerViewFragment Instance(PrintFolder folder)
        {
            var fragment = new PrintJobRecyclerViewFragment
            {
                Arguments = new Bundle()
            };

            fragment.Arguments.PutInt(ARGUMENT_JOB_FOLDER, (int) folder);
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            HasOptionsMenu = true;

            // The service is resolved here, so loading, removing, printing and favorite changes
            // all depend on OnCreate having run.
            mJobService = mContainer.Resolve<IJobService>();
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);

            // The cast throws InvalidCastException if the host does not implement
            // IListActivityHandler.
            mActivityHandler = (IListActivityHandler) context;
            mAnalytics = mContainer.Resolve<IAnalytics>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_job_list, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // With no Arguments the folder becomes the enum value 0. The cast always yields a
            // value, so HasValue is true from here on. For example, Instance(PrintFolder.Favorite)
            // stores (int)Favorite, and this line turns it back into Favorite.
            mPrintFolder = (PrintFolder?) (Arguments?.GetInt(ARGUMENT_JOB_FOLDER) ?? 0);
            mSwipeList = view.FindViewById<SwipeRefreshLayout>(Resource.Id.Job_fragment_layout_swipe_refresh);
            mSwipeEmpty = view.FindViewById<SwipeRefreshLayout>(Resource.Id.job_fragment_layout_empty_swipe_refresh);

            // The adapter and its receiver are created once per fragment instance and reused when
            // the view is recreated. Selection and loaded data therefore survive, and only the
            // views below are rebound.
            if (mAdapter == null)
            {
                mAdapter = new JobRecyclerViewAdapter(this);
                mMessageReceiver = new JobPrintedReceiver(mAdapter);
            }

            // Registered on every view creation and unregistered in OnDestroyView, so
            // registrations stay paired with the view's life.
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(mMessageReceiver, new IntentFilter(Constants.INTENT_BROADCAST_PRINTED));


            // The loading view shows until LoadData clears Loading. The empty-state swipe layout
            // serves as the adapter's empty view.
            mAdapter.LoadingView = view.FindViewById<View>(Resource.Id.Job_fragment_layout_loading);
            mAdapter.Loading = true;
            mAdapter.EmptyView = mSwipeEmpty;

            mRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.Job_fragment_layout_recyclerview_jobs);
			mRecyclerView.SetAdapter(mAdapter);
            mLayoutManager = new LinearLayoutManager(Activity);
            mRecyclerView.SetLayoutManager(mLayoutManager);
            mRecyclerView.SetOnTouchListener(this);

            var labelView = view.FindViewById<TextView>(Resource.Id.Job_fragment_layout_title);

            // Only logs the folder. Waiting and any other value fall to default.
            switch (mPrintFolder)
            {
                case PrintFolder.Printed:
                    logger.Info("Load job list: Printed");
                    break;
                case PrintFolder.Favorite:
                    logger.Info("Load job list: Favorite");
                    break;
                default:
                    logger.Info("Load job list: Waiting");
                    break;
            }

            labelView.Text = GetString(Resource.String.Loading_label);
            // Both swipe layouts force a reload with swipeRefresh true, which adds a 500 ms delay
            // so the spinner is seen. The analytics event is logged after LoadData returns,
            // whether loading succeeded or failed.
            mSwipeList.Refresh += async (sender, args) =>
            {
                logger.Info("Refresh jobs using swipe to refresh");
                await LoadData(mPrintFolder, true);
                mAnalytics.LogEvent<JobListRefreshedEvent>();
            };
            SetSwipeRefreshColor(mSwipeList);

            mSwipeEmpty.Refresh += async (sender, args) =>
            {
                logger.Info("Refresh jobs using swipe to refresh: jobs were empty");
                await LoadData(mPrintFolder, true);
                mAnalytics.LogEvent<JobListRefreshedEvent>();
            };
            SetSwipeRefreshColor(mSwipeEmpty);

            // The app bar lives in the activity layout. OnStart and OnStop add and remove the
            // offset listener, and LoadData expands the bar when no jobs come back.
            mAppBar = Activity.FindViewById<AppBarLayout>(Resource.Id.action_appbarLayout);
        }

        /// <summary>
        /// When the fragment becomes visible and the folder is known, a load is queued on the
        /// thread pool. LoadData routes its view updates through RunOnUiThread. Before
        /// OnViewCreated the folder is null, so nothing loads here and OnStart covers the first
        /// load.
        /// </summary>
        public override bool UserVisibleHint
        {
            get
            {
                return base.UserVisibleHint;
            }
            set
            {
                base.UserVisibleHint = value;
                if (value && mPrintFolder.HasValue)
                {
                    ThreadPool.QueueUserWorkItem(async o => { await LoadData(mPrintFolder, false); });
                }
            }
        }

        /// <summary>
        /// The more action builds the overflow menu from PrepareMenuViews. Every other item goes to
        /// the base class.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.action_more)
            {
                var overflowMenu = new OverFlowMenuFragment();
                View menu = PrepareMenuViews(overflowMenu);
                overflowMenu.ShowMenu(Activity, new[] {menu});

                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Builds the overflow menu: a selected-count header, one of select all or deselect all,
        /// animated action buttons, one sort option, delete and settings. The handlers capture
        /// these views and keep the header and toggles in step with the adapter's selection.
        /// </summary>
        private View PrepareMenuViews(OverFlowMenuFragment menu)
        {
            // Compares all items with the selected ones. For example, 5 items with 5 selected
            // gives false, so deselect all is offered instead of select all.
            bool hasUnselectedJobs = mAdapter.ItemCount != mAdapter.SelectedJobsCount;

            var menuView = View.Inflate(Activity, Resource.Layout.job_list_dialog_menu, null);

            // The action-button container is visible only while at least one job is selected, and
            // the menu fragment is told to track its height.
            menu.RegisterHeightObserver(Resource.Id.job_dialog_menu_list_buttons, mAdapter.SelectedJobsCount > 0 ? ViewStates.Visible : ViewStates.Gone);
            var actionButtonsContainer = menuView.FindViewById<ViewGroup>(Resource.Id.job_dialog_menu_list_buttons);
                    
            var selectedTextView = menuView.FindViewById<TextView>(Resource.Id.job_dialog_menu_title);
            selectedTextView.Text = " (" + mAdapter.SelectedJobsCount + ")";

            var selectAll = menuView.FindViewById(Resource.Id.job_dialog_menu_select_all);
            var deselectAll = menuView.FindViewById(Resource.Id.job_dialog_menu_deselect_all);

            // When the list is non-empty exactly one of select all and deselect all is visible.
            // When it is empty, neither is.
            selectAll.Visibility = (!mAdapter.IsEmpty && hasUnselectedJobs) ? ViewStates.Visible : ViewStates.Gone;
             SetupContextAction(selectAll, Resource.Drawable.ic_select_all, (sender, args) =>
             {
                 mAdapter.SelectAll();
                 mAnalytics.LogEvent(new SelectedAllPrintJobsEvent(mAdapter.SelectedJobsCount));
                 selectedTextView.Text = " (" + mAdapter.SelectedJobsCount + ")";
                 selectAll.Visibility = ViewStates.Gone;
                 deselectAll.Visibility = ViewStates.Visible;

                        // If buttons were already visible because a selection existed, no expand
                        // animation is needed.
                        if (actionButtonsContainer.Visibility == ViewStates.Visible)
                            return;

                        actionButtonsContainer.Visibility = ViewStates.Visible;

                        // The menu's recorded height is the target. When it is 0, for example
                        // because the container was gone and never measured, twice the select-all
                        // row height is used: a 48 px row gives 96.
                        int currentHeight = menu.GetViewHeight(Resource.Id.job_dialog_menu_list_buttons);
                        currentHeight = currentHeight == 0 ? selectAll.Height * 2 : currentHeight;
                        // Grows the container from 0 to the target over 200 ms by rewriting
                        // LayoutParameters.Height on each frame and requesting layout.
                        var animator = ValueAnimator.OfInt(0, currentHeight);
                        animator.SetDuration(200);
                        animator.Update += (o, eventArgs) =>
                        {
                            var value = (int) eventArgs.Animation.AnimatedValue;
                            actionButtonsContainer.LayoutParameters.Height = value;
                            actionButtonsContainer.RequestLayout();
                        };
                        animator.AnimationEnd += (o, eventArgs) =>
                        {
                            // After the animation the container goes back to sizing itself to its
                            // content.
                            actionButtonsContainer.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
                            actionButtonsContainer.RequestLayout();
                        };
                        animator.Start();
                    },
                    Resource.String.job_dialog_menu_select_all);

            deselectAll.Visibility = (!mAdapter.IsEmpty && !hasUnselectedJobs) ? ViewStates.Visible : ViewStates.Gone;
            SetupContextAction(deselectAll, Resource.Drawable.ic_deselect_all,
                (sender, args) =>
                {
                    mAnalytics.LogEvent<DeselectedAllPrintJobsEvent>();

                    mAdapter.DeselectAll();
                    selectedTextView.Text = " (" + mAdapter.SelectedJobsCount + ")";
                    deselectAll.Visibility = ViewStates.Gone;
                    selectAll.Visibility = ViewStates.Visible;

                    // Collapses from the current height to 0, then sets the container to Gone so
                    // it takes no space.
                    var animator = ValueAnimator.OfInt(actionButtonsContainer.Height, 0);
                    animator.SetDuration(200);
                    animator.Update += (o, eventArgs) =>
                    {
                        var value = (int) eventArgs.Animation.AnimatedValue;
                        actionButtonsContainer.LayoutParameters.Height = value;
                        actionButtonsContainer.RequestLayout();
                    };
                    animator.AnimationEnd += (o, eventArgs) =>
                    {
                        actionButtonsContainer.Visibility = ViewStates.Gone;
                    };
                    animator.Start();
                }, Resource.String.job_dialog_menu_deselect_all);

            var sortByDate = menuView.FindViewById(Resource.Id.job_dialog_menu_option_sort_by_date);
            var sortByName = menuView.FindViewById(Resource.Id.job_dialog_menu_option_sort_by_name);

            // Only the option that switches to the other style is shown.
            if (mActivityHandler.SortingStrategy == SortingStyle.Date)
            {
                sortByDate.Visibility = ViewStates.Gone;
                sortByName.Visibility = ViewStates.Visible;
            }
            else
            {
                sortByDate.Visibility = ViewStates.Visible;
                sortByName.Visibility = ViewStates.Gone;
            }

            // The strategy is set on the host before reloading because LoadData sorts by
            // mActivityHandler.SortingStrategy. The analytics event records the new style after
            // the reload.
            SetupContextAction(sortByDate, Resource.Drawable.ic_sort_by_date, async (sender, args) =>
            {
                mActivityHandler.SortingStrategy = SortingStyle.Date;

                menu.Dismiss();
                await LoadData(mPrintFolder);
                mAnalytics.LogEvent(new PrintJobsSortedEvent(mActivityHandler.SortingStrategy.ToString()));
            }, Resource.String.job_dialog_menu_sort_date);

            SetupContextAction(sortByName, Resource.Drawable.ic_sort_by_date, async (sender, args) =>
            {
                mActivityHandler.SortingStrategy = SortingStyle.Name;

                menu.Dismiss();
                await LoadData(mPrintFolder);
                mAnalytics.LogEvent(new PrintJobsSortedEvent(mActivityHandler.SortingStrategy.ToString()));
            }, Resource.String.job_dialog_menu_sort_by_name);

            var delete = menuView.FindViewById(Resource.Id.job_dialog_menu_option_delete);
            SetupContextAction(delete, Resource.Drawable.ic_delete, (sender, args) =>
            {
                menu.Dismiss();
                // The selected ids are copied into an array when delete is tapped and passed to
                // the confirmation dialog.
                ConfirmRemoveJobs(mAdapter.SelectedItems.ToArray());
                mAnalytics.LogEvent<DeleteFromPopoverEvent>();
            }, Resource.String.job_dialog_menu_delete);

            var settings = menuView.FindViewById(Resource.Id.job_dialog_menu_option_settings);
            SetupContextAction(settings, Resource.Drawable.ic_settings, (sender, args) =>
            {
                menu.Dismiss();
                mActivityHandler.Context.StartActivity(new Intent(mActivityHandler.Context, typeof(SettingsActivity)));
            }, Resource.String.job_dialog_menu_settings);

            return menuView;
        }


        /// <summary>
        /// Adds the app bar offset listener. mShouldLoad is cleared before awaiting, so a second
        /// start during the load does not trigger another.
        /// </summary>
        public override async void OnStart()
        {
            base.OnStart();

            mAppBar.AddOnOffsetChangedListener(this);

            if (mShouldLoad)
            {
                mShouldLoad = false;
                await LoadData(mPrintFolder, false);
            }
        }

        public override void OnStop()
        {
            mAppBar.RemoveOnOffsetChangedListener(this);
            base.OnStop();
        }

        /// <summary>
        /// Pairs with the receiver registration in OnViewCreated.
        /// </summary>
        public override void OnDestroyView()
        {
            LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(mMessageReceiver);
            base.OnDestroyView();
        }

        /// <summary>
        /// Shows a cancelable dialog titled with the job, whose delete row asks for confirmation
        /// and then removes only this job. The inflated layout must contain the same list-item icon
        /// and name ids that SetupContextAction looks up.
        /// </summary>
        public void ShowJobContextMenu(JobModel job)
        {
            var view = View.Inflate(Activity, Resource.Layout.fragment_job_context_menu, null);

            view.FindViewById<TextView>(Resource.Id.fragment_job_context_menu_title).Text = job.Title;
            var dialog = new AlertDialog.Builder(Activity).SetCancelable(true).Create();

            var delete = view.FindViewById(Resource.Id.fragment_job_context_menu_delete);
            SetupContextAction(delete, Resource.Drawable.ic_delete, (sender, args) =>
                           {
                               ConfirmRemoveJobs(new[] {job.Id});
                               mAnalytics.LogEvent<DeletedFromContextMenuEvent>();
                               dialog.Dismiss();
                           }, Resource.String.job_dialog_menu_delete);

            dialog.SetView(view);

            dialog.Show();
        }

        /// <summary>
        /// Attaches the click handler and fills in the icon and label. The container must hold
        /// children with the job_dialog_menu_list_item_icon and job_dialog_menu_list_item_name ids.
        /// </summary>
        private void SetupContextAction(View container, int actionIcon,
            EventHandler clickAction, int actionText)
        {
            container.Click += clickAction;
            container.FindViewById<ImageView>(Resource.Id.job_dialog_menu_list_item_icon).SetImageResource(actionIcon);
            container.FindViewById<TextView>(Resource.Id.job_dialog_menu_list_item_name).Text = GetString(actionText);
        }

        /// <summary>
        /// Print anyway only closes the dialog. Remove deletes the job at once, without the
        /// ConfirmRemoveJobs step.
        /// </summary>
        public void ShowIncompatibleAlertDialog(JobModel job)
        {
            logger.Info($"Incompatible job clicked");
            new AlertDialog.Builder(Activity)
                .SetIcon(Resource.Drawable.ic_info)
                .SetTitle(Resource.String.Incompatible_job)
                .SetMessage(Resource.String.Incompatible_job_message)
                .SetPositiveButton(Resource.String.Print_anyway, (a, c) => { })
                .SetNegativeButton(Resource.String.Remove, async (a, c) => { await RemoveJob(new[] {job.Id}); })
                .Create().Show();
        }

        public void NotifySelectionChanged()
        {
            mActivityHandler.NotifySelectionChanged();
        }

        /// <summary>
        /// Returns if the fragment is detached. The local IsFavorite flag is flipped and the row
        /// refreshed only after the service reports success, so the list matches the server's
        /// inverted flag.
        /// </summary>
        public async Task ChangeFavorite(JobModel job)
        {
            if (Activity == null)
                return;

            Result result = await mJobService.InvertFavoriteFlag(new[] {job.Id});

            if (result == Result.Succeeded)
            {
                logger.Info($"Favorite changed, job Id: {job.Id}");

                job.IsFavorite = !job.IsFavorite;
                mAdapter.NotifyItemChanged(job);
            }
            else
            {
                logger.Error($"Favorite not change succesfully changed, job Id: {job.Id}");
                ShowErrorDialog(result);
            }
        }

        private void ConfirmRemoveJobs(long[] jobIds)
        {
            // The number of jobs is formatted into the confirmation message.
            var message = GetString(Resource.String.Confirm_delete_jobs_message, jobIds.Length);

            new AlertDialog.Builder(Activity)
                .SetIcon(Resource.Drawable.ic_help)
                .SetTitle(GetString(Resource.String.Confirm_delete_jobs_title))
                .SetMessage(message)
                .SetPositiveButton(GetString(Resource.String.Remove), async (a, c) => { await RemoveJob(jobIds); })
                .SetNegativeButton(GetString(Resource.String.Cancel), (a, c) => { })
                .Create().Show();
        }

        /// <summary>
        /// Returns if detached. Jobs leave the adapter only after the delete transaction succeeds.
        /// On failure the list is unchanged and an error dialog is shown.
        /// </summary>
        private async Task RemoveJob(long[] jobIds)
        {
            if (Activity == null)
                return;

            logger.Info($"Remove jobs, job Ids: {string.Join(", ", jobIds)}");
            Result result = await mJobService.CreateNewDeleteTransaction(jobIds);

            if (result == Result.Succeeded)
            {
                mAdapter.RemoveJobs(jobIds);
            }
            else
            {
                logger.Error($"Error while removing jobs: {string.Join(", ", jobIds)}");
                ShowErrorDialog(result);
            }
        }

        public async Task PrintSelectedJobs()
        {
            if (Activity == null)
                return;

            // The dialog only offers Cancel and is not awaited. The print transaction below is
            // sent right after it opens.
            new AlertDialog.Builder(Activity)
                .SetIcon(Resource.Drawable.ic_print)
                .SetTitle(GetString(Resource.String.Confirm_print_title))
                .SetMessage(GetString(Resource.String.Pending_message_print))
                .SetNegativeButton(GetString(Resource.String.Cancel), (a, c) => { })
                .Create().Show();

            // The selection is copied before the call. On success the selection is cleared and the
            // folder reloaded, so the list reflects the print.
            long[] printedIds = mAdapter.SelectedItems.ToArray();
            logger.Info($"Print jobs, job Ids: {string.Join(", ", printedIds)}");
            Result result = await mJobService.CreateNewPrintTransaction(printedIds);

            if (result == Result.Succeeded)
            {
                mAnalytics.LogEvent(new PrintJobsPrintedEvent(printedIds.Length));
                mAdapter.DeselectAll();
                await LoadData(mPrintFolder);
            }
            else
            {
                logger.Error($"Error while printing jobs: {string.Join(", ", printedIds)}");
                ShowErrorDialog(result);
            }
        }

        /// <summary>
        /// Does nothing if the folder is unknown or the fragment is not attached. It fetches up to
        /// 1000 jobs from offset 0, using the folder's enum name (for example "Printed") as the
        /// folder key, and sorts off the UI thread. In both branches the view updates run through
        /// Activity?.RunOnUiThread, so they are skipped once the fragment is detached, and both
        /// swipe spinners and the loading flag are reset.
        /// </summary>
        private async Task LoadData(PrintFolder? folder, bool swipeRefresh = false)
        {
            if (!folder.HasValue || mActivityHandler == null)
                return;

            var jobsResult = await mJobService.RetrieveJobsInFolder(folder.Value.ToString(), 0L, 1000);
            if (jobsResult.Result == Result.Succeeded)
            {
                // DECREASE THE SPEED OF SWIPE REFRESH
                // TO SHOW THE ANIMATION ON THE FAST SERVERS + FAST INTERNET
                // 500 ms delay is enough time to see the animation
                if (swipeRefresh)
                    await Task.Delay(500);

                // Jobs may be null. SortJobs ignores null, and `jobs?.Length == 0` is false for
                // null, so the app bar is expanded only for a real empty array.
                var jobs = jobsResult.Data.Jobs?.ToArray();
                SortJobs(jobs, mActivityHandler.SortingStrategy);

                Activity?.RunOnUiThread(() =>
                {
                    mAdapter.ReplaceData(jobs);
                    mSwipeList.Refreshing = false;
                    mSwipeEmpty.Refreshing = false;
                    mAdapter.Loading = false;
                    if (jobs?.Length == 0)
                        mAppBar.SetExpanded(true);
                });
            }
            else
            {
                Activity?.RunOnUiThread(() =>
                {
                    mSwipeList.Refreshing = false;
                    mSwipeEmpty.Refreshing = false;
                    mAdapter.Loading = false;
                    logger.Error($"Error while loading jobs");
                    ShowErrorDialog(jobsResult.Result);
                });
            }
        }

        /// <summary>
        /// Date sorts newest first, because y is compared with x. Name sorts ascending,
        /// culture-aware and ignoring case. Any other style leaves the server order.
        /// </summary>
        private static void SortJobs(JobModel[] jobs, SortingStyle sortBy)
        {
            if (jobs == null)
                return;
            switch (sortBy)
            {
                case SortingStyle.Date:
                    Array.Sort(jobs, (x, y) => y.AcceptedAt.CompareTo(x.AcceptedAt));
                    break;
                case SortingStyle.Name:
                    Array.Sort(jobs, (x, y) => string.Compare(x.Title, y.Title, StringComparison.CurrentCultureIgnoreCase));
                    break;
            }
        }

        /// <summary>
        /// Both swipe layouts are enabled only when the app bar offset is 0, so a pull gesture
        /// refreshes only at that offset.
        /// </summary>
        public void OnOffsetChanged(AppBarLayout layout, int verticalOffset)
        {
            mSwipeList.Enabled = mSwipeEmpty.Enabled = verticalOffset == 0;
        }

        private void SetSwipeRefreshColor(SwipeRefreshLayout refresh)
        {
            refresh.SetColorSchemeResources(Resource.Color.colorSecondary);
        }

        /// <summary>
        /// Returns whether the touch is consumed. An Up within 200 ms of the last Down returns
        /// false so the tap reaches the list. Otherwise, for the RecyclerView the touch is consumed
        /// only when the first and last items are both completely visible. For example, with 3
        /// items all on screen, first is 0 and last is 2 == ItemCount - 1, so it returns true. Any
        /// other view always consumes.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
			switch (e.Action)
			{
                case MotionEventActions.Down:
                    mStartClickTime = DateTime.Now;
					break;
                case MotionEventActions.Up:
                    var clickDuration = DateTime.Now - mStartClickTime;
                    if (clickDuration.TotalMilliseconds <= MAX_CLICK_DURATION)
                        return false;
                    break;
			}
            if (!(v is RecyclerView recyclerView))
                return true;
            var isLastItemVisible = (recyclerView.GetLayoutManager() as LinearLayoutManager).FindLastCompletelyVisibleItemPosition() == mAdapter.ItemCount - 1;
            var isFirstItemVisible = (recyclerView.GetLayoutManager() as LinearLayoutManager).FindFirstCompletelyVisibleItemPosition() == 0;
            return isLastItemVisible && isFirstItemVisible;
        }

        /// <summary>
        /// Shares the adapter created alongside it and deselects the job id carried in the printed
        /// broadcast. A missing extra yields -1.
        /// </summary>
        internal class JobPrintedReceiver : BroadcastReceiver
        {
            private readonly JobRecyclerViewAdapter mAdapter;

            public JobPrintedReceiver(JobRecyclerViewAdapter adapter)
            {
                mAdapter = adapter;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                mAdapter.DeselectJob(intent.GetLongExtra(Constants.ARGUMENT_BROADCAST_PRINTED, -1));
            }
        }
    }
}
