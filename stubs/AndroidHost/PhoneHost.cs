// Stands in for the phone's part: boots the app as Android does, runs the user's commands and prints the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Nfc;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Firebase.Analytics;

namespace AndroidHost
{
    public class PhoneHost
    {
        private static readonly TimeSpan CommandTime = TimeSpan.FromSeconds(20);
        private readonly List<View> mRows = new List<View>();
        private int mEventsShown;

        public PhoneHost(string dataDir)
        {
            // FirebaseAnalytics.Logged is a member of this stub only; the real Firebase Analytics
            // keeps no list of logged events that the app or a host can read back.
            lock (FirebaseAnalytics.Logged)
            {
                mEventsShown = FirebaseAnalytics.Logged.Count;
            }

            OnPhoneThread(() =>
            {
                Phone.Boot(typeof(Mobile.Terminal.Android.BaseApplication).Assembly, dataDir);
                Phone.RunUntilIdle(CommandTime);
            });
        }

        /// <summary>
        /// The calling thread drives the phone: it is the UI thread while the action runs.
        /// </summary>
        private static void OnPhoneThread(Action action)
        {
            var previous = System.Threading.SynchronizationContext.Current;
            Looper.Prepare();
            try
            {
                action();
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Runs one command, lets the app settle and returns the screen.
        /// </summary>
        public string Execute(string command)
        {
            var words = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var arg = words.Length > 1 ? words[1] : null;
            var rest = words.Length > 2 ? words[1] + " " + words[2] : arg;
            var error = "";
            OnPhoneThread(() =>
            {
                try
                {
                    Run(words, arg, rest);
                }
                catch (Exception e)
                {
                    error = "cannot do that: " + e.Message + Environment.NewLine;
                }

                Phone.RunUntilIdle(CommandTime);
            });
            return error + Render();
        }

        private void Run(string[] words, string arg, string rest)
        {
            switch (words[0])
            {
                case "tap":
                    Find(rest).PerformClick();
                    break;
                case "row":
                    Row(arg).PerformClick();
                    break;
                case "hold":
                    Row(arg).PerformLongClick();
                    break;
                case "type":
                    ((TextView) Find(arg)).Text = words.Length > 2 ? words[2] : "";
                    break;
                case "press":
                    var buttons = Phone.TopDialog.Buttons.Concat(Phone.TopDialog.Items).ToList();
                    (int.TryParse(rest, out var index) ? buttons[index - 1] : buttons.First(b => string.Equals(b.Text, rest, StringComparison.OrdinalIgnoreCase))).Press();
                    break;
                case "menu":
                    Phone.SelectMenuItem(arg == "up" ? global::Android.Resource.Id.Home : Phone.Top.OptionsMenu.Items.First(i => Phone.IdName(i.ItemId) == arg).ItemId);
                    break;
                case "back":
                    Phone.Back();
                    break;
                case "home":
                    Phone.Home();
                    break;
                case "reopen":
                    Phone.Reopen();
                    break;
                case "open":
                    Phone.OpenUri(arg);
                    break;
                case "nfc":
                    Phone.NfcTag(arg == "uri" ? new NdefMessage(NdefRecord.CreateUri(words[2]))
                        : arg == "empty" ? new NdefMessage(new NdefRecord[0]) : new NdefMessage(NdefRecord.CreateMime(arg, Encoding.UTF8.GetBytes(words[2]))));
                    break;
                case "camera":
                    ShowCamera(arg);
                    break;
                case "refresh":
                    Phone.Screen.Descendants().OfType<SwipeRefreshLayout>().First(IsShown).PullToRefresh();
                    break;
                case "tab":
                    var tabs = Phone.Screen.Descendants().OfType<TabLayout>().First(IsShown);
                    Enumerable.Range(0, tabs.TabCount).Select(tabs.GetTabAt).First(t => t.Text == rest).Select();
                    break;
                case "invoke":
                    Phone.Top.GetType().GetMethod(arg).Invoke(Phone.Top, new object[] { words[2] });
                    break;
                case "search":
                    var search = Phone.Top.OptionsMenu.Items.First(i => i.IsVisible && i.ActionView is SearchView);
                    search.ExpandActionView();
                    for (var end = 1; end <= rest?.Length; end++)
                    {
                        ((SearchView) search.ActionView).SetQuery(rest.Substring(0, end), false);
                    }
                    break;
                case "beacon":
                    Xamarin.Estimote.Beacons.Advertise(arg);
                    break;
                case "wait":
                    Phone.RunUntilIdle(TimeSpan.FromSeconds(arg == null ? 1 : double.Parse(arg)));
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(arg == null ? 1 : double.Parse(arg)));
                    break;
                default:
                    throw new ArgumentException("unknown command " + words[0]);
            }
        }

        /// <summary>
        /// The top activity's visible views with their id names and texts, numbered list rows,
        /// the open dialog, new toasts and analytics events.
        /// </summary>
        public string Render()
        {
            var text = new StringBuilder();
            mRows.Clear();
            text.AppendLine("== " + (Phone.Top?.GetType().Name ?? "(no activity)"));
            if (Phone.Screen != null)
            {
                RenderView(Phone.Screen, 1, text);
            }

            foreach (var dialog in Phone.Dialogs)
            {
                text.AppendLine("[dialog] " + dialog);
                if (dialog.ContentView != null)
                {
                    RenderView(dialog.ContentView, 2, text);
                }
            }

            foreach (var toast in Phone.Toasts)
            {
                text.AppendLine("[toast] " + toast);
            }

            Phone.Toasts.Clear();
            lock (FirebaseAnalytics.Logged)
            {
                foreach (var e in FirebaseAnalytics.Logged.Skip(mEventsShown))
                {
                    text.AppendLine("[event] " + e.Name + " " + string.Join(", ", e.Parameters.Select(p => p.Key + "=" + p.Value)));
                }

                mEventsShown = FirebaseAnalytics.Logged.Count;
            }

            return text.ToString();
        }

        private void RenderView(View view, int depth, StringBuilder text)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }

