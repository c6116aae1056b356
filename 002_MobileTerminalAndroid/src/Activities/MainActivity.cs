/*
 * Places a CategoryFragmentPagerAdapter behind a ViewPager with linked tabs, and keeps the print
 * button in step with the page on screen. The adapter owns both printing and counting for a page
 * index, and the activity only passes it mViewPager.CurrentItem. The button's label and enabled
 * state are refreshed when the screen is created and on every page change.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Mobile.Terminal.Android.Adapters;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Mobile.Terminal.Android.Activities
{
    /// <summary>
    /// The job list: a tab a folder, and a button that prints the selection of the tab on screen.
    /// </summary>
    [Activity]
    public class MainActivity : BaseActivity, IListActivityHandler
    {
        private CategoryFragmentPagerAdapter mPagerAdapter;
        private ViewPager mViewPager;
        private Button mPrintButton;

        public Context Context => this;

        public SortingStyle SortingStrategy { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ActivityMain);
            SetSupportActionBar(FindViewById<Toolbar>(Resource.Id.toolbar));

            mPrintButton = FindViewById<Button>(Resource.Id.Print);
            // The lambda reads mPagerAdapter when the button is clicked, not when the handler is
            // attached, so assigning the adapter on the next line is early enough.
            mPrintButton.Click += async (sender, args) => await mPagerAdapter.PrintSelectedJobs(mViewPager.CurrentItem);
            mPagerAdapter = new CategoryFragmentPagerAdapter(SupportFragmentManager, this);
            mViewPager = FindViewById<ViewPager>(Resource.Id.view_pager);
            mViewPager.Adapter = mPagerAdapter;
            mViewPager.PageSelected += (sender, args) => NotifySelectionChanged();
            FindViewById<TabLayout>(Resource.Id.TabLayout).SetupWithViewPager(mViewPager);
            // NotifySelectionChanged reads both mPagerAdapter and mViewPager, so this first call
            // must stay after both are assigned.
            NotifySelectionChanged();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.MainMenu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public void NotifySelectionChanged()
        {
            mPagerAdapter.GetSelectedCount(mViewPager.CurrentItem, out int count, out _);
            // For example, 3 selected jobs give the button_print text followed by " (3)" and an
            // enabled button, while 0 gives " (0)" and a disabled one.
            mPrintButton.Text = $"{GetString(Resource.String.button_print)} ({count})";
            mPrintButton.Enabled = count > 0;
        }
    }
}
