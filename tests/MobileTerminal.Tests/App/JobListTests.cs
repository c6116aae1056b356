/*
 * Drives the signed-in phone's job list through text commands and checks three things: the
 * rendered screen text, the server's job state and the app's own objects. Each test begins with
 * SignIn from PhoneFixture, which returns the job list screen. It then issues commands such as
 * row, tap, hold, menu, press and refresh through Phone.Execute, whose return value is the screen
 * text the assertions read. Changes made directly on Server.State reach the phone only through a
 * later refresh. A few tests reach into activities, adapters and fragments, posting changes with
 * RunOnUiThread before the next Execute reads the screen.
 */
using System;
using System.Linq;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Widget;
using Mobile.Terminal.Android;
using Mobile.Terminal.Android.Activities;
using Mobile.Terminal.Android.Adapters;
using Mobile.Terminal.Android.Fragments;
using Mobile.Terminal.Android.Utilities;
using SqtaApi.Models.Jobs;
using Xunit;

namespace MobileTerminal.Tests.App
{
    /// <summary>
    /// Joining the PhoneFixture collection, which is defined with parallelization disabled, makes
    /// these tests run one at a time with the other phone tests.
    /// </summary>
    [Collection(nameof(PhoneFixture))]
    public class JobListTests : PhoneFixture
    {
        /// <summary>
        /// Keeps the titles that occur in the screen right after a quote, sorts them by where they
        /// first occur, and requires the result to equal the given order. A missing title shortens
        /// the sorted list and fails the assertion too. For example, a screen showing Poster before
        /// Brochure yields Poster, Brochure and fails InOrder(screen, "Brochure.docx",
        /// "Poster.png").
        /// </summary>
        private static void InOrder(string screen, params string[] titles) =>
            Assert.Equal(titles, titles.Where(t => screen.Contains("\"" + t)).OrderBy(t => screen.IndexOf("\"" + t, StringComparison.Ordinal)));

        [Fact]
        public void WaitingJobsLoadAndEachTabShowsItsOwn()
        {
            // Waiting jobs are listed by date, newest first, as the sorting test below also shows.
            var screen = SignIn();
            InOrder(screen, "Brochure.docx", "Poster.png", "Quarterly report.pdf");
            // A row's subtitle ends with the relative age and the owner name.
            Assert.Contains("ago | alice\"", screen);
            Assert.Contains("jobItem_fav \"drawable/star_outline\"", screen);
            // With nothing selected the Print button reads zero and is disabled.
            Assert.Contains("Print \"Print (0)\" (disabled)", screen);
            Assert.Contains("Invoice 2024-017.pdf", Phone.Execute("tab Printed"));

            // The Favorite tab first lacks job 1. The flag is then set only on the server, so it
            // reaches the phone only after the refresh.
            Assert.DoesNotContain("Quarterly", Phone.Execute("tab Favorite"));
            Server.State.Jobs.First(j => j.Id == 1).IsFavorite = true;
            screen = Phone.Execute("refresh");
            Assert.Contains("[event] job_list_refreshed", screen);
            InOrder(screen, "Quarterly report.pdf", "Invoice 2024-017.pdf");
        }

        [Fact]
        public void PrintSendsTheSelectionAndMovesItToPrinted()
        {
            SignIn();
            // Row 3 in date order is job 1, the one printable waiting job, so selecting it makes
            // the count one.
            Assert.Contains("Print \"Print (1)\"", Phone.Execute("row 3"));

            var screen = Phone.Execute("tap Print");
            // Printing logs an analytics event carrying the number of jobs sent. It then clears
            // the selection and moves the job from the Waiting tab to the Printed tab.
            Assert.Contains("[event] print_jobs_printed print_job_count=1", screen);
            Assert.DoesNotContain("Quarterly", screen);
            Assert.Contains("Print \"Print (0)\" (disabled)", screen);
            Assert.Contains("Quarterly report.pdf", Phone.Execute("tab Printed"));
        }

        [Fact]
        public void TheStarTogglesFavorite()
        {
            SignIn();
            // The star icon switches from outline to filled, and the flag is written through to
            // the server state.
            Assert.Contains("jobItem_fav \"drawable/star\"", Phone.Execute("tap jobItem_fav"));
            Assert.True(Server.State.Jobs.First(j => j.Id == 1).IsFavorite);
        }