            var name = view.Id > 0 ? Phone.IdName(view.Id) : null;
            var drawable = (view as ImageView)?.Drawable;
            var content = (view as TextView)?.Text ?? (drawable is global::Android.Graphics.Drawables.BitmapDrawable shown
                ? $"bitmap {shown.Bitmap.Width}x{shown.Bitmap.Height}" : drawable?.Name);
            var isRow = view.Parent is RecyclerView || view.Parent is AdapterView;
            if (isRow)
            {
                mRows.Add(view);
                text.Append(' ', depth * 2).AppendLine("#" + mRows.Count);
            }
            else if (name != null || !string.IsNullOrEmpty(content))
            {
                var state = (view.Enabled ? "" : " (disabled)") + (view.Activated ? " (on)" : "");
                text.Append(' ', depth * 2).AppendLine((name + (content == null ? "" : " \"" + content + "\"") + state).Trim());
            }
            else
            {
                depth--;
            }

            var children = view is ViewPager pager ? new[] { pager.CurrentPage }.Where(p => p != null)
                : view is ViewGroup group ? Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt) : Enumerable.Empty<View>();
            foreach (var child in children)
            {
                RenderView(child, depth + 1, text);
            }
        }

        /// <summary>
        /// The views a touch reaches: the open dialog's own, else the screen's.
        /// </summary>
        private static IEnumerable<View> Touchable() =>
            (Phone.TopDialog != null ? Phone.TopDialog.ContentView : Phone.Screen)?.Descendants() ?? Enumerable.Empty<View>();

        private View Find(string idName)
        {
            return Touchable()
                       .FirstOrDefault(v => (v.Id > 0 ? Phone.IdName(v.Id) == idName : (v as TextView)?.Text == idName) && IsShown(v))
                   ?? throw new ArgumentException("no view " + idName + " on the screen");
        }

        private View Row(string number) => int.TryParse(number, out var row) && row > 0 && row <= mRows.Count && Touchable().Contains(mRows[row - 1])
            ? mRows[row - 1]
            : throw new ArgumentException("no row " + number);

        private static bool IsShown(View view)
        {
            for (; view != null; view = view.Parent as View)
            {
                if (view.Visibility != ViewStates.Visible || view.Parent is ViewPager pager && pager.CurrentPage != view)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A grey PGM image (P5 or P2) is centred in a white camera frame, as NV21 with neutral colour.
        /// </summary>
        private static void ShowCamera(string pgmPath)
        {
            var data = File.ReadAllBytes(pgmPath);
            var position = 0;
            string Next()
            {
                while (char.IsWhiteSpace((char) data[position]) || data[position] == '#')
                {
                    if (data[position] == '#')
                    {
                        while (data[position] != '\n') position++;
                    }

                    position++;
                }

                var start = position;
                while (!char.IsWhiteSpace((char) data[position])) position++;
                return Encoding.ASCII.GetString(data, start, position - start);
            }

            var format = Next();
            int width = int.Parse(Next()), height = int.Parse(Next()), max = int.Parse(Next());
            position++;
            int frameWidth = global::Android.Hardware.Camera.PreviewWidth, frameHeight = global::Android.Hardware.Camera.PreviewHeight;
            var frame = Enumerable.Repeat((byte) 255, frameWidth * frameHeight).Concat(Enumerable.Repeat((byte) 128, frameWidth * frameHeight / 2)).ToArray();
            int left = (frameWidth - width) / 2, top = (frameHeight - height) / 2;
            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < width; x++)
                {
                    var value = format == "P5" ? data[position++] : int.Parse(Next());
                    frame[(top + y) * frameWidth + left + x] = (byte) (value * 255 / max);
                }
            }

            // The camera sees the image ten times a second until the app shows something new (at most two seconds).
            var shown = (Phone.Top, Phone.TopDialog);
            for (var i = 0; i < 20 && shown == (Phone.Top, Phone.TopDialog); i++)
            {
                Phone.CameraFrame(frame, frameWidth, frameHeight);
                Phone.RunUntilIdle(TimeSpan.FromMilliseconds(100));
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}
