/*
 * Overlay menu fragment that ShowMenu adds over the activity's content view and puts on the back
 * stack, so a tap on its background or the back key removes it. Views given before its layout
 * exists are queued in mContentViews and moved into the content container in OnViewCreated. Views
 * registered with RegisterHeightObserver are measured after the first layout pass, while the
 * overlay is hidden. Each is then given its default visibility, and the overlay fades in.
 * GetViewHeight reports the measured heights.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace Mobile.Terminal.Android.Fragments
{
	public class OverFlowMenuFragment : BaseFragment, ViewTreeObserver.IOnGlobalLayoutListener
	{
		/// <summary>
		/// Views waiting for mContent to exist; the list is emptied once they are added.
		/// </summary>
		readonly List<View> mContentViews = new List<View>();
		/// <summary>
		/// Registered view id to last measured height, 0 until OnGlobalLayout runs.
		/// </summary>
		readonly Dictionary<int,int> mComponentHeight = new Dictionary<int, int>();
		readonly Dictionary<int,ViewStates> mComponentVisibility = new Dictionary<int, ViewStates>();

		ViewGroup mContent;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate(Resource.Layout.fragment_overflow_menu, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			view.Click += (sender, args) =>
			{
				Activity.SupportFragmentManager.PopBackStack();
			};

			// A restored view skips content setup, so mContent stays null and any later
			// AddInnerView queues its views.
			if (savedInstanceState != null)
				return;

			mContent = view.FindViewById<ViewGroup>(Resource.Id.fragment_overflow_content);

			if (mContentViews.Count > 0)
			{
				foreach (var item in mContentViews)
				{
					mContent.AddView(item);
				}
				mContentViews.Clear();
			}

			if(mComponentHeight.Count > 0)
			{
				view.ViewTreeObserver.AddOnGlobalLayoutListener(this);

				// A zero-duration fade-out with FillAfter hides the overlay at once, so views are
				// measured before the user sees them.
				var fadeOut = new AlphaAnimation(1, 0) {
					FillAfter = true,
					Duration = 0,
				};
				view.StartAnimation(fadeOut);
			}			
		}

		/// <summary>
		/// The destroyed view's container lets its items go, so a later ShowMenu queues new items
		/// for the next view.
		/// </summary>
		public override void OnDestroyView()
		{
			mContent?.RemoveAllViews();
			mContent = null;
			base.OnDestroyView();
		}

		public void OnGlobalLayout()
		{
			if (View == null)
				return;

			var vto = View.ViewTreeObserver;

			// Below JellyBean only the older RemoveGlobalOnLayoutListener name exists; the
			// listener is removed first so the measuring runs once.
			if (Build.VERSION.SdkInt < BuildVersionCodes.JellyBean)
			{
				vto.RemoveGlobalOnLayoutListener(this);
			}
			else
			{
				vto.RemoveOnGlobalLayoutListener(this);
			}

			var viewIds = new List<int>(mComponentHeight.Keys);
			foreach (var viewId in viewIds)
			{
				var view = View.FindViewById(viewId);
				// Height is read before visibility is changed, so a view whose default is Gone
				// still reports its laid-out height.
				mComponentHeight[viewId] = view.Height;
				view.Visibility = mComponentVisibility[viewId];
			}

			var fadeIn = new AlphaAnimation(0, 1) {
				FillAfter = true,
				Duration = 500,
			};
			View.StartAnimation(fadeIn);
		}

		public void ShowMenu(FragmentActivity activity, params View[] views)
		{
			if (activity == null)
				throw new Java.Lang.IllegalArgumentException("activity is null");

			if (views != null)
			{
				AddInnerView(views.ToList());
			}
			// Uses the platform content container as parent and adds to the back stack, which
			// Dismiss and the background click pop.
			activity.SupportFragmentManager
				.BeginTransaction()
				.Add(global::Android.Resource.Id.Content, this, "oveflow_menu")
				.AddToBackStack(null)
				.Commit();
		}

		public void AddInnerView(View view)
		{
			if (mContent != null)
				mContent.AddView(view);
			else
				mContentViews.Add(view);
		}

		public void AddInnerView(List<View> views)
		{
			foreach (var view in views)
			{
				AddInnerView(view);
			}
		}

		public void Dismiss()
		{
			if (IsVisible)
			{
				Activity.SupportFragmentManager.PopBackStack();
			}
		}

		public void RegisterHeightObserver(int viewId, ViewStates defaultState)
		{
			// Dictionary.Add throws on an id registered twice.
			mComponentHeight.Add(viewId, 0);
			mComponentVisibility.Add(viewId, defaultState);
		}

		public int GetViewHeight(int viewId)
		{
			if (mComponentHeight.ContainsKey(viewId))
			{
				return mComponentHeight[viewId];
			}
			// Unregistered ids also give 0, the same value as a registered view that has not been
			// measured yet.
			return 0;
		}
	}
}
