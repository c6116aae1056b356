/*
 * Event keyed qr_code_scanned that records whether the scanned code was valid under
 * is_qr_code_valid.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class QrCodeScannedEvent : Event
    {
        public override string Key { get; } = EventKeys.QrCodeScanned;

        /// <summary>
        /// The bool is boxed into the dictionary; requiring it rules out LogEvent&lt;T&gt;().
        /// </summary>
        public QrCodeScannedEvent(bool isValid)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.IsQrCodeValid, isValid}
            };
        }
    }
}
