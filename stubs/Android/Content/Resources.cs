// Stands in for Android.Content.Res: the app's values, colours, dimensions and XML resources, found by reflection on its Resource class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Graphics;
using Android.Runtime;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;

        public LayoutDirection LayoutDirection { get; set; } = LayoutDirection.Ltr;
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static Resources sApp;
        private readonly Dictionary<int, string> mNames = new Dictionary<int, string>();
        private readonly Dictionary<string, int> mIds = new Dictionary<string, int>();
        private readonly Dictionary<string, XElement> mValues = new Dictionary<string, XElement>();

        public static Resources App => sApp ??= new Resources();

        /// <summary>
        /// This gives the same object as App, so app resources can be reached through it, while
        /// Android's system resources hold only the platform ones.
        /// </summary>
        public static Resources System => App;

        internal static void Reset() => sApp = null;

        private static readonly Dictionary<string, string> Kinds = new Dictionary<string, string>
        {
            ["Id"] = "id", ["String"] = "string", ["Layout"] = "layout", ["Color"] = "color", ["Dimension"] = "dimen",
            ["Drawable"] = "drawable", ["Menu"] = "menu", ["Animation"] = "anim", ["Animator"] = "animator",
            ["Integer"] = "integer", ["Boolean"] = "bool", ["Style"] = "style", ["Attribute"] = "attr", ["Array"] = "array",
            ["Xml"] = "xml", ["Raw"] = "raw", ["Mipmap"] = "mipmap", ["Font"] = "font", ["Interpolator"] = "interpolator", ["Plurals"] = "plurals",
        };

        private Resources()
        {
            AddIds(typeof(Android.Resource), "android:");
            if (Phone.ResourceClass != null)
            {
                AddIds(Phone.ResourceClass, "");
            }

            foreach (var pair in Android.Resource.Values)
            {
                mValues[pair.Key] = new XElement("item", pair.Value);
            }

            if (Phone.AppAssembly == null)
            {
                return;
            }

            // Only the base values folder and the one for this language are read, once, when the
            // object is built, while Android picks folders by the whole configuration, such as
            // region, density or night mode.
            var language = Configuration.Locale.Language;
            var names = Phone.AppAssembly.GetManifestResourceNames();
            foreach (var name in names.Where(n => n.StartsWith("Resources/values/")).Concat(names.Where(n => n.StartsWith($"Resources/values-{language}/"))))
            {
                foreach (var element in LoadXml(name).Root.Elements())
                {
                    var kind = element.Name.LocalName == "item" ? (string)element.Attribute("type") : element.Name.LocalName;
                    kind = kind == "string-array" || kind == "integer-array" ? "array" : kind;
                    mValues[kind + "/" + (string)element.Attribute("name")] = element;
                }
            }
        }

        private void AddIds(Type resourceClass, string prefix)
        {
            foreach (var nested in resourceClass.GetNestedTypes())
            {
                if (!Kinds.TryGetValue(nested.Name, out var kind))
                {
                    continue;
                }

                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var id = (int)field.GetValue(null);
                    var name = prefix + kind + "/" + (prefix.Length > 0 ? Android.Resource.PlatformName(field.Name) : field.Name);
                    mNames.TryAdd(id, name);
                    mIds.TryAdd(name, id);
                }
            }
        }

        internal static XDocument LoadXml(string resourceName)
        {
            using var stream = Phone.AppAssembly?.GetManifestResourceStream(resourceName);
            return stream == null ? null : XDocument.Load(stream);
        }

        // The XML file of a layout, menu, anim or xml resource id, or null.
        internal XDocument OpenXml(int id)
        {
            var name = ResourceName(id);
            return name == null ? null : LoadXml("Resources/" + name + ".xml");
        }

        public Configuration Configuration { get; } = new Configuration();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        // "kind/name" (with "android:" in front for platform ones) of an id, or null.
        internal string ResourceName(int id) => mNames.TryGetValue(id, out var name) ? name : null;

        // The id of "@+id/x", "@string/y", "@android:id/text1", or 0.
        internal int IdOf(string reference)
        {
            if (string.IsNullOrEmpty(reference) || reference[0] != '@')
            {
                return 0;
            }

            var name = reference.Substring(1).Replace("+", "");
            if (!mIds.TryGetValue(name, out var id) && reference.StartsWith("@+id/"))
            {
                id = 0x7f7f0000 + mIds.Count;
                mIds[name] = id;
                mNames[id] = name;
            }

            return id;
        }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var key = (defPackage == "android" ? "android:" : "") + defType + "/" + name;
            return mIds.TryGetValue(key, out var id) ? id : 0;
        }

        private XElement Value(int id, string kind)
        {
            var name = ResourceName(id) ?? throw new NotFoundException(id);
            if (!name.Replace("android:", "").StartsWith(kind + "/") || !mValues.TryGetValue(name.Replace("android:", ""), out var element))
            {
                throw new NotFoundException(id);
            }

            return element;
        }

        // Follows "@kind/name" references to the final text.
        private string Resolve(string text)
        {
            for (var i = 0; i < 10 && text != null && text.StartsWith("@"); i++)
            {
                var key = text.Substring(1).Replace("android:", "");
                text = mValues.TryGetValue(key, out var element) ? element.Value : text;
            }

            return text;
        }

        internal string ResolveText(string text) => text != null && text.StartsWith("@") ? Unescape(Resolve(text)) : text;

        public string GetString(int id) => Unescape(Resolve(Value(id, "string").Value));

        /// <summary>
        /// Formatting uses .NET composite format, so {0} is filled but Java placeholders such as
        /// %1$s stay as written, while Android's getString formats them.
        /// </summary>
        public string GetString(int id, params Java.Lang.Object[] formatArgs) => string.Format(CultureInfo.CurrentCulture, GetString(id), formatArgs?.Select(Java.Lang.Object.Unwrap).ToArray() ?? Array.Empty<object>());

        public Java.Lang.ICharSequence GetText(int id) => new Java.Lang.String(GetString(id));

        public string[] GetStringArray(int id) => Value(id, "array").Elements().Select(e => Unescape(Resolve(e.Value))).ToArray();

        public Color GetColor(int id) => Color.ParseColor(ColorText(id));

        /// <summary>
        /// The theme is ignored here.
        /// </summary>
        public Color GetColor(int id, Theme theme) => GetColor(id);

        private string ColorText(int id)
        {
            var name = ResourceName(id) ?? throw new NotFoundException(id);
            if (mValues.TryGetValue(name.Replace("android:", ""), out var element))
            {
                return Resolve(element.Value.Trim());
            }

            // A colour selector gives its last item's colour whatever that item's states, while
            // Android uses the colour for the default state.
            var selector = LoadXml("Resources/" + name + ".xml")?.Root.Elements().LastOrDefault();
            var color = (string)selector?.Attribute(AndroidNs + "color") ?? throw new NotFoundException(id);
            return color.StartsWith("@") ? ColorText(IdOf(color)) : color;
        }

        internal Color ParseColor(string text) => text.StartsWith("@") ? GetColor(IdOf(text)) : Color.ParseColor(text);

        public float GetDimension(int id) => ParseDimension(Resolve(Value(id, "dimen").Value));

        /// <summary>
        /// Math.Round rounds halves to even and small values to 0, so 2.5 gives 2 and 0.3 gives 0;
        /// Android rounds halves up and turns any nonzero size under one pixel into 1 or -1, giving
        /// 3 and 1.
        /// </summary>
        public int GetDimensionPixelSize(int id) => (int)Math.Round(GetDimension(id));

        internal float ParseDimension(string text)
        {
            text = Resolve(text.Trim());
            var match = Regex.Match(text, @"^(-?[\d.]+)\s*([a-z]*)$");
            if (!match.Success)
            {
                return 0;
            }

            var value = float.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            var unit = match.Groups[2].Value switch
            {
                "dp" or "dip" => ComplexUnitType.Dip,
                "sp" => ComplexUnitType.Sp,
                "pt" => ComplexUnitType.Pt,
                "in" => ComplexUnitType.In,
                "mm" => ComplexUnitType.Mm,
                _ => ComplexUnitType.Px,
            };
            return TypedValue.ApplyDimension(unit, value, DisplayMetrics);
        }

        /// <summary>
        /// No image is loaded, and id 0 gives null where Android throws
        /// Resources.NotFoundException.
        /// </summary>
        public Drawable GetDrawable(int id) => id == 0 ? null : new Drawable { ResourceId = id, Name = ResourceName(id) };

        public Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);

        // Android string resource text: quotes, backslash escapes and collapsed white space.
        internal static string Unescape(string text)
        {
            if (text == null)
            {
                return null;
            }

            var result = new StringBuilder();
            var quoted = false;
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == '\\' && i + 1 < text.Length)
                {
                    // Only backslash-n and backslash-t are translated, and any other escaped
                    // character, including the u of a Unicode escape, is kept as it is, while
                    // Android decodes Unicode escapes.
                    var next = text[++i];
                    result.Append(next == 'n' ? '\n' : next == 't' ? '\t' : next);
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (result.Length == 0 || result[result.Length - 1] != ' ')
                    {
                        result.Append(' ');
                    }
                }
                else
                {
                    result.Append(c);
                }
            }

            return quoted ? result.ToString() : result.ToString().Trim(' ');
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(int id) : base($"Resource ID #0x{id:x}")
            {
            }
        }

        public class Theme : Java.Lang.Object
        {
            private static readonly Theme sTheme = new Theme();

            /// <summary>
            /// Every context shares one theme here.
            /// </summary>
            internal static Theme ThemeOf(Context context) => sTheme;
        }

        internal static Theme ThemeOf(Context context) => Theme.ThemeOf(context);
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// The metrics are fixed at density 2 and 320 dpi instead of coming from a device.
        /// </summary>
        public float Density { get; set; } = 2f;

        public float ScaledDensity { get; set; } = 2f;

        public float Xdpi => 320f;
    }

    public class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip:
                    return value * metrics.Density;
                case ComplexUnitType.Sp:
                    return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt:
                    return value * metrics.Xdpi / 72f;
                case ComplexUnitType.In:
                    return value * metrics.Xdpi;
                case ComplexUnitType.Mm:
                    return value * metrics.Xdpi / 25.4f;
                default:
                    return value;
            }
        }
    }

    public interface IAttributeSet : Android.Runtime.IJavaObject
    {
        int AttributeCount { get; }

        string GetAttributeName(int index);

        string GetAttributeValue(int index);

        string GetAttributeValue(string namespaceUri, string name);

        int GetAttributeResourceValue(string namespaceUri, string attribute, int defaultValue);

        bool GetAttributeBooleanValue(string namespaceUri, string attribute, bool defaultValue);

        int GetAttributeIntValue(string namespaceUri, string attribute, int defaultValue);
    }

    public static class Log
    {
        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Warn(string tag, string msg) => Write("W", tag, msg);

        public static int Error(string tag, string msg) => Write("E", tag, msg);

        private static int Write(string level, string tag, string msg)
        {
            global::System.Diagnostics.Debug.WriteLine($"{level}/{tag}: {msg}");
            // This always returns 0, while Android's Log methods return the number of bytes
            // written.
            return 0;
        }
    }
}
