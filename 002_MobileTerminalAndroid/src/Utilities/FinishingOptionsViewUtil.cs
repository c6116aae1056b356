/*
 * Builds collapsible finishing-option rows: tapping a row opens a panel of controls below it, and
 * tapping again closes it. SetUpSlideDown owns the open/close toggle. Each Setup method fills a
 * row's panel with a copies counter, choice buttons or a page range, then wires the row through
 * that toggle. Numeric fields go through SetUpEditTextBoundsWatcher, which keeps the typed number
 * within a range and awaits a callback with each value it accepts. Controls that finish a choice
 * close the panel by calling PerformClick on the row, which reuses the toggle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using SqtaApi.Models.Jobs.FO;

namespace Mobile.Terminal.Android.Utilities
{
    public static class FinishingOptionsViewUtil
    {
        /// <summary>
        /// The container's visibility is the only open/closed state: visible means the next tap
        /// closes the panel, and anything else means it opens. The row's Selected flag mirrors that
        /// state. Each call adds another handler, and two handlers on one row would open and then
        /// close it on the same tap.
        /// </summary>
        public static void SetUpSlideDown(View finishingOptionView, ScrollView scrollView, View arrow, View container,
            View description, Context context, Action closeAction = null)
        {
            arrow.Visibility = ViewStates.Visible;
            finishingOptionView.Click += (sender, args) =>
            {
                if (container.Visibility == ViewStates.Visible)
                {
                    arrow.StartAnimation(
                        AnimationUtils.LoadAnimation(context, Resource.Animation.FinishingOptionsCloseArrow));
                    container.Visibility = ViewStates.Gone;
                    PerformAlphaAnimation(description, 500, false);
                    finishingOptionView.Selected = false;
                    closeAction?.Invoke();
                }
                else
                {
                    description.Tag = description.MeasuredHeight;
                    arrow.StartAnimation(
                        AnimationUtils.LoadAnimation(context, Resource.Animation.FinishingOptionsOpenArrow));
                    container.Visibility = ViewStates.Visible;

                    PerformAlphaAnimation(description, 500, true);
                    // Opening scrolls the list so that ScrollY moves from its current value to the
                    // row's Top, its offset within its parent. The scroll lasts 500 ms and starts
                    // 100 ms after the panel is made visible.
                    ObjectAnimator animation = ObjectAnimator.OfInt(scrollView, "scrollY",
                            scrollView.ScrollY, finishingOptionView.Top)
                        .SetDuration(500);
                    animation.StartDelay = 100;
                    animation.Start();

                    finishingOptionView.Selected = true;
                }
            };
        }

        /// <summary>
        /// Animates alpha: showing fades the view from 1 to 0
        /// and hiding fades it from 0 to 1.
        /// </summary>
        public static void PerformAlphaAnimation(View view, long duration, bool show)
        {
            // The two-value array sets both the start and the end alpha, so the fade begins from
            // the first value whatever the view's current alpha is.
            var animation =
                ObjectAnimator.OfFloat(view, "alpha", show ? new[] {1.0f, 0.0f} : new[] {0.0f, 1.0f});
            animation.SetDuration(duration);
            animation.Start();
        }

        /// <summary>
        /// The copies field is bounded to 1..65535. initialCount is written to the field before the
        /// bounds watcher is attached, so that first value does not invoke callback.
        /// </summary>
        public static void SetupItemCopies(View item, ScrollView scrollView, int? icon, string title,
            ushort initialCount, Func<ushort, System.Threading.Tasks.Task> callback, Context context)
        {
            Utility.SetupItem(item: item, icon: icon, title: title);

            ViewGroup buttonContainer = item.FindViewById<ViewGroup>(Resource.Id.finishing_option_button_container);
            TextView desc = item.FindViewById<TextView>(Resource.Id.item_description);
            View arrow = item.FindViewById(Resource.Id.finishing_option_arrow);

            var layoutInflater = (LayoutInflater) context.GetSystemService(Context.LayoutInflaterService);

            // With attachToRoot true, Inflate adds the layout to buttonContainer and returns that
            // container, so copiesView is the panel itself.
            View copiesView = layoutInflater.Inflate(Resource.Layout.finishing_option_copies, buttonContainer, true);

            var inputField = copiesView.FindViewById<EditText>(Resource.Id.copies_input_field);

            SetUpSlideDown(finishingOptionView: item, scrollView: scrollView,
                arrow: arrow, container: buttonContainer,
                description: desc, context: context,
                closeAction: () => { Utility.HideKeyboard(inputField, context); });

            desc.Text = initialCount.ToString();
            inputField.Text = initialCount.ToString();
            // The ushort overload passes min 1 and max 65535, so a typed 0 becomes 1 and a typed
            // 70000 becomes 65535 before callback runs.
            SetUpEditTextBoundsWatcher(inputField, 1, ushort.MaxValue, callback);
            inputField.FocusChange += (sender, args) =>
            {
                if (args.HasFocus)
                    Utility.ShowKeyboard(inputField, context);
                else
                    Utility.HideKeyboard(inputField, context);
            };


            copiesView.FindViewById<Button>(Resource.Id.copies_decrease)
                .Click += (sender, args) =>
                {
                    ushort count;
                    // Empty or non-numeric text leaves the field alone. At 1, a decrease writes 0,
                    // and the bounds watcher then rewrites it to 1 and reports 1.
                    if (!ushort.TryParse(inputField.Text, out count)) return;

                    if (count == 0) return;

                    inputField.Text = (--count).ToString();

                    inputField.SetSelection(inputField.Text.Length);
                };

            copiesView.FindViewById<Button>(Resource.Id.copies_increase)
                .Click += (sender, args) =>
                {
                    ushort count;
                    if (!ushort.TryParse(inputField.Text, out count)) return;

                    // This check stops at 65535 so that ++ cannot wrap the ushort around to 0.
                    if (count == ushort.MaxValue) return;

                    inputField.Text = (++count).ToString();

                    inputField.SetSelection(inputField.Text.Length);
                };
        }

        /// <summary>
        /// One button a choice in the sliding panel; the current one is activated, and a tap shows
        /// the choice, closes the panel and reports it.
        /// </summary>
        public static void SetupItemButtons<T>(View item, ScrollView scrollView, int? icon, string title,
            List<Tuple<string, T>> options, T current, Func<T, System.Threading.Tasks.Task> callback, Context context)
        {
            Utility.SetupItem(item: item, icon: icon, title: title);

            ViewGroup buttonContainer = item.FindViewById<ViewGroup>(Resource.Id.finishing_option_button_container);
            TextView desc = item.FindViewById<TextView>(Resource.Id.item_description);
            View arrow = item.FindViewById(Resource.Id.finishing_option_arrow);

            SetUpSlideDown(finishingOptionView: item, scrollView: scrollView,
                arrow: arrow, container: buttonContainer,
                description: desc, context: context);

            // First throws InvalidOperationException when no option's value equals current, and
            // the match uses T.Equals.
            desc.Text = options.First(option => option.Item2.Equals(current)).Item1;
            foreach (var option in options)
            {
                var button = new Button(context) { Text = option.Item1, Activated = option.Item2.Equals(current) };
                button.Click += async (sender, args) =>
                {
                    // The tapped button becomes the only activated child of the container.
                    for (int i = 0; i < buttonContainer.ChildCount; i++)
                    {
                        buttonContainer.GetChildAt(i).Activated = buttonContainer.GetChildAt(i) == button;
                    }

                    desc.Text = option.Item1;
                    // The tap came from inside the open panel, so toggling the row here closes it
                    // before the callback is awaited.
                    item.PerformClick();
                    await callback(option.Item2);
                };
                buttonContainer.AddView(button);
            }
        }

        /// <summary>
        /// Every value the int watcher reports lies between min and max, so the cast back to ushort
        /// cannot wrap.
        /// </summary>
        private static void SetUpEditTextBoundsWatcher(
            EditText inputField,
            ushort min,
            ushort max,
            Func<ushort, System.Threading.Tasks.Task> callback)
        {
            SetUpEditTextBoundsWatcher(
                inputField: inputField,
                min: (int) min,
                max: max,
                callback: async i => await callback((ushort) i));
        }

        /// <summary>
        /// A parsed 0 becomes min, and an in-range value is reported as typed. A deletion that
        /// leaves unusable text reports min but keeps the text. Any other text is replaced: by min
        /// when the parsed value is negative, and by max otherwise.
        /// </summary>
        private static void SetUpEditTextBoundsWatcher(
            EditText inputField,
            int min,
            int max,
            Func<int, System.Threading.Tasks.Task> callback)
        {
            inputField.TextChanged += async (sender, args)
                =>
            {
                int value;
                if (int.TryParse(inputField.Text, out value))
                {
                    if (value == 0)
                    {
                        // Writing Text inside the handler raises TextChanged again, and that
                        // nested call sees min, which is in range.
                        inputField.Text = min.ToString();
                        inputField.SetSelection(1);
                        await callback(min);
                        return;
                    }

                    if (value >= min && value <= max)
                    {
                        await callback(value);
                        return;
                    }
                }

                // AfterCount 0 means the change only removed characters. For example, clearing the
                // field reports min without rewriting the text, so the user can go on typing.
                if (args.AfterCount == 0)
                {
                    await callback(min);
                    return;
                }

                // When parsing fails, value stays 0, so unparsable text, such as a number too
                // large for int, falls to max. With max 10, a typed 15 fails the range check, is
                // not a deletion, and becomes 10.
                var correctedValue = value < 0 ? min : max;
                inputField.Text = correctedValue.ToString();
                inputField.SetSelection(correctedValue.ToString().Length);
                await callback(correctedValue);
            };
        }

        /// <summary>
        /// Both fields write into newPageRange, a copy of initialPageRange, and that same instance
        /// is passed to callback on each edit. Choosing all pages reports a new empty model
        /// instead. The starting mode is set at the end by clicking one of the two buttons, so
        /// callback already runs during setup.
        /// </summary>
        public static void SetupItemPageRange(View item, ScrollView scrollView, int? icon, string title,
            int? documentPages, PageRangeTransferModel initialPageRange,
            Func<PageRangeTransferModel, System.Threading.Tasks.Task> callback,
            Context context)
        {
            Utility.SetupItem(item: item, icon: icon, title: title);

            // Setting view components inside item
            ViewGroup buttonContainer = item.FindViewById<ViewGroup>(Resource.Id.finishing_option_button_container);
            TextView desc = item.FindViewById<TextView>(Resource.Id.item_description);
            View arrow = item.FindViewById(Resource.Id.finishing_option_arrow);

            var layoutInflater = (LayoutInflater) context.GetSystemService(Context.LayoutInflaterService);

            // Setting slide down animation
            SetUpSlideDown(finishingOptionView: item, scrollView: scrollView,
                arrow: arrow, container: buttonContainer,
                description: desc, context: context,
                closeAction: () => { Utility.HideKeyboard(item, context); });

            var newPageRange = new PageRangeTransferModel
            {
                FirstPage = initialPageRange.FirstPage,
                LastPage = initialPageRange.LastPage
            };

            // Setting initial status
            desc.Text = GetPagesString(context, documentPages, initialPageRange);

            // Initialize view for pages inside item view
            View pageRangeView = layoutInflater.Inflate(Resource.Layout.finishing_option_page_range, buttonContainer,
                true);

            // Setting up view components
            View pageRangeSelectContainer = pageRangeView.FindViewById(Resource.Id.finishing_option_page_range_select);
            Button allPagesButton = pageRangeView.FindViewById<Button>(Resource.Id.page_range_all_pages);
            Button selectPagesButton = pageRangeView.FindViewById<Button>(Resource.Id.page_range_select);
            EditText pageRangeFrom = pageRangeView.FindViewById<EditText>(Resource.Id.range_page_from);
            TextView pageRangeFromLabel = pageRangeView.FindViewById<TextView>(Resource.Id.range_page_from_label);
            EditText pageRangeTo = pageRangeView.FindViewById<EditText>(Resource.Id.range_page_to);
            TextView pageRangeToLabel = pageRangeView.FindViewById<TextView>(Resource.Id.range_page_to_label);

            // Set up on click action for buttons and input fields
            if (documentPages != null)
                allPagesButton.Text += $" ({documentPages.Value})";

            // newPageRange is left untouched here, so switching back to select pages restores the
            // last range that was accepted.
            allPagesButton.Click += async (sender, args) =>
            {
                pageRangeSelectContainer.Visibility = ViewStates.Gone;

                allPagesButton.Activated = true;
                selectPagesButton.Activated = false;

                if (buttonContainer.Visibility == ViewStates.Visible)
                    item.PerformClick();

                await callback(new PageRangeTransferModel());
            };

            selectPagesButton.Click += (sender, args) =>
            {
                pageRangeSelectContainer.Visibility = ViewStates.Visible;

                allPagesButton.Activated = false;
                selectPagesButton.Activated = true;

                // The defaults are 1 through the document's page count, or 1 to 1 when the count
                // is unknown. These assignments pass through the bounds watchers and so report a
                // range.
                pageRangeFrom.Text = newPageRange.FirstPage != null ? newPageRange.FirstPage.ToString() : "1";
                pageRangeTo.Text = newPageRange.LastPage != null
                    ? newPageRange.LastPage.ToString()
                    : documentPages?.ToString() ?? "1";

                // pageRangeView is the container that Inflate returned, so the keyboard opens only
                // while the panel is open and the from field has taken focus.
                if (pageRangeView.Visibility == ViewStates.Visible && pageRangeFrom.RequestFocus())
                    Utility.ShowKeyboard(pageRangeFrom, context);
            };

            pageRangeFrom.FocusChange += (sender, args) =>
            {
                pageRangeFromLabel.SetTextColor(
                    new Color(ContextCompat.GetColor(
                        context: context,
                        id: args.HasFocus ? Resource.Color.colorAccent : Resource.Color.textGray)));
            };
            // Each field is clamped to 1..page count (int.MaxValue when the count is unknown) on
            // its own. A From value above To is kept, and only IsValidPageRange rejects it.
            SetUpEditTextBoundsWatcher(
                inputField: pageRangeFrom,
                min: 1,
                max: documentPages ?? int.MaxValue,
                callback: async from =>
                {
                    newPageRange.FirstPage = from;
                    await callback(newPageRange);
                });

            pageRangeTo.FocusChange += (sender, args) =>
            {
                pageRangeToLabel.SetTextColor(new Color(ContextCompat.GetColor(context,
                    args.HasFocus ? Resource.Color.colorAccent : Resource.Color.textGray)));
            };
            SetUpEditTextBoundsWatcher(
                inputField: pageRangeTo,
                min: 1,
                max: documentPages ?? int.MaxValue,
                callback: async to =>
                {
                    newPageRange.LastPage = to;
                    await callback(newPageRange);
                });

            // The done key toggles the row, which closes the open panel, and closeAction then
            // hides the keyboard.
            pageRangeTo.EditorAction += (sender, args) =>
            {
                if (Utility.KeyboardDoneButtonPressed(args))
                    item.PerformClick();
            };

            // This runs on every row tap and writes the last accepted numbers back into the
            // fields. For example, a cleared From field stored min 1, so it shows 1 again.
            item.Click += (sender, args) =>
            {
                if (newPageRange.FirstPage != null)
                    pageRangeFrom.Text = newPageRange.FirstPage.ToString();
                if (newPageRange.LastPage != null)
                    pageRangeTo.Text = newPageRange.LastPage.ToString();
            };

            // Page range option activating
            if (IsValidPageRange(initialPageRange))
            {
                selectPagesButton.PerformClick();
                pageRangeFrom.Text = initialPageRange.FirstPage.ToString();
                pageRangeTo.Text = initialPageRange.LastPage.ToString();
            }
            else
            {
                // The all-pages click reports an empty model right away. It closes the panel only
                // if the panel is already visible.
                allPagesButton.PerformClick();
            }
        }


        /// <summary>
        /// A range is valid only when it exists, has both ends, and From is not after To: 3 to 3
        /// passes and 5 to 2 fails.
        /// </summary>
        public static bool IsValidPageRange(PageRangeTransferModel pageRange)
        {
            if (pageRange == null) return false;
            if (pageRange.FirstPage == null || pageRange.LastPage == null) return false;
            if (pageRange.FirstPage > pageRange.LastPage) return false;

            return true;
        }

        /// <summary>
        /// A valid range reads like "2 - 7". Otherwise the text is the total page count, or the
        /// not-available string when the count is unknown.
        /// </summary>
        public static string GetPagesString(Context context, int? pages, PageRangeTransferModel currentPageRange)
        {
            if (IsValidPageRange(currentPageRange))
                return GetPageRangeDescription(currentPageRange.FirstPage.Value, currentPageRange.LastPage.Value);

            return pages?.ToString() ?? context.GetString(Resource.String.text_not_available);
        }

        public static string GetPageRangeDescription(int from, int to) => $"{from} - {to}";
    }
}
