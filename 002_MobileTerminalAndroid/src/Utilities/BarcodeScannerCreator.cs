/*
 * Builds a ZXing reader that reads each frame's bytes as planar YUV luminance over the whole width
 * and height, with no crop.
 */
using Android.Graphics;
using ZXing;
using ZXing.Common;

namespace Mobile.Terminal.Android.Utilities
{
    public class BarcodeScannerCreator
    {
        public static IBarcodeReader Create()
        {
            return new BarcodeReader(null, null, null, (p, w, h, f) =>
                new PlanarYUVLuminanceSource(p, w, h, 0, 0, w, h, false));
        }
    }
}
