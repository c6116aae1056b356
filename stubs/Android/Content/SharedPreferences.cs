// Stands in for Android shared preferences: one XML file per name under <data>/shared_prefs, kept across restarts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }

        bool Contains(string key);

        ISharedPreferencesEditor Edit();

        bool GetBoolean(string key, bool defValue);

        int GetInt(string key, int defValue);

        long GetLong(string key, long defValue);

        string GetString(string key, string defValue);
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        void Apply();

        ISharedPreferencesEditor Clear();

        bool Commit();

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor PutInt(string key, int value);

        ISharedPreferencesEditor PutLong(string key, long value);

        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> sOpen = new Dictionary<string, SharedPreferences>();
        private readonly Dictionary<string, object> mValues = new Dictionary<string, object>();
        private readonly string mPath;

        private SharedPreferences(string path)
        {
            mPath = path;
            if (!System.IO.File.Exists(path))
            {
                return;
            }

            foreach (var element in XDocument.Load(path).Root.Elements())
            {
                var key = (string)element.Attribute("name");
                var value = (string)element.Attribute("value");
                // Only string, boolean and int elements are told apart, and any other kind,
                // including Android's float and set entries, goes to long.Parse.
                mValues[key] = element.Name.LocalName switch
                {
                    "string" => element.Value,
                    "boolean" => bool.Parse(value),
                    "int" => int.Parse(value, CultureInfo.InvariantCulture),
                    _ => long.Parse(value, CultureInfo.InvariantCulture),
                };
            }
        }

        internal static void Reset()
        {
            lock (sOpen)
            {
                sOpen.Clear();
            }
        }

        public static SharedPreferences Get(string name)
        {
            lock (sOpen)
            {
                if (!sOpen.TryGetValue(name, out var prefs))
                {
                    var folder = System.IO.Path.Combine(Phone.DataDir, "shared_prefs");
                    System.IO.Directory.CreateDirectory(folder);
                    sOpen[name] = prefs = new SharedPreferences(System.IO.Path.Combine(folder, name + ".xml"));
                }

                return prefs;
            }
        }

        public IDictionary<string, object> All
        {
            get
            {
                lock (mValues)
                {
                    return new Dictionary<string, object>(mValues);
                }
            }
        }

        public bool Contains(string key)
        {
            lock (mValues)
            {
                return mValues.ContainsKey(key);
            }
        }

        /// <summary>
        /// A stored value of another type throws InvalidCastException, where Android throws
        /// ClassCastException.
        /// </summary>
        private T Get<T>(string key, T defValue)
        {
            lock (mValues)
            {
                if (!mValues.TryGetValue(key, out var value))
                {
                    return defValue;
                }

                return value is T t ? t : throw new InvalidCastException($"Preference {key} is not {typeof(T).Name}");
            }
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public long GetLong(string key, long defValue) => Get(key, defValue);

        public string GetString(string key, string defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private void Save()
        {
            var root = new XElement("map");
            foreach (var pair in mValues)
            {
                var name = new XAttribute("name", pair.Key);
                root.Add(pair.Value switch
                {
                    string s => new XElement("string", name, s),
                    bool b => new XElement("boolean", name, new XAttribute("value", b ? "true" : "false")),
                    int i => new XElement("int", name, new XAttribute("value", i)),
                    _ => new XElement("long", name, new XAttribute("value", pair.Value)),
                });
            }

            new XDocument(root).Save(mPath);
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences mPrefs;
            private readonly Dictionary<string, object> mChanges = new Dictionary<string, object>();
            private bool mClear;

            public Editor(SharedPreferences prefs)
            {
                mPrefs = prefs;
            }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                mChanges[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            public ISharedPreferencesEditor Clear()
            {
                mClear = true;
                return this;
            }

            /// <summary>
            /// This writes the file before it returns, while Android's apply updates memory at once
            /// and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();

            public bool Commit()
            {
                lock (mPrefs.mValues)
                {
                    if (mClear)
                    {
                        mPrefs.mValues.Clear();
                    }

                    foreach (var pair in mChanges)
                    {
                        if (pair.Value == null)
                        {
                            mPrefs.mValues.Remove(pair.Key);
                        }
                        else
                        {
                            mPrefs.mValues[pair.Key] = pair.Value;
                        }
                    }

                    // The whole map is rewritten on each commit, and Commit either returns true or
                    // throws, while Android's commit returns false when the write fails.
                    mPrefs.Save();
                }

                return true;
            }
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static Content.ISharedPreferences GetDefaultSharedPreferences(Content.Context context) => Content.SharedPreferences.Get(context.PackageName + "_preferences");
    }
}
