/*
 * Reads the query string of a link into key-value pairs. From them it builds either a JSON object
 * naming a terminal server endpoint or an activation link. Both converters return null when the
 * query can't be parsed or a required key is absent.
 */
using MobileTerminal.Activation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobileTerminal.Extensions
{
    public static class UriExtension
    {
        public static string ConvertToJsonEndpoint(this Uri uri)
        {
            var values = uri.ParseUriValues();

            if (values == null)
            {
                return null;
            }

            try
            {
                // Only the exact text "true" selects https; any other value gives http.
                var transferProtocol = values["secure"] == "true" ? "https" : "http";
                var terminalServerIp = values["ip"];
                var terminalServerPort = values["port"];
                var terminalId = values["terminalId"];

                var result = $@"{transferProtocol}://{terminalServerIp}:{terminalServerPort}/et/v1/{terminalId}";
                return $@"{{""terminalServerEndpoint"":""{result}""}}";
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        public static ActivationLink ConvertToActivationLink(this Uri uri)
        {
            var values = uri.ParseUriValues();

            if (values == null)
            {
                return null;
            }

            try
            {
                var codeString = values["code"];
                var certificatesEndpointString = values["certificatesEndpoint"];
                var caFingerprint = values["caFingerprint"];

                return new ActivationLink(codeString, certificatesEndpointString, caFingerprint);
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        private static IDictionary<string, string> ParseUriValues(this Uri uri)
        {
            try
            {
                // Remove(0, 1) drops the leading '?'. Any of these throws and yields null: an
                // empty query, a pair without '=', a repeated key, or a relative Uri.
                return uri.Query.Remove(0, 1).Split('&').Select(x =>
                {
                    // Only the first '=' splits a pair, and the value is percent-decoded, so an
                    // encoded address or a code containing '=' arrives whole.
                    var resultArray = x.Split(new[] { '=' }, 2);
                    return new { Key = resultArray[0], Value = Uri.UnescapeDataString(resultArray[1]) };
                }).ToDictionary(o => o.Key, x => x.Value);
            }
            catch
            {
                return null;
            }
        }
    }
}
