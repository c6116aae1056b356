// Stands in for Universal Image Loader: fetches an image over HTTP and shows a bitmap of its real size in an ImageView.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using Com.Nostra13.Universalimageloader.Core.Listener;

namespace Com.Nostra13.Universalimageloader.Core
{
    public class ImageLoader : Java.Lang.Object
    {
        private static readonly HttpClient sHttp = new HttpClient();
        private readonly Dictionary<string, Bitmap> mMemoryCache = new Dictionary<string, Bitmap>();
        private ImageLoaderConfiguration mConfiguration;

        private ImageLoader()
        {
        }

        public static ImageLoader Instance { get; } = new ImageLoader();

        public bool IsInited => mConfiguration != null;

        public void Init(ImageLoaderConfiguration configuration)
        {
            // A null configuration is silently kept as null here, so IsInited stays false;
            // Universal Image Loader throws an IllegalArgumentException when Init is given null.
            mConfiguration ??= configuration;
        }

        // Called on the UI thread; the awaits resume there, so the view and the listener are touched on the UI looper.
        public async void DisplayImage(string uri, ImageView imageView, DisplayImageOptions options, IImageLoadingListener listener)
        {
            if (mConfiguration == null)
            {
                throw new InvalidOperationException("ImageLoader must be init with configuration before using");
            }

            listener?.OnLoadingStarted(uri, imageView);
            // Null options throw a NullReferenceException here, where Universal Image Loader falls
            // back to the configuration's default options; the memory cache is also keyed by the
            // URI alone, while the library adds the target size to the key.
            if (!options.CacheInMemory || !mMemoryCache.TryGetValue(uri, out var bitmap))
            {
                try
                {
                    if (mConfiguration.DebugLogs)
                    {
                        Log.Debug("ImageLoader", $"Load image from network [{uri}]");
                    }

                    // Only HTTP(S) URIs load in this stub, with no disk cache; Universal Image
                    // Loader also reads file, content, assets and drawable URIs.
                    bitmap = DecodeSize(await sHttp.GetByteArrayAsync(uri));
                }
                catch (Exception e)
                {
                    listener?.OnLoadingFailed(uri, imageView, new FailReason(FailReason.FailType.IoError, e));
                    return;
                }

                if (bitmap == null)
                {
                    listener?.OnLoadingFailed(uri, imageView, new FailReason(FailReason.FailType.DecodingError, new InvalidDataException("Image can't be decoded [" + uri + "]")));
                    return;
                }

                if (options.CacheInMemory)
                {
                    mMemoryCache[uri] = bitmap;
                }
            }

            if (options.Displayer != null)
            {
                options.Displayer.Display(bitmap, imageView);
            }
            else
            {
                imageView.SetImageBitmap(bitmap);
            }

            listener?.OnLoadingComplete(uri, imageView, bitmap);
        }

        // Reads only the PNG or JPEG header: the bitmap has the image's width and height and no pixels of its own.
        private static Bitmap DecodeSize(byte[] data)
        {
            if (data.Length >= 24 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                return Bitmap.CreateBitmap(BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20)), Bitmap.Config.Argb8888);
            }

            if (data.Length < 2 || data[0] != 0xFF || data[1] != 0xD8)
            {
                return null;
            }

            for (var i = 2; i + 9 < data.Length && data[i] == 0xFF;)
            {
                var marker = data[i + 1];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    return Bitmap.CreateBitmap((data[i + 7] << 8) | data[i + 8], (data[i + 5] << 8) | data[i + 6], Bitmap.Config.Argb8888);
                }

                i += marker == 0xFF ? 1 : 2 + ((data[i + 2] << 8) | data[i + 3]);
            }

            return null;
        }
    }

    public class ImageLoaderConfiguration
    {
        private ImageLoaderConfiguration(bool debugLogs)
        {
            DebugLogs = debugLogs;
        }

        internal bool DebugLogs { get; }

        public class Builder
        {
            private bool mDebugLogs;

            public Builder(Context context)
            {
            }

            public Builder WriteDebugLogs()
            {
                mDebugLogs = true;
                return this;
            }

            public ImageLoaderConfiguration Build()
            {
                return new ImageLoaderConfiguration(mDebugLogs);
            }
        }
    }

    public class DisplayImageOptions
    {
        private DisplayImageOptions(Builder builder)
        {
            CacheInMemory = builder.InMemory;
            Displayer = builder.BitmapDisplayer;
        }

        internal bool CacheInMemory { get; }

        internal IBitmapDisplayer Displayer { get; }

        public class Builder
        {
            internal bool InMemory { get; private set; }

            internal IBitmapDisplayer BitmapDisplayer { get; private set; }

            public Builder CacheInMemory(bool cacheInMemory)
            {
                InMemory = cacheInMemory;
                return this;
            }

            public Builder Displayer(IBitmapDisplayer displayer)
            {
                BitmapDisplayer = displayer;
                return this;
            }

            public DisplayImageOptions Build()
            {
                return new DisplayImageOptions(this);
            }
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Listener
{
    public interface IImageLoadingListener
    {
        void OnLoadingStarted(string imageUri, View view);

        void OnLoadingFailed(string imageUri, View view, FailReason failReason);

        void OnLoadingComplete(string imageUri, View view, Bitmap loadedImage);

        void OnLoadingCancelled(string imageUri, View view);
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Display
{
    public interface IBitmapDisplayer
    {
        void Display(Bitmap bitmap, ImageView imageView);
    }

    // The corners are not drawn: the stand-in bitmap has no pixels.
    public class RoundedBitmapDisplayer : IBitmapDisplayer
    {
        public RoundedBitmapDisplayer(int cornerRadiusPixels)
        {
        }

        public void Display(Bitmap bitmap, ImageView imageView)
        {
            imageView.SetImageBitmap(bitmap);
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Assist
{
    public class FailReason
    {
        public FailReason(FailType type, Exception cause)
        {
            Type = type;
            Cause = cause;
        }

        /// <summary>
        /// The stub has only these two kinds; Universal Image Loader also reports network-denied,
        /// out-of-memory and unknown failures.
        /// </summary>
        public enum FailType
        {
            IoError,
            DecodingError
        }

        public FailType Type { get; }

        public Exception Cause { get; }
    }
}
