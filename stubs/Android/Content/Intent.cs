// Stands in for Android.Content.Intent: action, data, flags, component and extras.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
    }

    public class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryAppEmail = "android.intent.category.APP_EMAIL";
        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri) : this(action)
        {
            Data = uri;
        }

        public Intent(Context context, Type type)
        {
            Component = new ComponentName(context, type);
        }

        public Intent(Context context, Java.Lang.Class type) : this(context, type.Type)
        {
        }

        /// <summary>
        /// Unlike Android's copy constructor, this one does not copy Selector, so the copy has
        /// none.
        /// </summary>
        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            Type = other.Type;
            Flags = other.Flags;
            Component = other.Component;
            Categories.UnionWith(other.Categories);
            if (other.Extras != null)
            {
                Extras = new Bundle(other.Extras);
            }
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string Type { get; set; }

        public ActivityFlags Flags { get; set; }

        public ComponentName Component { get; set; }

        public ISet<string> Categories { get; } = new HashSet<string>();

        public Intent Selector { get; set; }

        public Bundle Extras { get; private set; }

        private Bundle Bag => Extras ??= new Bundle();

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        /// <summary>
        /// Type and Data stay independent in this stub, while Android's setType clears any data and
        /// setData clears any type.
        /// </summary>
        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            Categories.Add(category);
            return this;
        }

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            return this;
        }

        public static Intent MakeMainSelectorActivity(string selectorAction, string selectorCategory)
        {
            var intent = new Intent(ActionMain).AddCategory(CategoryLauncher);
            intent.Selector = new Intent(selectorAction).AddCategory(selectorCategory);
            return intent;
        }

        // Only the app's own activities are installed on the host phone.
        public ComponentName ResolveActivity(PM.PackageManager pm)
        {
            // The pm argument is not read, and the match comes from the host phone rather than
            // from the package manager that Android would query.
            var type = Phone.ResolveActivity(this);
            return type == null ? null : new ComponentName(Phone.PackageName, type.FullName) { Type = type };
        }

        public bool HasExtra(string name) => Extras?.ContainsKey(name) == true;

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, long value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtra(string name, string[] value) => Put(name, value);

        public Intent PutExtra(string name, IParcelable value) => Put(name, value);

        public Intent PutExtra(string name, IParcelable[] value) => Put(name, value);

        public Intent PutExtras(Bundle extras)
        {
            Bag.PutAll(extras);
            return this;
        }

        private Intent Put(string name, object value)
        {
            Bag.Values[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => Extras?.GetString(name);

        public int GetIntExtra(string name, int defaultValue) => Extras == null ? defaultValue : Extras.GetInt(name, defaultValue);

        public long GetLongExtra(string name, long defaultValue) => Extras == null ? defaultValue : Extras.GetLong(name, defaultValue);

        public bool GetBooleanExtra(string name, bool defaultValue) => Extras == null ? defaultValue : Extras.GetBoolean(name, defaultValue);

        public IParcelable[] GetParcelableArrayExtra(string name) => Extras?.GetParcelableArray(name);

        public override string ToString() => $"Intent {{ act={Action} dat={Data} cmp={Component?.ClassName} }}";
    }
}

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        private readonly string mText;

        private Uri(string text)
        {
            mText = text;
        }

        public static Uri Parse(string text) => new Uri(text);

        private string SchemeEnd => mText.IndexOf(':') is var i && i > 0 ? mText.Substring(i + 1) : mText;

        public string Scheme => mText.IndexOf(':') is var i && i > 0 ? mText.Substring(0, i) : null;

        public string SchemeSpecificPart => System.Uri.UnescapeDataString(SchemeEnd.Split('#')[0]);

        public bool IsHierarchical => SchemeEnd.StartsWith("/");

        private System.Uri Parsed => System.Uri.TryCreate(mText, UriKind.Absolute, out var uri) ? uri : null;

        public string Host => IsHierarchical ? Parsed?.Host : null;

        /// <summary>
        /// AbsolutePath keeps percent escapes, so a path such as a%20b stays escaped here and in
        /// PathSegments, while Android's getPath decodes it.
        /// </summary>
        public string Path => IsHierarchical ? Parsed?.AbsolutePath : null;

        public IList<string> PathSegments => (Path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);

        public override string ToString() => mText;

        public override bool Equals(object obj) => obj is Uri other && other.mText == mText;

        public override int GetHashCode() => mText.GetHashCode();
    }
}
