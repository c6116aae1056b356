// Stands in for the phone's hardware: the camera (frames from the host), Bluetooth (on) and NFC (tags from the host).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Hardware
{
    public class Camera : Java.Lang.Object
    {
        private static readonly List<Camera> sOpen = new List<Camera>();
        private Parameters mParameters = new Parameters();
        private IPreviewCallback mCallback;

        private Camera()
        {
        }

        // The size the camera previews in; the host's frames should have it.
        public static int PreviewWidth { get; set; } = 640;

        public static int PreviewHeight { get; set; } = 480;

        public bool Previewing { get; private set; }

        public int DisplayOrientation { get; private set; }

        public static Camera Open() => Open(0);

        /// <summary>
        /// Only the permission is checked: any id is accepted and an open camera can be opened
        /// again, where Android throws RuntimeException.
        /// </summary>
        public static Camera Open(int cameraId)
        {
            if (!Runtime.Phone.IsGranted(Android.Manifest.Permission.Camera))
            {
                throw new Java.Lang.RuntimeException("Fail to connect to camera service");
            }

            var camera = new Camera();
            sOpen.Add(camera);
            return camera;
        }

        public Parameters GetParameters() => mParameters.Copy();

        public void SetParameters(Parameters parameters) => mParameters = parameters.Copy();

        public void SetPreviewCallback(IPreviewCallback cb) => mCallback = cb;

        /// <summary>
        /// The holder is ignored; frames reach the app only through the preview callback.
        /// </summary>
        public void SetPreviewDisplay(ISurfaceHolder holder)
        {
        }

        public void SetDisplayOrientation(int degrees) => DisplayOrientation = degrees;

        public void StartPreview() => Previewing = true;

        public void StopPreview() => Previewing = false;

        public void Release()
        {
            Previewing = false;
            mCallback = null;
            sOpen.Remove(this);
        }

        // A fresh phone has no camera open.
        internal static void Reset() => sOpen.Clear();

        internal static void DeliverFrame(byte[] nv21, int width, int height)
        {
            foreach (var camera in sOpen.ToArray().Where(c => c.Previewing && c.mCallback != null))
            {
                camera.mCallback.OnPreviewFrame(nv21, camera);
            }
        }

        public interface IPreviewCallback : IJavaObject
        {
            void OnPreviewFrame(byte[] data, Camera camera);
        }

        public class Size : Java.Lang.Object
        {
            public Size(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class Parameters : Java.Lang.Object
        {
            public const string FlashModeOff = "off";
            public const string FlashModeTorch = "torch";
            public const string FocusModeAuto = "auto";
            public const string FocusModeContinuousPicture = "continuous-picture";
            public Size PreviewSize { get; private set; } = new Size(PreviewWidth, PreviewHeight);

            public string FlashMode { get; set; } = FlashModeOff;

            public string FocusMode { get; set; } = FocusModeAuto;

            public Graphics.ImageFormatType PreviewFormat { get; set; } = Graphics.ImageFormatType.Nv21;

            public void SetPreviewSize(int width, int height) => PreviewSize = new Size(width, height);

            internal Parameters Copy()
            {
                var copy = (Parameters)MemberwiseClone();
                copy.PreviewSize = new Size(PreviewSize.Width, PreviewSize.Height);
                return copy;
            }
        }
    }
}

namespace Android.Bluetooth
{
    public class BluetoothAdapter : Java.Lang.Object
    {
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

        /// <summary>
        /// Settable here and true by default; on Android it is read-only and reflects the radio.
        /// </summary>
        public bool IsEnabled { get; set; } = true;
    }
}

namespace Android.Nfc
{
    public class NfcAdapter : Java.Lang.Object
    {
        public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED";
        public const string ExtraNdefMessages = "android.nfc.extra.NDEF_MESSAGES";
        public const string ExtraTag = "android.nfc.extra.TAG";
        internal static NfcAdapter Default { get; } = new NfcAdapter();

        public bool IsEnabled { get; set; } = true;

        public static NfcAdapter GetDefaultAdapter(Context context) => Default;
    }

    public class NdefMessage : Java.Lang.Object, IParcelable
    {
        private readonly NdefRecord[] mRecords;

        public NdefMessage(NdefRecord record, params NdefRecord[] records)
        {
            mRecords = new[] { record }.Concat(records).ToArray();
        }

        public NdefMessage(NdefRecord[] records)
        {
            mRecords = records;
        }

        public NdefRecord[] GetRecords() => mRecords;
    }

    public class NdefRecord : Java.Lang.Object, IParcelable
    {
        public const short TnfWellKnown = 1;
        public const short TnfMimeMedia = 2;
        public const short TnfAbsoluteUri = 3;
        public static readonly byte[] RtdUri = { (byte)'U' };
        private static readonly string[] UriPrefixes =
        {
            "", "http://www.", "https://www.", "http://", "https://", "tel:", "mailto:", "ftp://anonymous:anonymous@", "ftp://ftp.",
            "ftps://", "sftp://", "smb://", "nfs://", "ftp://", "dav://", "news:", "telnet://", "imap:", "rtsp://", "urn:", "pop:",
            "sip:", "sips:", "tftp:", "btspp://", "btl2cap://", "btgoep://", "tcpobex://", "irdaobex://", "file://", "urn:epc:id:",
            "urn:epc:tag:", "urn:epc:pat:", "urn:epc:raw:", "urn:epc:", "urn:nfc:",
        };

        private readonly byte[] mType;
        private readonly byte[] mPayload;

        /// <summary>
        /// The id is dropped and tnf, type and payload are not checked, where Android throws
        /// IllegalArgumentException for invalid combinations.
        /// </summary>
        public NdefRecord(short tnf, byte[] type, byte[] id, byte[] payload)
        {
            Tnf = tnf;
            mType = type ?? Array.Empty<byte>();
            mPayload = payload ?? Array.Empty<byte>();
        }

        public short Tnf { get; }

        public byte[] GetTypeInfo() => mType;

        public byte[] GetPayload() => mPayload;

        public static NdefRecord CreateMime(string mimeType, byte[] mimeData) => new NdefRecord(TnfMimeMedia, Encoding.ASCII.GetBytes(mimeType), null, mimeData);

        public static NdefRecord CreateUri(string uriString)
        {
            var prefix = Array.FindLastIndex(UriPrefixes, p => p.Length > 0 && uriString.StartsWith(p));
            var rest = prefix < 0 ? uriString : uriString.Substring(UriPrefixes[prefix].Length);
            var payload = new[] { (byte)Math.Max(prefix, 0) }.Concat(Encoding.UTF8.GetBytes(rest)).ToArray();
            return new NdefRecord(TnfWellKnown, RtdUri, null, payload);
        }

        // The URI a URI or absolute-URI record holds, or null.
        public Android.Net.Uri ToUri()
        {
            if (Tnf == TnfAbsoluteUri)
            {
                return Android.Net.Uri.Parse(Encoding.UTF8.GetString(mType));
            }

            if (Tnf == TnfWellKnown && mType.SequenceEqual(RtdUri) && mPayload.Length > 0)
            {
                // A prefix byte past the table counts as no prefix here, where Android gives null;
                // smart-poster records give null here too.
                var prefix = mPayload[0] < UriPrefixes.Length ? UriPrefixes[mPayload[0]] : "";
                return Android.Net.Uri.Parse(prefix + Encoding.UTF8.GetString(mPayload, 1, mPayload.Length - 1));
            }

            return null;
        }
    }

    public class Tag : Java.Lang.Object, IParcelable
    {
        internal Tag(NdefMessage message)
        {
            Message = message;
        }

        internal NdefMessage Message { get; }
    }
}
