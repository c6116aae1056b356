using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using AndroidHost;
using TerminalServer;
using Xunit;

namespace MobileTerminal.Tests.App
{
    [CollectionDefinition(nameof(PhoneFixture), DisableParallelization = true)]
    public class PhoneCollection
    {
    }

    /// <summary>
    /// A phone booted by the host's own path on a fresh data folder, and a terminal server beside it.
    /// </summary>
    public abstract class PhoneFixture : IDisposable
    {
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid().ToString("N"));

        protected PhoneFixture()
        {
            Server = TerminalServerHost.Start(0);
            Phone = new PhoneHost(dataDir);
        }

        protected TerminalServerHost Server { get; }

        protected PhoneHost Phone { get; }

        protected string StartLink(int terminalId = 101) =>
            $"https://127.0.0.1:{Server.Port}/mt/start?ip=127.0.0.1&port={Server.Port}&terminalId={terminalId}&secure=false";

        /// <summary>
        /// Asks the server for an activation e-mail and returns the link it holds.
        /// </summary>
        protected string ActivationLink(string email)
        {
            using (var client = new HttpClient())
            {
                client.PostAsync(Server.BaseUrl + "/ts/v1/mobileTerminalActivation/start",
                    new StringContent("{\"UserEmail\":\"" + email + "\"}", Encoding.UTF8, "application/json")).Wait();
            }

            return Server.State.Mails.Last().Split(' ').Last();
        }

        /// <summary>
        /// Activates the phone through the e-mail's link, then connects with the stored token.
        /// </summary>
        protected string SignIn(string email = "alice@example.com")
        {
            Phone.Execute("open " + StartLink());
            Phone.Execute("open " + ActivationLink(email));
            Phone.Execute("press got it");
            return Phone.Execute("open " + StartLink());
        }

        public virtual void Dispose()
        {
            // Off the phone's UI thread, whose looper no one pumps any more.
            Task.Run(Server.Dispose).Wait();
            Directory.Delete(dataDir, true);
        }
    }
}