        [Fact]
        public void OverflowMenuSelectsDeletesAndOpensSettings()
        {
            SignIn();
            // Select all marks the three waiting jobs, so both the menu title and the Print button
            // show 3, and deselect all drops the count back to zero.
            Phone.Execute("menu action_more");
            var screen = Phone.Execute("tap job_dialog_menu_select_all");
            Assert.Contains("job_dialog_menu_title \" (3)\"", screen);
            Assert.Contains("Print \"Print (3)\"", screen);
            Assert.Contains("Print \"Print (0)\" (disabled)", Phone.Execute("tap job_dialog_menu_deselect_all"));

            Phone.Execute("tap job_dialog_menu_select_all");
            // Delete asks for confirmation with the selected count. Pressing Remove deletes on the
            // server, which leaves the signed-in user with no accepted jobs.
            Assert.Contains("Delete 3 selected jobs?", Phone.Execute("tap job_dialog_menu_option_delete"));
            Assert.DoesNotContain("#1", Phone.Execute("press Remove"));
            Assert.DoesNotContain(Server.State.Jobs, j => j.Owner == "alice" && j.Status == JobStatus.Accepted);

            Phone.Execute("menu action_more");
            Assert.StartsWith("== SettingsActivity", Phone.Execute("tap job_dialog_menu_option_settings"));
        }

        [Fact]
        public void LongPressDeletesOneJobAndAnIncompatibleJobCanBeRemoved()
        {
            SignIn();
            // A long press on row 3 opens a context menu titled with that job, and deleting from
            // there affects only that one job.
            Assert.Contains("fragment_job_context_menu_title \"Quarterly report.pdf\"", Phone.Execute("hold 3"));
            Assert.Contains("Delete 1 selected jobs?", Phone.Execute("tap fragment_job_context_menu_delete"));
            Assert.DoesNotContain("Quarterly", Phone.Execute("press Remove"));

            // Tapping row 1 raises an incompatible-job dialog whose Remove button deletes it. The
            // server then keeps only jobs 2 and 4 for the user, so Brochure was job 3.
            Assert.Contains("[dialog] Incompatible job", Phone.Execute("row 1"));
            Assert.DoesNotContain("Brochure", Phone.Execute("press Remove"));
            Assert.Equal(new long[] { 2, 4 }, Server.State.Jobs.Where(j => j.Owner == "alice").Select(j => j.Id));
        }

        [Fact]
        public void InfoOpensTheJobDetail()
        {
            SignIn();
            // The info icon on the first row opens the detail activity. The job's id and title
            // travel as intent extras under the Constants keys.
            Assert.StartsWith("== FinishingOptionsActivity", Phone.Execute("tap jobItem_info"));
            var intent = Android.Runtime.Phone.Top.Intent;
            Assert.Equal(1, intent.GetLongExtra(Constants.JOB_ITEM_ARGUMENT_KEY_ID, 0));
            Assert.Equal("Quarterly report.pdf", intent.GetStringExtra(Constants.JOB_ITEM_ARGUMENT_KEY_TITLE));
        }

        [Fact]
        public void ASessionTheServerForgotShowsTheDialogAndGoesBackToIdentify()
        {
            SignIn();
            // Clearing the server's sessions makes the next refresh fail. The phone shows the
            // unreachable dialog and stops the swipe-refresh spinner, and OK returns to printer
            // identification.
            Server.State.Sessions.Clear();
            Assert.Contains("[dialog] Server not reachable", Phone.Execute("refresh"));
            Assert.DoesNotContain(Android.Runtime.Phone.Screen.Descendants().OfType<SwipeRefreshLayout>(), swipe => swipe.Refreshing);
            Assert.StartsWith("== IdentifyPrinterActivity", Phone.Execute("press OK"));
        }

        [Fact]
        public void AListWithNoJobsLeavesNoRows()
        {
            SignIn();
            var list = Android.Runtime.Phone.Top.FindViewById<RecyclerView>(Resource.Id.Job_fragment_layout_recyclerview_jobs);
            // Replacing the adapter's data with null must leave an empty list rather than throw.
            // The change is posted to the UI thread, and the following Execute reads the result.
            Android.Runtime.Phone.Top.RunOnUiThread(() => ((JobRecyclerViewAdapter) list.GetAdapter()).ReplaceData(null));
            Assert.DoesNotContain("#1", Phone.Execute("wait 0"));
        }

