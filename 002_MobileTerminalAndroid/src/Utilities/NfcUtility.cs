/*
 * Pulls an address string from an NFC intent by reading the first record of the first NDEF
 * message. When there are no messages, no records or no payload, it logs a warning, shows a short
 * error toast and returns an empty string, so callers must treat an empty result as failure.
 */
using System.Text;
using Android.App;
using Android.Content;
using Android.Nfc;
using Android.OS;
using Android.Widget;
using NLog;

namespace Mobile.Terminal.Android.Utilities
{
    public class NfcUtility
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static string ParseNfcSafeQUri(Activity activity, Intent intent)
        {
            // The intent's MIME type picks the format: this type carries its payload as raw UTF-8
            // text, and any other type is read as a URI record.
            var isNfcHce = "application/com.torletec.mobileterminal.nfc" == intent.Type;

            IParcelable[] intentParcelables = intent.GetParcelableArrayExtra(NfcAdapter.ExtraNdefMessages);

            if (intentParcelables == null || intentParcelables.Length == 0)
            {
                logger.Log(LogLevel.Warn, "Invalid Torletec SafeQ NFC tag - No Ndef messages");
                NfcBadFormatToast(activity);
                return string.Empty;
            }

            // Only the first message is used, and a null element casts to null, which the next
            // check catches.
            var message = (NdefMessage) intentParcelables[0];

            if (message == null || message.GetRecords() == null || message.GetRecords().Length == 0)
            {
                logger.Log(LogLevel.Warn, "Invalid Torletec SafeQ NFC tag - No records in message");
                NfcBadFormatToast(activity);
                return string.Empty;
            }

            if (message.GetRecords()[0].GetPayload() == null)
            {
                logger.Log(LogLevel.Warn, "Invalid Torletec SafeQ NFC tag - No data in record");
                NfcBadFormatToast(activity);
                return string.Empty;
            }

            NdefRecord record = message.GetRecords()[0];

            if (isNfcHce)
                return Encoding.UTF8.GetString(record.GetPayload()); //URL (SafeQ with no activation code)

            // SchemeSpecificPart drops the scheme and its colon, so a record URI scheme:abc yields
            // abc.
            return record.ToUri().SchemeSpecificPart; //SafeQ with activation code
        }


        private static void NfcBadFormatToast(Context context)
        {
            Toast.MakeText(context, context.GetString(Resource.String.error_invalidqr), ToastLength.Short).Show();
        }
    }
}
