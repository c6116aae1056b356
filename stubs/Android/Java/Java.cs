// Stands in for the Java interop base types (Java.Lang, Java.Util, Java.IO, Java.Interop).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IDisposable, IJavaObject
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        /// <summary>
        /// Always zero, and Dispose releases nothing: no JNI object stands behind these wrappers.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static implicit operator Object(int value) => new Integer(value);

        public static implicit operator Object(bool value) => new Boolean(value);

        /// <summary>
        /// Long, double and float values go into a private type here, not Java.Lang.Long, Double
        /// and Float as in Xamarin.Android, so type checks against those classes fail.
        /// </summary>
        public static implicit operator Object(long value) => new Boxed(value);

        public static implicit operator Object(double value) => new Boxed(value);

        public static implicit operator Object(float value) => new Boxed(value);

        public static explicit operator int(Object value) => System.Convert.ToInt32(Unwrap(value));

        public static explicit operator float(Object value) => System.Convert.ToSingle(Unwrap(value));

        public static explicit operator long(Object value) => System.Convert.ToInt64(Unwrap(value));

        public static explicit operator double(Object value) => System.Convert.ToDouble(Unwrap(value));

        public static explicit operator bool(Object value) => System.Convert.ToBoolean(Unwrap(value));

        // The .NET value a wrapper holds (for format arguments).
        public static object Unwrap(Object value) => value switch
        {
            Integer i => i.Value,
            Boolean b => b.Value,
            Boxed x => x.Value,
            null => null,
            _ => value.ToString(),
        };

        private sealed class Boxed : Object
        {
            public Boxed(object value)
            {
                Value = value;
            }

            public object Value { get; }

            public override string ToString() => System.Convert.ToString(Value, System.Globalization.CultureInfo.CurrentCulture);
        }

        public static explicit operator string(Object value) => value?.ToString();
    }

    public interface ICharSequence : IJavaObject
    {
        int Length();
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public sealed class String : Object, ICharSequence, System.Collections.Generic.IEnumerable<char>
    {
        private readonly string mValue;

        public String(string value)
        {
            mValue = value ?? "";
        }

        public int Length() => mValue.Length;

        public override string ToString() => mValue;

        public System.Collections.Generic.IEnumerator<char> GetEnumerator() => mValue.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => mValue.GetEnumerator();

        public override bool Equals(object obj) => obj is String s && s.mValue == mValue;

        public override int GetHashCode() => mValue.GetHashCode();
    }

    public sealed class Boolean : Object
    {
        public Boolean(bool value)
        {
            Value = value;
        }

        public bool Value { get; }

        public override string ToString() => Value ? "true" : "false";
    }

    public sealed class Integer : Object
    {
        public Integer(int value)
        {
            Value = value;
        }

        public int Value { get; }

        public override string ToString() => Value.ToString();

        public override bool Equals(object obj) => obj is Integer i && i.Value == Value;

        public override int GetHashCode() => Value;
    }

    public static class Math
    {
        public static int Round(float value) => (int)System.Math.Floor(value + 0.5f);

        public static long Round(double value) => (long)System.Math.Floor(value + 0.5d);
    }

    public class Exception : System.Exception
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message)
        {
        }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        /// <summary>
        /// The third argument is kept as a script, where Java's three-argument constructor takes a
        /// variant; Java also lowercases the language and uppercases the country.
        /// </summary>
        public Locale(string language, string country = "", string script = "")
        {
            Language = language;
            Country = country;
            Script = script;
        }

        public static Locale Default { get; set; } = FromCulture(System.Globalization.CultureInfo.CurrentUICulture);

        public string Language { get; }

        public string Country { get; }

        public string Script { get; }

        public static Locale FromCulture(System.Globalization.CultureInfo culture)
        {
            var parts = culture.Name.Split('-');
            var language = parts[0].Length == 0 ? "en" : parts[0];
            return new Locale(language == "he" ? "iw" : language == "id" ? "in" : language,
                parts.Length > 1 ? parts[parts.Length - 1] : "", parts.Length > 2 ? parts[1] : "");
        }

        /// <summary>
        /// The script is left out, where Java adds it after "_#".
        /// </summary>
        public override string ToString() => Country.Length == 0 ? Language : Language + "_" + Country;
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            // The path is resolved and normalised at once, so ".." segments collapse; Java's
            // getAbsolutePath keeps them.
            AbsolutePath = System.IO.Path.GetFullPath(path);
        }

        public string AbsolutePath { get; }

        public override string ToString() => AbsolutePath;
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute()
        {
        }

        public ExportAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
