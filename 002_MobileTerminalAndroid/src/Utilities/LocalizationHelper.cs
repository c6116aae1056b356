/*
 * Turns an Android Locale into a .NET culture and sets it as the default culture and UI culture
 * for threads. Along the way it rewrites the legacy Java codes iw and in and picks a script for
 * Serbian.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.Content.Res;
using Android.Icu.Util;
using Android.OS;
using Java.Util;
using Locale = Java.Util.Locale;

namespace Mobile.Terminal.Android.Utilities
{
    public static class LocalizationHelper
    {
        private static IEnumerable<string> languages = new List<string>() {"sr", "iw", "in"};

        public static void SetCurrentThreadCulture(Locale locale)
        {
            // The method goes on only when the current culture is the invariant one, whose name is
            // empty, or when the language is one of the three listed.
            if (!string.IsNullOrEmpty(Thread.CurrentThread.CurrentCulture.Name) &&
                !languages.Contains(locale.Language)) return;

            var culture = locale.Language;
            if (locale.Language == "iw") culture = "he"; // iw is obsolete
            else if (locale.Language == "in") culture = "id"; // in is obsolete
            else if (locale.Language == "sr") // +sr is obsolete for serbian
            {
                // Locale.Script is read only on API 21 and later. Latin-script Serbian becomes
                // sr-Latn-RS, and all other Serbian becomes sr-Cyrl-RS.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop && locale.Script == "Latn")
                    culture = "sr-Latn-RS";

                else culture = "sr-Cyrl-RS";
            }

            if (string.IsNullOrEmpty(culture)) return;

            var newCulture = new CultureInfo(culture);
            CultureInfo.DefaultThreadCurrentCulture = newCulture;
            CultureInfo.DefaultThreadCurrentUICulture = newCulture;
        }
    }
}
