using System;
using System.IO;
using AndroidHost;
using Xunit;

namespace MobileTerminal.Tests.App
{
    [CollectionDefinition(nameof(PhoneFixture), DisableParallelization = true)]
    public class PhoneCollection
    {
    }

    /// <summary>
    /// A phone booted by the host's own path, on a fresh data folder.
    /// </summary>
    public abstract class PhoneFixture : IDisposable
    {
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid().ToString("N"));

        protected PhoneFixture()
        {
            Phone = new PhoneHost(dataDir);
        }

        protected PhoneHost Phone { get; }

        public virtual void Dispose()
        {
            Directory.Delete(dataDir, true);
        }
    }
}
