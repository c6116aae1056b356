// Stands in for Android.Graphics: colours, bitmaps held as ARGB pixels, paints, drawables.
using System;
using System.Globalization;
using Android.Content.Res;

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        private readonly uint mArgb;

        public Color(int argb)
        {
            mArgb = unchecked((uint)argb);
        }

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            mArgb = (uint)(((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff));
        }

        public byte A => (byte)(mArgb >> 24);

        public byte R => (byte)(mArgb >> 16);

        public byte G => (byte)(mArgb >> 8);

        public byte B => (byte)mArgb;

        public int ToArgb() => unchecked((int)mArgb);

        public static implicit operator int(Color color) => color.ToArgb();

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);

        public static int GetAlphaComponent(int color) => (color >> 24) & 0xff;

        public static int GetRedComponent(int color) => (color >> 16) & 0xff;

        public static int GetGreenComponent(int color) => (color >> 8) & 0xff;

        public static int GetBlueComponent(int color) => color & 0xff;

        /// <summary>
        /// Unlike Android, which needs a leading '#' and also knows names such as red, this takes
        /// hex with or without '#' and doubles each digit of a three- or four-digit form ("#f80"
        /// becomes ff8800, so 0xffff8800), but knows no names.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            var hex = colorString?.Trim().TrimStart('#') ?? throw new ArgumentException("Unknown color");
            if (hex.Length == 3 || hex.Length == 4)
            {
                hex = string.Concat(System.Linq.Enumerable.Select(hex, c => new string(c, 2)));
            }

            if (!uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value) || (hex.Length != 6 && hex.Length != 8))
            {
                throw new ArgumentException("Unknown color " + colorString);
            }

            return new Color(unchecked((int)(hex.Length == 6 ? 0xff000000 | value : value)));
        }

        public static Color Black => new Color(unchecked((int)0xff000000));

        public static Color White => new Color(unchecked((int)0xffffffff));

        public static Color Transparent => new Color(0);

        public bool Equals(Color other) => other.mArgb == mArgb;

        public override bool Equals(object obj) => obj is Color other && Equals(other);

        public override int GetHashCode() => (int)mArgb;

        public static bool operator ==(Color a, Color b) => a.Equals(b);

        public static bool operator !=(Color a, Color b) => !a.Equals(b);

        public override string ToString() => "#" + mArgb.ToString("x8");
    }

    public enum Format
    {
        Rgb565 = 4,
    }

    public enum ImageFormatType
    {
        Nv21 = 17,
    }

    public class Bitmap : Java.Lang.Object
    {
        private readonly int[] mPixels;

        /// <summary>
        /// A zero width or height gives an empty bitmap here, where Android throws
        /// IllegalArgumentException.
        /// </summary>
        private Bitmap(int width, int height, Config config)
        {
            Width = width;
            Height = height;
            GetConfig = config;
            mPixels = new int[width * height];
        }

        public int Width { get; }

        public int Height { get; }

        public Config GetConfig { get; }

        public bool IsRecycled { get; private set; }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, config);

        public void Recycle() => IsRecycled = true;

        public sealed class Config : Java.Lang.Object
        {
            private readonly string mName;

            private Config(string name)
            {
                mName = name;
            }

            public static Config Argb8888 { get; } = new Config("ARGB_8888");

            public override string ToString() => mName;
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public int ResourceId { get; set; }

        // "drawable/name" of the resource it came from, for the host.
        public string Name { get; set; }
        public override string ToString() => Name ?? GetType().Name;
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class BitmapDrawable : Drawable
    {
        /// <summary>
        /// The resources are ignored; Android uses them to set the drawable's target density.
        /// </summary>
        public BitmapDrawable(Resources res, Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }
    }
}
