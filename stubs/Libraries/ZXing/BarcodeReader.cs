// Stands in for ZXing.Net's Android BarcodeReader: the generic reader over Android bitmaps and raw frames.
using System;
using Android.Graphics;

namespace ZXing
{
    public class BarcodeReader : BarcodeReader<Bitmap>, IBarcodeReader
    {
        public BarcodeReader(Reader reader, Func<Bitmap, LuminanceSource> createLuminanceSource, Func<LuminanceSource, Binarizer> createBinarizer, Func<byte[], int, int, RGBLuminanceSource.BitmapFormat, LuminanceSource> createRGBLuminanceSource)
            : base(reader, createLuminanceSource, createBinarizer, createRGBLuminanceSource)
        {
        }
    }
}
