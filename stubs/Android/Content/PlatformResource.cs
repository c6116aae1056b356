// Stands in for the platform's Android.Resource ids with the few built-in values and layouts the app uses.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Home = 0x0102002c;
            public const int Content = 0x01020002;
            public const int List = 0x0102000a;
            public const int Text1 = 0x01020014;
            public const int Text2 = 0x01020015;
            public const int Icon = 0x01020006;
            public const int Title = 0x01020016;
            public const int Message = 0x0102000b;
            public const int Button1 = 0x01020019;
        }

        public sealed class String
        {
            public const int Ok = 0x0104000a;
            public const int Cancel = 0x01040000;
            public const int Yes = 0x01040013;
            public const int No = 0x01040009;
        }

        public sealed class Layout
        {
            public const int SimpleListItem1 = 0x01090003;
            public const int SimpleListItem2 = 0x01090004;
            public const int SimpleSpinnerItem = 0x01090008;
            public const int SimpleSpinnerDropDownItem = 0x01090009;
            public const int SelectDialogItem = 0x01090011;
        }

        public sealed class Color
        {
            public const int White = 0x0106000b;
            public const int Black = 0x0106000c;
            public const int Transparent = 0x0106000d;
        }

        public sealed class Dimension
        {
            public const int StatusBarHeight = 0x01050000;
        }

        public sealed class Animation
        {
            public const int FadeIn = 0x010a0000;
            public const int FadeOut = 0x010a0001;
        }

        // "SimpleListItem2" is "simple_list_item_2", "Text1" is "text1", as the platform names them.
        internal static string PlatformName(string field) =>
            field.StartsWith("Text") || field.StartsWith("Button") ? field.ToLowerInvariant() : Regex.Replace(field, "(?<=.)([A-Z]|(?<![0-9])[0-9])", "_$1").ToLowerInvariant();

        /// <summary>
        /// These platform strings are English whatever the locale, while Android gives them in the
        /// device language.
        /// </summary>
        internal static readonly Dictionary<string, string> Values = new Dictionary<string, string>
        {
            ["string/ok"] = "OK", ["string/cancel"] = "Cancel", ["string/yes"] = "Yes", ["string/no"] = "No", ["string/copy"] = "Copy",
            ["color/white"] = "#ffffffff", ["color/black"] = "#ff000000", ["color/transparent"] = "#00000000", ["color/darker_gray"] = "#aaaaaa",
            ["dimen/status_bar_height"] = "24dp",
        };

        private const string Text = "<TextView xmlns:android=\"http://schemas.android.com/apk/res/android\" android:id=\"@android:id/text1\" />";

        /// <summary>
        /// Only these five layouts exist here, each cut down to its TextViews and their ids, while
        /// the platform layouts also set text appearance, padding and minimum height.
        /// </summary>
        internal static readonly Dictionary<int, string> Layouts = new Dictionary<int, string>
        {
            [Layout.SimpleListItem1] = Text,
            [Layout.SimpleSpinnerItem] = Text,
            [Layout.SimpleSpinnerDropDownItem] = Text,
            [Layout.SelectDialogItem] = Text,
            [Layout.SimpleListItem2] = "<TwoLineListItem xmlns:android=\"http://schemas.android.com/apk/res/android\"><TextView android:id=\"@android:id/text1\" /><TextView android:id=\"@android:id/text2\" /></TwoLineListItem>",
        };
    }
}
