/*
 * Shows one level of a billing code tree in a list and hands navigation and selection to the host
 * activity through IBillingCode. NewInstance packs the parent id, search level and title path into
 * arguments, which OnCreate reads back. OnViewCreated then either reloads the children from
 * IBillingCodesService or reuses the retained adapter. When the service succeeds, the toolbar is
 * set from the first child's description path. When the user has no codes, the activity is closed,
 * and other failures show an error dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TinyIoC;
using SqtaApi.Client;
using SqtaApi.Models.BillingCodes;
using SqtaApi.Services.BillingCodes;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Java.Lang;
using Mobile.Terminal.Android.Adapters;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities;
using NLog;
using Object = Java.Lang.Object;

namespace Mobile.Terminal.Android.Fragments
{
	public class BillingCodeTreeFragment : BaseFragment, IBillingCodeAdapterHandler
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Resolved from the current TinyIoC container when the fragment is created;
		/// LoadBillingCodes asks it for IBillingCodesService on each load.
		/// </summary>
		private readonly TinyIoCContainer mContainer = TinyIoCContainer.Current;
		/// <summary>
		/// Null means the root level; LoadBillingCodes then requests parent id -1.
		/// </summary>
		private long? mBillingCodeId;
		IBillingCode mCallback;
		BillingCodeRecyclerViewAdapter mAdapter;
	    string[] mPathDescriptions;
		public string SearchPattern { get; }
		int mSearchLevel;

        /// <summary>
        /// Arguments are set only when billingCodeId has a value, so a root fragment has no
        /// arguments, search level 0 and no path descriptions.
        /// </summary>
        public static BillingCodeTreeFragment NewInstance(long? billingCodeId, string[] titlePathDescription, int searchLevel)
		{
			var fragment = new BillingCodeTreeFragment();
			if (billingCodeId.HasValue)
			{
				var args = new Bundle();
				args.PutLong(Constants.BILLING_CODE_ID, billingCodeId.Value);
				args.PutInt(Constants.BILLING_CODE_SEARCH_LEVEL, searchLevel);
				args.PutStringArray(Constants.BILLING_CODE_PATH_DESCRIPTIONS, titlePathDescription);
				fragment.Arguments = args;
			}
			return fragment;
		}

		public override void OnAttach(Context activity)
		{
			base.OnAttach(activity);

			// Fails fast with InvalidCastException, because every forwarded call below depends on
			// the host implementing IBillingCode.
			if (!(activity is IBillingCode callback))
			{
				throw new InvalidCastException("activity does not implement IBillingCode interface");
			}

			mCallback = callback;
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

            // Keeps this instance and its adapter across activity recreation, which lets
            // OnViewCreated skip the network reload.
            RetainInstance = true;

			if (Arguments != null && Arguments.ContainsKey(Constants.BILLING_CODE_ID))
			{
				mBillingCodeId = Arguments.GetLong(Constants.BILLING_CODE_ID);
			    mSearchLevel = Arguments.GetInt(Constants.BILLING_CODE_SEARCH_LEVEL);
                if (Arguments.ContainsKey(Constants.BILLING_CODE_PATH_DESCRIPTIONS))
                {
                    mPathDescriptions = Arguments.GetStringArray(Constants.BILLING_CODE_PATH_DESCRIPTIONS);
                }
			}
			// Clears any selection in the host whenever a level is created; mCallback is already
			// set here because OnAttach runs before OnCreate.
			mCallback?.SelectBillingCode(null);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
            return inflater.Inflate(Resource.Layout.fragment_billing_codes_tree, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			var isUpdate = false;
            mCallback?.DisplayToolbarInfo(mPathDescriptions, mSearchLevel);

			// A non-null adapter means the instance was retained, so its data is still valid and
			// only the new views need wiring.
			if (mAdapter == null)
			{
				mAdapter = new BillingCodeRecyclerViewAdapter(this, Activity);
			}
			else
			{
				isUpdate = true;
			}
			// Loading and empty views are looked up again because each new layout has its own
			// instances.
			mAdapter.LoadingView = view.FindViewById(Resource.Id.login_billing_codes_loading);
            mAdapter.EmptyView = view.FindViewById(Resource.Id.login_billing_code_empty);
			var recyclerView = view.FindViewById<RecyclerView>(Resource.Id.login_billing_codes);
			recyclerView.SetAdapter(mAdapter);

			var layoutManager = new LinearLayoutManager(Activity);
			recyclerView.SetLayoutManager(layoutManager);

			if (isUpdate)
			{
				mAdapter.Loading = false;
			    mAdapter.NotifyDataSetChanged();
			}
			else
			{
				mAdapter.Loading = true;
				LoadBillingCodes();
			}
		}

		public override void OnDetach()
		{
			base.OnDetach();

			mCallback = null;
		}

		/// <summary>
		/// Async void: exceptions from the service call are not observed by a caller, and the
		/// fragment may be detached when the await resumes.
		/// </summary>
		private async void LoadBillingCodes()
		{
			logger.Info($"Load billing codes under billing code id: {(!mBillingCodeId.HasValue ? "root" : mBillingCodeId.ToString())}");

			var billingCodesService = mContainer.Resolve<IBillingCodesService>();
			// Asks for up to 1000 children of the parent, starting at 0, with -1 standing for the
			// root.
			var response = await billingCodesService.RetrieveAllBillingCodes(mBillingCodeId ?? -1,0,1000);
			if (response.Result == Result.Succeeded)
			{
				// BillingCodes may be null, in which case the adapter receives a null array and
				// the toolbar is cleared.
				var billingCodesArray = response.Data.BillingCodes?.ToArray();
				DisplayBillingCodes(billingCodesArray);
				mAdapter.Loading = false;
				mAdapter.ReplaceData(billingCodesArray);
			    mAdapter.NotifyDataSetChanged();
			}
			else if(response.Result == Result.NotFound)
			{
				logger.Warn("user has no billing code assigned");
				// Not cancelable; the only button finishes the host activity, so the user cannot
				// stay on an empty tree.
				new AlertDialog.Builder(Activity)
					.SetCancelable(false)
					.SetIcon(Resource.Drawable.warning)
					.SetTitle(GetString(Resource.String.no_billing_code_assigned_title))
					.SetMessage(GetString(Resource.String.no_billing_code_assigned_message))
					.SetNeutralButton(GetString(Resource.String.ok),((a,c) => { Activity.Finish(); }))
					.Create()
					.Show();
			}
			else
			{
				logger.Error("Could not retrieve billing codes");
				ShowErrorDialog(response.Result);
			}
		}

		void DisplayBillingCodes(IEnumerable<BillingCodeModel> billingCodes)
		{
		    var billingCodesList = billingCodes?.ToList();
			// A null or empty result clears the toolbar path and resets the search level to 0.
			if (billingCodes == null || billingCodesList.Count == 0)
			{
				mCallback?.DisplayToolbarInfo(null, 0);
			}
			else
			{
				var first = billingCodesList.First();
				// All children share a parent, so the first child's description path serves as the
				// title for the whole level.
				mCallback?.DisplayToolbarInfo(first?.DescriptionPath.ToArray(), mSearchLevel);
			}
		}

		public void OpenChild(BillingCodeModel billingCode)
		{
		    // A positive level goes one deeper, for example 2 becomes 3, while 0 stays 0 for every
		    // child opened.
		    var newSearchLevel = mSearchLevel > 0 ? mSearchLevel + 1 : 0;
            mCallback?.OpenChild(billingCode, newSearchLevel);
		}

		public void SelectBillingCode(BillingCodeModel billingCode)
		{
			mCallback?.SelectBillingCode(billingCode); 
		}

		public long? GetSelected()
		{
			// Returns null while detached, because OnDetach clears mCallback.
			return mCallback?.GetSelected(); 
		}
	}
}
