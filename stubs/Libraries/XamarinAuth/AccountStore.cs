// Stands in for Xamarin.Auth: accounts per service kept in a JSON file in the app's files folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Content;

namespace Xamarin.Auth
{
    public class Account
    {
        public Account() : this(null)
        {
        }

        public Account(string username, IDictionary<string, string> properties = null)
        {
            Username = username;
            Properties = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
        }

        public string Username { get; set; }

        public Dictionary<string, string> Properties { get; }
    }

    public class AccountStore
    {
        private static readonly object sLock = new object();
        private readonly string mPath;

        private AccountStore(string path)
        {
            mPath = path;
        }

        /// <summary>
        /// Accounts are written as plain JSON to accounts.json in this stub; Xamarin.Auth on
        /// Android keeps them in a password-protected Java KeyStore file instead.
        /// </summary>
        public static AccountStore Create(Context context)
        {
            return new AccountStore(Path.Combine(context.FilesDir.AbsolutePath, "accounts.json"));
        }

        public IEnumerable<Account> FindAccountsForService(string serviceId)
        {
            return Load().Where(e => e.Service == serviceId)
                .Select(e => new Account(e.Username, e.Properties))
                .ToList();
        }

        // An account with the same username and service is replaced.
        public void Save(Account account, string serviceId)
        {
            lock (sLock)
            {
                var entries = Load();
                entries.RemoveAll(e => e.Service == serviceId && e.Username == account.Username);
                entries.Add(new Entry { Service = serviceId, Username = account.Username, Properties = account.Properties });
                File.WriteAllText(mPath, JsonSerializer.Serialize(entries));
            }
        }

        private List<Entry> Load()
        {
            lock (sLock)
            {
                return File.Exists(mPath) ? JsonSerializer.Deserialize<List<Entry>>(File.ReadAllText(mPath)) : new List<Entry>();
            }
        }

        private sealed class Entry
        {
            public string Service { get; set; }

            public string Username { get; set; }

            public Dictionary<string, string> Properties { get; set; }
        }
    }
}
