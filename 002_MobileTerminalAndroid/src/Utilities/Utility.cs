/*
 * Static helpers shared by activities and fragments: status bar and keyboard handling, dp
 * conversion, the common alert dialogs, navigation back to printer identification, list item setup
 * with an optional copy counter, and activity starts with fade animations. Several helpers branch
 * on the Android API level and use an older call on earlier versions.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidNormalColors = Android.Resource.Color;
using SupportColor = Android.Support.V4.Content.ContextCompat;
using SupportFragmentManager = Android.Support.V4.App.FragmentManager;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using static Mobile.Terminal.Android.Utilities.Constants;

using R = Mobile.Terminal.Android.Resource;
using Android.App;
using Mobile.Terminal.Android.Activities;
using Android.Views.InputMethods;

namespace Mobile.Terminal.Android.Utilities
{
    class Utility
    {
        public static void HandleStatusBar(Activity activity)
        {
            // System bar background drawing exists only from Lollipop; earlier versions are left
            // unchanged.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                activity.Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            }
        }

        public static int StatusBarHeight(Context context)
        {
            int result = 0;
            // The height comes from the platform dimension "status_bar_height"; if it is not found
            // the result stays 0.
            int resourceId = context.Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                result = context.Resources.GetDimensionPixelSize(resourceId);
            }
            return result;
        }

        public static void ShowKeyboard(View view, Context context)
        {
            view.RequestFocus();
            // Focus is requested first so the keyboard attaches to this view; the keyboard is then
            // shown forced and also toggled with forced-show and implicit-only-hide flags.
            if (context.GetSystemService(Context.InputMethodService) is InputMethodManager imm)
            {
                imm.ShowSoftInput(view, ShowFlags.Forced);
                imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
            }
        }

        public static void HideKeyboard(View view, Context context)
        {
            // A null view is replaced by a new one so WindowToken can still be read.
            if (view == null) view = new View(context);
            (context.GetSystemService(Context.InputMethodService) as InputMethodManager)?
                .HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }

        /** Calculate a real pix size from dp */
        public static int PxFromDp(Context context, float dp)
        {
            // Converts with the display density and rounds: 16 dp at density 2.0 gives 32 px, 10
            // dp at 1.5 gives 15 px.
            return Java.Lang.Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, context.Resources.DisplayMetrics));
        }

        public static AlertDialog ShowServerNotReachable(Context context, Action action)
        {
            // No dialog is shown over a finishing activity; callers then get null and the action
            // never runs.
            if (context is Activity activity && activity.IsFinishing)
            {
                return null;
            }

            // Not cancellable, so the OK button is the only way out; a null action just closes the
            // dialog.
            AlertDialog dialog = new AlertDialog.Builder(context)
                .SetCancelable(false)
                .SetTitle(context.GetString(R.String.ServiceAlertDialogNotReachableTitle))
                .SetMessage(context.GetString(R.String.ServiceAlertDialogMessage))
                .SetNegativeButton(context.GetString(Android.Resource.String.Ok),
                    (a, c) => action?.Invoke())
                .Create();

            dialog.Show();
            return dialog;
        }

        public static AlertDialog ShowServerNotCompatible(Context context, Action action)
        {
            Activity activity = context as Activity;

            AlertDialog dialog = new AlertDialog.Builder(activity)
                .SetCancelable(false)
                .SetTitle(context.GetString(R.String.ServiceAlertDialogNotCompatibleTitle))
                .SetMessage(context.GetString(R.String.ServiceAlertDialogNotCompatibleMessage))
                .SetNegativeButton(context.GetString(Android.Resource.String.Ok),
                    (a, c) => action?.Invoke())
                .Create();

            dialog.Show();
            return dialog;
        }

        public static void ShowIdentifyActivity(Activity activity)
        {
            Intent intent = new Intent(activity, typeof(IdentifyPrinterActivity));
            // ClearTask with NewTask makes printer identification the root of a fresh task and
            // removes all earlier activities from the back stack.
            intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            activity.StartActivity(intent);
        }

        public static void ShowTokenExpiredDialog(Activity activity, Action function)
        {
            // Unlike the other dialogs, the callback is invoked without a null check, so callers
            // pass a non-null action.
            new AlertDialog.Builder(activity)
                .SetIcon(R.Drawable.logo)
                .SetCancelable(false)
                .SetTitle(activity.GetString(R.String.session_expired_dialog_title))
                .SetMessage(activity.GetString(R.String.session_expired_dialog_message))
                .SetNegativeButton(activity.GetString(R.String.session_expired_dialog_select_another_printer),
                    (a, c) => function.Invoke())
                .Create()
                .Show();
        }

        public static bool KeyboardDoneButtonPressed(TextView.EditorActionEventArgs args)
        {
            // && binds tighter than ||, so this is true for an Enter key event, or for the Done or
            // Send action even without an event.
            if (args.Event != null && args.Event.KeyCode == Keycode.Enter || args.ActionId == ImeAction.Done ||
                args.ActionId == ImeAction.Send)
            {
                return true;
            }

            return false;
        }

        public static bool IsRtl(Context context)
        {
            // Layout direction is available only from JellyBean MR1; older versions are treated as
            // left-to-right.
            if (Build.VERSION.SdkInt < BuildVersionCodes.JellyBeanMr1)
            {
                return false;
            }
            return (context.Resources.Configuration.LayoutDirection == LayoutDirection.Rtl);
        }

        public static int ChangeAlphaColor(int color, float factor)
        {
            // Only alpha is scaled and rounded: 0xFF336699 with factor 0.5 gives alpha 127.5,
            // rounded to 128, so the result is 0x80336699.
            var alpha = Java.Lang.Math.Round(Color.GetAlphaComponent(color) * factor);
            var red = Color.GetRedComponent(color);
            var green = Color.GetGreenComponent(color);
            var blue = Color.GetBlueComponent(color);
            return Color.Argb(alpha, red, green, blue);
        }

        public static void SetupItem(View item, int? icon, string title, string description, bool visibleArrow = false)
        {
            // Sets up title, icon and arrow through the basic overload, then shows the description
            // line.
            SetupItem(item, icon, title, visibleArrow);

            TextView itemDescription = item.FindViewById<TextView>(R.Id.item_description);
            itemDescription.Text = description;
            itemDescription.Visibility = ViewStates.Visible;
        }

        public static void SetupItem(View item, int? icon, string title, bool visibleArrow = false)
        {
            item.FindViewById<TextView>(R.Id.TextViewTitle).Text = title;

            ImageView image = item.FindViewById<ImageView>(R.Id.ImageViewIcon);

            // With no icon the image visibility is left as the layout defines it; the arrow
            // likewise is only ever made visible here.
            if (icon != null)
            {
                image.Visibility = ViewStates.Visible;
                image.SetImageResource((int)icon);
            }

            if (visibleArrow)
            {
                item.FindViewById(R.Id.LayoutGoToDetail).Visibility = ViewStates.Visible;
            }
        }

        public static void SetupItem(View item, int? icon, string title, ushort initialCount, Action<ushort> callback)
        {
            // Adds a copy counter to the basic item; the field shows initialCount and reports
            // valid counts through callback.
            SetupItem(item, icon, title);

            View layoutCopyCount = item.FindViewById(R.Id.LayoutCopyCount);
            layoutCopyCount.Visibility = ViewStates.Visible;

            EditText inputField = layoutCopyCount.FindViewById<EditText>(R.Id.EditTextCopyCount);
            inputField.Text = initialCount.ToString();

            inputField.TextChanged += (sender, args) =>
            {
                // Parsed values from 1 to 65535 are reported. A 0 is rewritten to "1", which fires
                // this handler again and reports 1. A deletion leaving unparsable text, such as an
                // emptied field, reports 1 without changing the text. Other unparsable text, for
                // example "70000", is replaced by "65535", which fires again and reports 65535.
                if (ushort.TryParse(args.Text.ToString(), out var value))
                {
                    if (value == 0)
                    {
                        inputField.Text = "1";
                        inputField.SetSelection(1); // move cursor to the end
                        return;
                    }

                    callback(value);
                }
                else if (args.AfterCount == 0)
                {
                    callback(1);
                }
                else
                {
                    inputField.Text = ushort.MaxValue.ToString();
                    inputField.SetSelection(ushort.MaxValue.ToString().Length);
                }
            };

            layoutCopyCount.FindViewById<Button>(R.Id.ButtonDecrement).Click += (sender, args) =>
            {
                // The buttons only change the text; the TextChanged handler then reports the new
                // value. Decrementing 1 gives "0", which that handler turns back to "1", so the
                // effective minimum is 1.
                if (ushort.TryParse(inputField.Text, out var value))
                {
                    if (value == 0)
                    {
                        return;
                    }

                    inputField.Text = (--value).ToString();
                    inputField.SetSelection(inputField.Text.Length);
                }
            };

            layoutCopyCount.FindViewById<Button>(R.Id.ButtonIncrement).Click += (sender, args) =>
            {
                if (ushort.TryParse(inputField.Text, out var value))
                {
                    // Incrementing stops at 65535 so the ushort never wraps to 0.
                    if (value == ushort.MaxValue)
                    {
                        return;
                    }

                    inputField.Text = (++value).ToString();
                    inputField.SetSelection(inputField.Text.Length);
                }
            };
        }

        public static void StartActivityWithAnimation(Activity activity, Intent intent)
        {
            // Custom animation options exist from JellyBean; older versions start the activity and
            // then override the transition.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                var bundle = ActivityOptions.MakeCustomAnimation(activity.ApplicationContext, Resource.Animation.FadeIn,
                    Resource.Animation.FadeOut).ToBundle();

                activity.StartActivity(intent, bundle);
            }
            else
            {
                activity.StartActivity(intent);
                activity.OverridePendingTransition(Resource.Animation.FadeIn, Resource.Animation.FadeOut);
            }
        }

        public static void StartActivityForResultWithAnimation(Activity activity, Intent intent, short requestCode)
        {
            // Same as StartActivityWithAnimation but waits for a result; the short request code is
            // widened to int.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                var bundle = ActivityOptions.MakeCustomAnimation(activity.ApplicationContext, Resource.Animation.FadeIn,
                    Resource.Animation.FadeOut).ToBundle();

                activity.StartActivityForResult(intent, requestCode, bundle);
            }
            else
            {
                activity.StartActivityForResult(intent, requestCode);
                activity.OverridePendingTransition(Resource.Animation.FadeIn, Resource.Animation.FadeOut);
            }
        }
    }
}
