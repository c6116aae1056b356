/*
 * Searches billing codes by a typed pattern and shows the results in a RecyclerView, forwarding
 * selection and drill-down to the host activity through IBillingCode. The fragment retains its
 * instance, so the adapter, last pattern and view-created flag survive activity recreation. On the
 * first view the adapter is created and a search runs with the stored pattern; on a recreated view
 * the existing adapter is reattached without a new query and the host reopens its search dialog.
 * Search needs at least three characters, calls IBillingCodesService, and either fills the adapter
 * or shows the shared error dialog from BaseFragment.
 */
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;

using Mobile.Terminal.Android.Adapters;
using Mobile.Terminal.Android.Interfaces;
using SqtaApi.Models.BillingCodes;
using SqtaApi.Services.BillingCodes;
using TinyIoC;
using Plugin.CurrentActivity;
using Android.Support.V7.Widget;

namespace Mobile.Terminal.Android.Fragments
{
    public class BillingCodeSearchFragment : BaseFragment, IBillingCodeAdapterHandler
    {
        #region PRIVATE VARIABLES

        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private BillingCodeSearchRecyclerViewAdapter mAdapter;
        private IBillingCode mCallback;
        private string mSearchPattern;
        /// <summary>
        /// Becomes true after the first OnViewCreated and, because the instance is retained, stays
        /// true when the view is rebuilt.
        /// </summary>
        private bool mViewCreated;

        private readonly TinyIoCContainer mContainer = TinyIoCContainer.Current;

        #endregion

        #region PUBLIC PROPERTIES

        public string SearchPattern => mSearchPattern;

        #endregion

        #region VIEW

        public override void OnAttach(Context activity)
        {
            base.OnAttach(activity);
            // The host must implement IBillingCode; every selection and navigation call goes
            // through it.
            mCallback = activity as IBillingCode;
            if (mCallback == null)
            {
                throw new System.InvalidCastException("activity does not implement IBillingCode interface");
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Keeps this object across configuration changes, which is what lets OnViewCreated
            // find an existing adapter and take the update path.
            RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.LayoutBillingCodeSearchFragment, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // True only for a rebuilt view, so the host's search dialog is reopened with the
            // pattern typed before the recreation.
            if (mViewCreated)
            {
                mCallback.OpenSearchDialog(mSearchPattern);
            }

            base.OnViewCreated(view, savedInstanceState);
            bool isUpdate = false;
            if (mAdapter == null)
            {
                mAdapter = new BillingCodeSearchRecyclerViewAdapter(this, context: Activity);
            }
            else
            {
                isUpdate = true;
            }

            // Loading and empty views are rebound on every view creation because the previous ones
            // belonged to the destroyed view.
            mAdapter.LoadingView = view.FindViewById(Resource.Id.LayoutLoading);
            mAdapter.EmptyView = view.FindViewById(Resource.Id.LayoutBillingCodeEmpty);
            
            RecyclerView recyclerView =
                view.FindViewById<RecyclerView>(Resource.Id.RecyclerViewResults);
            recyclerView.SetAdapter(mAdapter);
            LinearLayoutManager layoutManager = new LinearLayoutManager(Activity);
            recyclerView.SetLayoutManager(layoutManager);

            // A rebuilt view just redisplays the retained results; a first view searches with the
            // stored pattern, which is null at first, so Search clears the list and turns loading
            // off.
            if (isUpdate)
            {
                mAdapter.Loading = false;
                mAdapter.NotifyDataSetChanged();
            }
            else
            {
                mAdapter.Loading = true;
                Search(mSearchPattern);

            }
            mViewCreated = true;
        }
        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// async void, so callers cannot await it; the adapter is updated when the service call
        /// completes.
        /// </summary>
        public async void Search(string pattern)
        {
            // The pattern is kept even when there is no view yet, so OnViewCreated can run the
            // search later.
            mSearchPattern = pattern;

            if (View == null)
            {
                return;
            }

            // Patterns under three characters never reach the service: "ab" clears the list and
            // the stored pattern, "abc" is searched.
            if (string.IsNullOrEmpty(pattern) || pattern.Length < 3)
            {
                mSearchPattern = string.Empty;
                mAdapter.Clear();
                mAdapter.Loading = false;

                return;
            }

            logger.Info("Search for billing code, pattern: " + pattern);
            var result = await mContainer.Resolve<IBillingCodesService>().SearchForBillingCode(pattern, -1, -1, 20);
            // BillingCodes may be null, in which case codes is null as well.
            var codes = result.Data.BillingCodes?.ToArray();

            if ((result.Result) == SqtaApi.Client.Result.Succeeded)
            {
                mAdapter.ReplaceData(codes);
                mAdapter.NotifyDataSetChanged();
                mAdapter.Loading = false;
            }
            else
            {
                // Loading is left on here; the error dialog then sends the user back to printer
                // identification.
                logger.Error($"Error while searching for billing code");
                ShowErrorDialog(result.Result);
            }
        }

        public void OpenChild(BillingCodeModel billingCode)
        {
            // Forwards to the host with a fixed second argument of 1.
            mCallback?.OpenChild(billingCode, 1);
        }

        public void SelectBillingCode(BillingCodeModel billingCode)
        {
            mCallback?.SelectBillingCode(billingCode);
        }

        public long? GetSelected()
        {
            return mCallback?.GetSelected();
        }

        #endregion
    }
}
