/*
 * Serializes any non-null object to compact JSON as UTF-8 application/json StringContent; null
 * yields null.
 */
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace SqtaApi
{
    static class ObjectExtensions
    {
        internal static StringContent ToStringContent(this object data)
        {
            return data != null ? new StringContent(JsonConvert.SerializeObject(data, Formatting.None), Encoding.UTF8, "application/json") : null;
        }
    }
}
