/*
 * Exercises the job detail screen opened from the signed-in job list. It covers the fields shown,
 * saving each finishing option change to the fake server, the billing code picker with its tree,
 * crumbs and search, printing, the preview, and failures while loading or after a session expires.
 * Detail and Open both end in Loaded, which polls until the detail finishes loading off the UI
 * thread. ServerJob reads back what the server stored. JobDetailRuleTests needs no phone: it calls
 * the finishing-option helpers directly, one of them through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Text;
using Android.Widget;
using Mobile.Terminal.Android;
using Mobile.Terminal.Android.Activities;
using Mobile.Terminal.Android.Fragments;
using Mobile.Terminal.Android.Utilities;
using SqtaApi.Client;
using SqtaApi.Models.Jobs;
using SqtaApi.Models.Jobs.FO;
using TinyIoC;
using Xunit;

namespace MobileTerminal.Tests.App
{
    [Collection(nameof(PhoneFixture))]
    public class JobDetailTests : PhoneFixture
    {
        /// <summary>
        /// First throws if the server holds no job with that id, so the test fails at the lookup.
        /// </summary>
        private TerminalServer.Job ServerJob(long id) => Server.State.Jobs.First(j => j.Id == id);

        /// <summary>
        /// The detail loads off the UI thread: time passes until its loading view or a dialog goes.
        /// </summary>
        private string Loaded(string screen)
        {
            // Polls for at most 50 short waits. The loop stops early once the loading view is gone
            // or a dialog shows, and returns the last screen either way.
            for (int i = 0; i < 50 && screen.Contains("loadLayout") && !screen.Contains("[dialog]"); i++)
            {
                screen = Phone.Execute("wait 0.1");
            }

            return screen;
        }

        private string Detail(string email = "alice@example.com")
        {
            SignIn(email);
            // Signs in as the given user, taps the job info button and waits for the detail to
            // load.
            return Loaded(Phone.Execute("tap jobItem_info"));
        }

        /// <summary>
        /// A job the list shows without an info button (incompatible with the printer) is opened as the button would.
        /// </summary>
        private string Open(long id)
        {
            SignIn();
            var top = Android.Runtime.Phone.Top;
            // The activity is started on the UI thread with the job id extra the info button would
            // pass; the zero wait then lets it come up and render.
            top.RunOnUiThread(() => top.StartActivity(new Intent(top, typeof(FinishingOptionsActivity)).PutExtra(Constants.JOB_ITEM_ARGUMENT_KEY_ID, id)));
            return Loaded(Phone.Execute("wait 0"));
        }

        [Fact]
        public void DetailShowsTheJobAndSavesEachChange()
        {
            var screen = Detail();
            foreach (var text in new[] { "Quarterly report.pdf", "alice", "secure", "No billing code", "12", "Black white", "Duplex", "Left top" })
            {
                Assert.Contains($"item_description \"{text}\"", screen);
            }

            Assert.Contains("2024", screen);
            // Only the text from the print button onward is checked, so a disabled marker on
            // another element does not count. IndexOf returns -1 if the button is missing, which
            // makes Substring throw.
            Assert.DoesNotContain("(disabled)", screen.Substring(screen.IndexOf("button_print_job")));
            // Tapping punching opens no option buttons.
            Assert.DoesNotContain("finishing_option_button_container", Phone.Execute("tap punching"));

            Phone.Execute("tap color");
            Assert.Contains("[event] color_changed target_color=Color", Phone.Execute("tap button_left"));
            Phone.Execute("tap jobSide");
            Assert.Contains("[event] side_changed target_side=Simplex", Phone.Execute("tap button_left"));
            Phone.Execute("tap staple");
            screen = Phone.Execute("tap Left two");
            Assert.Contains("[event] stapling_changed", screen);
            Assert.Contains("item_description \"Left two\"", screen);

            Phone.Execute("tap copy_count");
            // The copies field clamps typed values into 1 to 65535: 0 becomes 1 and 70000 becomes
            // 65535. One decrease then gives 65534.
            Assert.Contains("copies_input_field \"1\"", Phone.Execute("type copies_input_field 0"));
            Assert.Contains("copies_input_field \"65535\"", Phone.Execute("type copies_input_field 70000"));
            Assert.Contains("item_description \"65534\"", Phone.Execute("tap copies_decrease"));

            var saved = ServerJob(1).FinishingOptions;
            // The cast makes the literal a ushort so the tuple types match the saved Copies. Each
            // change made above must have reached the server.
            Assert.Equal((JobColor.Color, JobSide.Simplex, Stapling.LeftTwo, (ushort) 65534), (saved.Color, saved.Side, saved.Staple, saved.Copies));
            // The changes leave the job's compatibility flag false.
            Assert.False(ServerJob(1).CompatibleWithDevice);
        }

        [Fact]
        public void BillingCodeIsChosenFromTheTreeOrTheSearch()
        {
            Detail();
            Assert.Contains("\"Research\"", Phone.Execute("tap billing_code"));
            // Two taps on the row action go two levels down, to Trade fairs under Marketing, and
            // list its child Booths.
            Phone.Execute("tap billingCodeItemAction");
            var screen = Phone.Execute("tap billingCodeItemAction");
            Assert.Contains("billing_code_text \"Marketing\"", screen);
            Assert.Contains("billing_code_text \"Trade fairs\"", screen);
            Assert.Contains("\"Booths\"", screen);
            // Tapping a crumb's text goes back to that level, so Campaigns shows and the deeper
            // Trade fairs crumb is gone.
            screen = Phone.Execute("tap billing_code_text");
            Assert.Contains("\"Campaigns\"", screen);
            Assert.DoesNotContain("billing_code_text \"Trade fairs\"", screen);

            // Up leaves the tree for the top of the picker, where no crumbs show.
            screen = Phone.Execute("menu up");
            Assert.Contains("toolbar_title \"Billing code\"", screen);
            Assert.DoesNotContain("billing_code_text", screen);
            // Two typed characters give no rows; three find Laboratory together with its parent
            // path.
            Assert.DoesNotContain("#1", Phone.Execute("search La"));
            screen = Phone.Execute("search Lab");
            Assert.Contains("billingCodeItemDescription \"Laboratory\"", screen);
            Assert.Contains("billingCodeItemPath \"Research\"", screen);
            var found = (SpannableStringBuilder) Android.Runtime.Phone.Top.FindViewById<TextView>(Resource.Id.billingCodeItemDescription).TextFormatted;
            // The match is marked by a single span over the first three characters, the length of
            // the query.
            Assert.Equal((0, 3), (found.Spans.Single().Start, found.Spans.Single().End));

            Phone.Execute("row 1");
            screen = Phone.Execute("tap button_select");
            Assert.Contains("item_description \"Laboratory\"", screen);
            Assert.Contains("[event] billing_code_confirmed", screen);
            // Selecting confirms the code and saves it on the server job.
            Assert.Equal("Laboratory", ServerJob(1).BillingCode);

            Phone.Execute("tap billing_code");
            // Cancel keeps the previously saved code.
            screen = Phone.Execute("tap button_cancel");
            Assert.Contains("item_description \"Laboratory\"", screen);
            Assert.Contains("[event] billing_code_canceled", screen);
        }

        [Fact]
        public void ALevelOpenedFromTheSearchShowsOnlyItsOwnCrumbs()
        {
            Detail();
            Phone.Execute("tap billing_code");
            Phone.Execute("search Trade");
            var screen = Phone.Execute("tap billingCodeItemAction");
            // A level opened from a search result shows an ellipsis crumb in place of the levels
            // above it, so Marketing is absent.
            Assert.Contains("billing_code_text \"...\"", screen);
            Assert.Contains("billing_code_text \"Trade fairs\"", screen);
            Assert.DoesNotContain("\"Marketing\"", screen);
            Assert.Contains("\"Booths\"", screen);
        }

        [Fact]
        public void AUserWithoutBillingCodesGetsTheDialogThatClosesThePicker()
        {
            Detail("bob@example.com");
            Assert.Contains("[dialog] No billing codes", Phone.Execute("tap billing_code"));
            // OK closes the picker and returns to the detail screen.
            Assert.StartsWith("== FinishingOptionsActivity", Phone.Execute("press OK"));
        }

        [Fact]
        public void PrintFromTheDetailDeselectsTheJobInTheList()
        {
            SignIn();
            // Row 3 is tapped before opening the detail. After printing and Cancel, job 1 must no
            // longer be selected in the list fragment.
            Phone.Execute("row 3");
            Loaded(Phone.Execute("tap jobItem_info"));
            var screen = Phone.Execute("tap button_print_job");
            Assert.Contains("[dialog] Printing", screen);
            Assert.Contains("[event] print_job_printed_from_detail_screen", screen);
            Assert.Equal(JobStatus.Printed, ServerJob(1).Status);

            Assert.StartsWith("== MainActivity", Phone.Execute("press Cancel"));
            // The job list fragment is found among the main activity's fragments so its selection
            // can be read.
            var list = ((MainActivity) Android.Runtime.Phone.Top).SupportFragmentManager.Fragments.OfType<PrintJobRecyclerViewFragment>().First();
            Assert.False(list.IsJobSelected(1));
        }

        [Fact]
        public void ThePreviewOpensFromItsBoxSizedByTheImage()
        {
            // Job 2 is opened directly because the list shows it without an info button. Its print
            // button is disabled, and its preview box is sized taller than wide.
            var screen = Open(2);
            Assert.Contains("button_print_job \"Print\" (disabled)", screen);
            var box = Android.Runtime.Phone.Top.FindViewById(Resource.Id.preview_container).LayoutParameters;
            Assert.True(box.Height > box.Width);

            screen = Phone.Execute("tap preview_container");
            Assert.StartsWith("== PreviewActivity", screen);
            Assert.Contains("\"Poster.png\"", screen);
            Assert.Contains("[event] preview_opened", screen);
            // The preview screen shows the image itself, here 12 pixels wide.
            Assert.Equal(12, ((Android.Graphics.Drawables.BitmapDrawable) Android.Runtime.Phone.Top.FindViewById<ImageView>(Resource.Id.job_preview).Drawable).Bitmap.Width);
        }

        [Fact]
        public void AFailedPreviewHidesTheLoadingView()
        {
            // Pointing the preview at this path on the fake server makes the preview load fail.
            // The detail must then drop both the loading view and the preview box.
            ServerJob(1).PreviewUrl = Server.BaseUrl + "/preview/1.png";
            var screen = Detail();
            Assert.DoesNotContain("loadLayout", screen);
            Assert.DoesNotContain("preview_container", screen);
        }

        [Fact]
        public void AFailedLoadShowsTheServerDialog()
        {
            SignIn();
            // With the server's sessions cleared, the detail request fails, and the app reports it
            // as unreachable; OK leads back to printer identification.
            Server.State.Sessions.Clear();
            Assert.Contains("[dialog] Server not reachable", Loaded(Phone.Execute("tap jobItem_info")));
            Assert.StartsWith("== IdentifyPrinterActivity", Phone.Execute("press OK"));
        }

        [Fact]
        public void AnExpiredSessionShowsItsDialog()
        {
            Detail();
            ((RestClient) TinyIoCContainer.Current.Resolve<IRestClient>()).SessionTimeout = 1;
            Phone.Execute("tap copy_count");
            Phone.Execute("tap copies_increase");
            Phone.Execute("wait 2");
            Assert.Contains("[dialog] Session expired", Phone.Execute("tap copies_increase"));
            Assert.StartsWith("== IdentifyPrinterActivity", Phone.Execute("press Select printer"));
        }
    }

    public class JobDetailRuleTests
    {
        [Fact]
        public void PreparedOptionsSkipTheUnknownValueAndPointAtTheCurrentOne()
        {
            // The helper type is looked up by name through the assembly of a public type. Its
            // generic method is closed over Folding and then invoked as a static method.
            var prepare = typeof(FinishingOptionsViewUtil).Assembly.GetType("Mobile.Terminal.Android.Utilities.AvailableFinishingOptionsUtil")
                .GetMethod("PrepareFinishingOptions").MakeGenericMethod(typeof(Folding));
            // The arguments are the available values, the current value and the unknown value.
            // Unknown is dropped, so the list is HalfFold, TriFold, and TriFold sits at index 1.
            // The Tuple deconstructs into the option list and that index.
            var (options, current) = (Tuple<List<Tuple<string, Folding>>, int>) prepare.Invoke(null,
                new object[] { new[] { Folding.Unknown, Folding.HalfFold, Folding.TriFold }, Folding.TriFold, Folding.Unknown });
            Assert.Equal(new[] { Folding.HalfFold, Folding.TriFold }, options.Select(o => o.Item2));
            Assert.Equal(1, current);
        }

        [Fact]
        public void OnlyAnOrderedRangeIsShownAndOtherwiseTheDocumentsPages()
        {
            // A range whose first page is not after its last is shown as is, 2 - 2. The reversed
            // range 5 - 2 falls back to the document's 12 pages.
            Assert.Equal("2 - 2", FinishingOptionsViewUtil.GetPagesString(null, 12, new PageRangeTransferModel { FirstPage = 2, LastPage = 2 }));
            Assert.Equal("12", FinishingOptionsViewUtil.GetPagesString(null, 12, new PageRangeTransferModel { FirstPage = 5, LastPage = 2 }));
            // A range with only a first page set is not valid.
            Assert.False(FinishingOptionsViewUtil.IsValidPageRange(new PageRangeTransferModel { FirstPage = 2 }));
        }
    }
}
