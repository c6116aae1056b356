/*
 * Turns a beacon frame into a terminal server URL. Byte 2 chooses http or https. The bytes from
 * offset 3 are read as UTF-8 text: eight hex digits of IPv4 address, four hex digits of port, then
 * a hex terminal id. Any failure (a short frame, too little text or a non-hex digit) is reported
 * through the optional logger and yields null.
 */
using System;
using System.Globalization;
using System.Text;

namespace MobileTerminal.BeaconUtility
{
    public static class BeaconUrlParser
    {
        private const int urlOffset = 3;

        public static string Parse(byte[] data, Action<string, bool> logEvent = null)
        {
            try
            {
                var urlTypeId = data[2];

                // Type ids 1 and 3 select https; any other value gives http.
                var isSecure = (urlTypeId == 1 || urlTypeId == 3);
                var bytesOfRealUrl = data.SubArray(urlOffset, data.Length - urlOffset);

                var encodedUrl = Encoding.UTF8.GetString(bytesOfRealUrl, 0, bytesOfRealUrl.Length);
                var ipAddress = encodedUrl.Substring(0, 8);
                var port = encodedUrl.Substring(8, 4);
                var terminalUniqueId = encodedUrl.Substring(12, encodedUrl.Length - 12);

                int ipCharPart1 = int.Parse(ipAddress.Substring(0, 2), NumberStyles.HexNumber);
                int ipCharPart2 = int.Parse(ipAddress.Substring(2, 2), NumberStyles.HexNumber);
                int ipCharPart3 = int.Parse(ipAddress.Substring(4, 2), NumberStyles.HexNumber);
                int ipCharPart4 = int.Parse(ipAddress.Substring(6, 2), NumberStyles.HexNumber);

                var portAsInt = int.Parse(port, NumberStyles.HexNumber);

                var transferProtocol = (isSecure ? "https" : "http");

                return $"{transferProtocol}://{ipCharPart1}.{ipCharPart2}.{ipCharPart3}.{ipCharPart4}:{portAsInt}/et/v1/{int.Parse(terminalUniqueId, NumberStyles.HexNumber)}";
            }
            catch (Exception e)
            {
                logEvent?.Invoke($"Beacon frame could not be parsed: {e.Message}", false);
                return null;
            }
        }
    }
}
