using System;

namespace SqtaApi.Helpers
{
    /// <summary>
    /// Fixed API versions this client is built for.
    /// </summary>
    public static class ClientInfo
    {
        /// <summary>
        /// Gets the sqta version.
        /// </summary>
        /// <value>The sqta version.</value>
        public static Version SqtaVersion { get; } = new Version(1, 3, 0);

        /// <summary>
        /// Gets the sqts version.
        /// </summary>
        /// <value>The sqts version.</value>
        public static Version SqtsVersion { get; } = new Version(1, 3, 0);
    }
}