        /// <summary>
        /// A recreated activity's pager adapter meets the tab fragments that the fragment manager restored.
        /// </summary>
        [Fact]
        public void ARecreatedPagerCountsTheSelectionOnScreen()
        {
            SignIn();
            Phone.Execute("row 3");
            var main = (MainActivity) Android.Runtime.Phone.Top;
            // The adapter type is found by reflection and built over the activity's existing
            // fragment manager. It therefore meets the already-restored tab fragments, just as a
            // recreated activity would.
            var type = typeof(MainActivity).Assembly.GetType("Mobile.Terminal.Android.Adapters.CategoryFragmentPagerAdapter");
            var adapter = (PagerAdapter) Activator.CreateInstance(type, main.SupportFragmentManager, main);
            main.RunOnUiThread(() => main.FindViewById<ViewPager>(Resource.Id.view_pager).Adapter = adapter);
            Phone.Execute("wait 0");

            // GetSelectedCount fills three by-reference parameters. Reflection writes them back
            // into this array, so after selecting row 3 its second slot holds 1.
            var counts = new object[] { 0, 0, 0 };
            type.GetMethod("GetSelectedCount").Invoke(adapter, counts);
            Assert.Equal(1, counts[1]);
        }

        [Fact]
        public void AnOverflowMenuShownAgainShowsItsNewItems()
        {
            SignIn();
            var main = (MainActivity) Android.Runtime.Phone.Top;
            // One fragment instance is shown, dismissed with back, and shown again with a new
            // view. The screen must then show the second text, not the first.
            var menu = new OverFlowMenuFragment();
            main.RunOnUiThread(() => menu.ShowMenu(main, new TextView(main) { Text = "first" }));
            Phone.Execute("back");
            main.RunOnUiThread(() => menu.ShowMenu(main, new TextView(main) { Text = "second" }));
            Assert.Contains("\"second\"", Phone.Execute("wait 0"));
        }

        [Fact]
        public void AReloadKeepsTheSelectionByIdAndDropsTheGoneJobs()
        {
            SignIn();
            Phone.Execute("menu action_more");
            Phone.Execute("tap job_dialog_menu_select_all");
            Phone.Execute("back");
            // All three jobs are selected, then the server moves job 3 to Printed and makes job 2
            // older. The refresh orders Quarterly before Poster and keeps jobs 1 and 2 selected by
            // id, so Print reads 2 and job 3 is dropped from the selection.
            Server.State.Jobs.First(j => j.Id == 3).Status = JobStatus.Printed;
            Server.State.Jobs.First(j => j.Id == 2).AcceptedAt = new DateTime(2024, 1, 1);

            var screen = Phone.Execute("refresh");
            InOrder(screen, "Quarterly report.pdf", "Poster.png");
            Assert.Contains("Print \"Print (2)\"", screen);
            var list = ((MainActivity) Android.Runtime.Phone.Top).SupportFragmentManager.Fragments.OfType<PrintJobRecyclerViewFragment>().First();
            Assert.True(list.IsJobSelected(1) && list.IsJobSelected(2) && !list.IsJobSelected(3));
        }

        [Fact]
        public void SortingByNameIgnoresCaseAndByDateIsNewestFirst()
        {
            // Renaming job 1 before sign-in gives it a lower-case title. Sorting by name ignores
            // case, so it comes before Brochure and Poster; sorting by date newest first puts it
            // last.
            Server.State.Jobs.First(j => j.Id == 1).Title = "annual report.pdf";
            SignIn();
            Phone.Execute("menu action_more");
            var screen = Phone.Execute("tap job_dialog_menu_option_sort_by_name");
            Assert.Contains("[event] print_jobs_sorted sorting_strategy=Name", screen);
            InOrder(screen, "annual report.pdf", "Brochure.docx", "Poster.png");

            Phone.Execute("menu action_more");
            InOrder(Phone.Execute("tap job_dialog_menu_option_sort_by_date"), "Brochure.docx", "Poster.png", "annual report.pdf");
        }
    }
}
