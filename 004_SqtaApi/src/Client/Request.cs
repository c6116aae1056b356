using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;

namespace SqtaApi.Client
{
    /// <summary>
    /// Builds request addresses from a base, a path and query values.
    /// </summary>
    public static class Request
    {
        /// <summary>
        /// Create a url with queries.
        /// <para>Example: var url = Request.GetUrl(sqtaBaseUrl, "billingCodes", queries); </para>
        /// </summary>
        /// <param name="baseUrl">The base url.</param>
        /// <param name="path">The path.</param>
        /// <param name="queries">A <see cref="KeyValuePair"/> List of queries.</param>
        public static string GetUrl(string baseUrl, string path, IDictionary<string, string> queries = null)
        {
            var url = new StringBuilder();
            if (!baseUrl.EndsWith("/"))
            {
                baseUrl += "/";
            }

            url.Append(baseUrl);
            url.Append(path);

            var querylist = new List<string>();
            if (queries != null)
            {
                // Pairs with empty keys or values are dropped; values are not URL-encoded here.
                foreach (KeyValuePair<string, string> kv in queries.Where(kv => !string.IsNullOrEmpty(kv.Value) && !string.IsNullOrEmpty(kv.Key)))
                {
                    querylist.Add(kv.Key + "=" + kv.Value);
                }
            }

            var queryPath = string.Join("&", querylist);

            if (!string.IsNullOrEmpty(queryPath))
            {
                url.Append("?");
                url.Append(queryPath);
            }

            return url.ToString();
        }
    }
}
