/*
 * Lets the user pick a billing code by walking a tree of codes or searching, and returns the
 * chosen code's id and description to the caller as the activity result. The container view holds
 * one fragment at a time: a root tree fragment kept off the back stack, child tree fragments and a
 * single reused search fragment pushed onto it. Fragments call back through IBillingCode to open
 * children, update the breadcrumb toolbar and set the selection. The flags mShouldDisplayRoot,
 * mIgnoreNextQueryChange and mSearchIsExpanded coordinate the search view with fragment
 * navigation, so that expanding, collapsing or filling the search view does not undo navigation.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Mobile.Terminal.Android.Fragments;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities;
using SqtaApi.Models.BillingCodes;
using TinyIoC;
using Xamarin.Essentials;
using Analytics = MobileTerminal.Analytics;
using NLog;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using SearchView = Android.Support.V7.Widget.SearchView;

namespace Mobile.Terminal.Android.Activities
{
    [Activity(Label = "BillingCodeActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class BillingCodeActivity : BaseActivity, IBillingCode, MenuItemCompat.IOnActionExpandListener
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private TextView mToolbarTitle;
        private HorizontalScrollView mToolbarScrollView;
        private ViewGroup mToolbarContainer;
        private LayoutInflater mInflater;
        private BillingCodeModel mSelectedBillingCode;
        private Button mSelectButton;
        private BillingCodeSearchFragment mSearchFragment;
        /// <summary>
        /// When true, collapsing the search view resets the screen to the root tree; OpenChild
        /// clears it so that the collapse caused by showing a child keeps the child.
        /// </summary>
        private bool mShouldDisplayRoot = true;

        private IMenuItem mSearchMenuItem;
        private SearchView mSearchView;
        private bool mSearchIsExpanded = false;

        /// <summary>
        /// One-shot flag: the next query-text change is consumed without searching and the flag is
        /// cleared.
        /// </summary>
        private bool mIgnoreNextQueryChange;

        private IAnalytics mAnalytics;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Resolved before the button handlers are attached, since both handlers log analytics
            // events through it.
            mAnalytics = TinyIoCContainer.Current.Resolve<IAnalytics>();

            SetContentView(Resource.Layout.activity_billing_code);

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.SetNavigationIcon(Resource.Drawable.ic_up);
            SetSupportActionBar(toolbar);

            mToolbarTitle = FindViewById<TextView>(Resource.Id.toolbar_title);
            mToolbarScrollView = FindViewById<HorizontalScrollView>(Resource.Id.toolbar_scroll_view);
            mToolbarContainer = FindViewById<ViewGroup>(Resource.Id.toolbar_container);
            mInflater = (LayoutInflater)GetSystemService(LayoutInflaterService);

            Button cancelButton = FindViewById<Button>(Resource.Id.button_cancel);
            cancelButton.Click += (sender, args) =>
            {
                logger.Info("Cancel billing code selection");

                // Cancel returns no data, so the caller keeps its current billing code.
                SetResult(Result.Canceled);
                mAnalytics.LogEvent<BillingCodeCancelledEvent>();
                Finish();
            };

            mSelectButton = FindViewById<Button>(Resource.Id.button_select);
            mSelectButton.Click += (sender, args) =>
            {
                logger.Info("Billing code selected, returning to detail: " + (mSelectedBillingCode == null ? "null" : $"id: {mSelectedBillingCode.Id}, description: {mSelectedBillingCode.Description}"));

                var result = new Intent();
                // Extras are added only for a selection; the button is disabled while the
                // selection is null, so Ok normally carries both extras.
                if (mSelectedBillingCode != null)
                {
                    result.PutExtra(Constants.BILLING_CODE_RESULT_ID, mSelectedBillingCode.Id);
                    result.PutExtra(Constants.BILLING_CODE_RESULT_DESCRIPTION, mSelectedBillingCode.Description);
                }

                SetResult(Result.Ok, result);
                mAnalytics.LogEvent<BillingCodeConfirmedEvent>();
                Finish();
            };

            // The options menu does not exist yet, so mSearchMenuItem is null here;
            // mSearchIsExpanded is still false, so ShowHomeBillingCode does not touch it.
            ShowHomeBillingCode();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_search, menu);

            mSearchMenuItem = menu.FindItem(Resource.Id.action_search);
            mSearchView = (SearchView)mSearchMenuItem.ActionView;
            // Lifts the default width cap so the expanded search view can fill the toolbar.
            mSearchView.MaxWidth = int.MaxValue;
            mSearchView.QueryTextChange += (sender, args) =>
            {
                // Set before the ignore check, so any text change, even an ignored one, makes a
                // later collapse return to the root.
                mShouldDisplayRoot = true;

                if (mIgnoreNextQueryChange)
                {
                    mIgnoreNextQueryChange = false;
                    return;
                }

                string query = args.NewText;

                // Any edit to the query clears the current selection and disables the select
                // button.
                SelectBillingCode(null);

                // An empty query with no search fragment yet (for example, while the view first
                // expands) leaves the tree on screen instead of creating an empty search.
                if (string.IsNullOrEmpty(query) && mSearchFragment == null)
                {
                    return;
                }

                if (mSearchFragment == null)
                {
                    mSearchFragment = new BillingCodeSearchFragment();
                }

                // The search fragment is created once and reused; it is put on the back stack only
                // when it is not already showing, so typing does not stack copies.
                if (!mSearchFragment.IsAdded)
                {
                    SupportFragmentManager.BeginTransaction()
                        .Replace(Resource.Id.container, mSearchFragment, "search_fragment")
                        .AddToBackStack(null)
                        .Commit();
                }

                mSearchFragment.Search(query);
                args.Handled = true;
            };

            MenuItemCompat.SetOnActionExpandListener(mSearchMenuItem, this);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                ShowHomeBillingCode();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void OnPause()
        {
            base.OnPause();

            if(IsFinishing)
            {
                OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
            }
        }

        private void ShowHomeBillingCode()
        {
            // Pops every back-stack entry, and the root fragment is then added without a
            // back-stack entry, so Back from the root leaves the activity.
            SupportFragmentManager.PopBackStack(null, (int)PopBackStackFlags.Inclusive);
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.container, new BillingCodeTreeFragment(), "root_billing_code")
                .Commit();

            if (mSearchIsExpanded)
            {
                MenuItemCompat.CollapseActionView(mSearchMenuItem);
            }
        }

        /// <summary>
        /// Builds a breadcrumb of tappable crumbs separated by arrows; a null or empty path shows
        /// the plain title and the search action instead.
        /// </summary>
        public void DisplayToolbarInfo(string[] descriptionPath, int searchLevel = 0)
        {
            if (descriptionPath == null || descriptionPath.Length == 0)
            {
                mSearchMenuItem?.SetVisible(true);
                mToolbarTitle.Visibility = ViewStates.Visible;
                mToolbarContainer.RemoveAllViews();
                return;
            }

            mSearchMenuItem?.SetVisible(false);

            if (mSearchIsExpanded)
            {
                MenuItemCompat.CollapseActionView(mSearchMenuItem);
            }

            mToolbarTitle.Visibility = ViewStates.Gone;
            mToolbarContainer.RemoveAllViews();

            // Keeps only the last searchLevel names behind a leading "...". Example: path A,B,C,D
            // with searchLevel 2 becomes ..., C, D.
            if (searchLevel > 0)
            {
                var skipped = descriptionPath.Skip(descriptionPath.Length - searchLevel).ToArray();
                descriptionPath = new string[skipped.Length + 1];
                skipped.CopyTo(descriptionPath, 1);
                descriptionPath[0] = "...";
            }

            var pathCount = descriptionPath.Length;
            for (int i = 0; i < pathCount; i++)
            {
                var text = descriptionPath[i];

                var itemView = mInflater.Inflate(Resource.Layout.billing_code_toolbar_item, mToolbarContainer, false);
                mToolbarContainer.AddView(itemView);

                var textView = itemView.FindViewById<TextView>(Resource.Id.billing_code_text);
                textView.Text = text;
                // The tag counts the crumbs after this one, which is how many back-stack entries
                // to pop to reach it. For ..., C, D the tags are 2, 1, 0, so tapping the last
                // crumb pops nothing.
                textView.Tag = descriptionPath.Length - i - 1;
                textView.Click += (sender, args) =>
                {
                    var view = sender as TextView;
                    if (view == null)
                    {
                        return;
                    }

                    var fragmentCount = (int)view.Tag;
                    PopFragmentCount(fragmentCount);
                };

                // Only crumbs before the last one are followed by an arrow.
                if (i == pathCount - 1)
                {
                    textView.SetTextColor(new global::Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.white)));
                }
                else
                {
                    textView.SetTextColor(new global::Android.Graphics.Color(ContextCompat.GetColor(this, global::Android.Resource.Color.White)));
                    var arrowView = mInflater.Inflate(Resource.Layout.billing_code_toolbar_arrow, mToolbarContainer, false);
                    mToolbarContainer.AddView(arrowView);
                }
            }

            //post a task to the message loop that already has pending layout requests
            mToolbarScrollView.Post(() =>
            {
                // Scrolls to the end of the breadcrumb so the current level stays visible; in
                // right-to-left layouts the end is on the left.
                mToolbarScrollView.FullScroll(Utility.IsRtl(this) ? FocusSearchDirection.Left : FocusSearchDirection.Right);
            });
        }

        private void PopFragmentCount(int count)
        {
            for (int i = 0; i < count; i++)
            {
                SupportFragmentManager.PopBackStack();
            }
        }

        public void OpenChild(BillingCodeModel billingCode, int searchLevel = 0)
        {
            // Opening a child collapses an expanded search through the toolbar update, and that
            // collapse must not send the user back to the root nor start a search.
            mShouldDisplayRoot = false;
            // A collapse only happens when search is expanded, so the flag is set only in that
            // case; otherwise the next real query change would be swallowed.
            mIgnoreNextQueryChange = mSearchIsExpanded;

            // The child's path is its parent path plus its own description; a null DescriptionPath
            // counts as empty. Example: A,B with description C gives A,B,C.
            var descriptionPath = (billingCode.DescriptionPath?.ToArray() ?? new string[0]).Concat(new[] { billingCode.Description }).ToArray();
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.container, BillingCodeTreeFragment.NewInstance(billingCode.Id, descriptionPath, searchLevel), "billing_code_fragment_" + billingCode.Id)
                .AddToBackStack(null)
                .Commit();
        }

        public void OpenSearchDialog(string pattern)
        {
            // Set before expanding so a text change raised while the view expands is not treated
            // as a search.
            mIgnoreNextQueryChange = true;

            if (!mSearchIsExpanded)
            {
                MenuItemCompat.ExpandActionView(mSearchMenuItem);
            }

            // Before the options menu is created there is no search view to fill, and the ignore
            // flag stays set.
            if (mSearchView == null)
            {
                return;
            }

            // Set again because the expansion may already have used up the first flag; SetQuery
            // with false fills the text without submitting.
            mIgnoreNextQueryChange = true;
            mSearchView.SetQuery(pattern, false);
            mShouldDisplayRoot = true;
        }

        public void SelectBillingCode(BillingCodeModel billingCode)
        {
            mSelectedBillingCode = billingCode;
            // The select button is enabled exactly when a code is selected.
            mSelectButton.Enabled = mSelectedBillingCode != null;
        }

        public long? GetSelected()
        {
            return mSelectedBillingCode?.Id;
        }

        public bool OnMenuItemActionCollapse(IMenuItem item)
        {
            mSearchIsExpanded = false;

            // Skipped when OpenChild caused the collapse, so the newly opened child stays on
            // screen.
            if (mShouldDisplayRoot)
            {
                ShowHomeBillingCode();
            }

            return true;
        }

        public bool OnMenuItemActionExpand(IMenuItem item)
        {
            mSearchIsExpanded = true;

            return true;
        }
    }
}
