namespace MobileTerminal.BeaconUtility
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Threading.Tasks;

    using SqtaApi.Models.Terminal;

    public class PersistentBeaconStorage
    {

        private Task beaconMonitor;

        /// <summary>
        /// Both dictionaries are static, so every instance shares one register and one expiry
        /// clock; Clear on any instance empties it for all.
        /// </summary>
        private static readonly ConcurrentDictionary<string, TerminalModel> detectedBeacons = new ConcurrentDictionary<string, TerminalModel>();
        private static readonly ConcurrentDictionary<string, long> timeStamps = new ConcurrentDictionary<string, long>();

        public delegate void StorageUpdatedHandler();
        /// <summary>
        /// Raised from the monitor's thread as well as the caller's, so handlers may run on a
        /// background thread.
        /// </summary>
        public static event StorageUpdatedHandler StorageUpdated;

        /// <summary>
        /// Gets the number of detected beacons.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count => detectedBeacons.Count;

        /// <summary>
        /// Gets the count valid.
        /// </summary>
        /// <value>
        /// The count valid.
        /// </value>
        public int CountValid => detectedBeacons.Count(beacon => beacon.Value != null);

        /// <summary>
        /// Gets a collection containing the keys in the dictionary.
        /// </summary>
        /// <value>
        /// The keys.
        /// </value>
        public System.Collections.Generic.ICollection<string> Keys => detectedBeacons.Keys;

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistentBeaconStorage"/> class.
        /// </summary>
        public PersistentBeaconStorage()
        {
            // Each new instance starts its own monitor loop over the shared dictionaries, since
            // the null check only guards this instance's field.
            SetupBeaconMonitor();
        }

        /// <summary>
        /// Gets the <see cref="TerminalModel"/> with the specified endpoint.
        /// </summary>
        /// <value>
        /// The <see cref="TerminalModel"/>.
        /// </value>
        /// <param name="endpoint">The endpoint.</param>
        /// <returns></returns>
        public TerminalModel this[string endpoint]
        {
            get
            {
                // Throws KeyNotFoundException for an unknown endpoint; check ContainsKey first.
                return detectedBeacons[endpoint];
            }
            set
            {
                detectedBeacons[endpoint] = value;
                // Setting an entry also renews its timestamp; a null value still counts toward
                // Count but not CountValid.
                RefreshBeaconTimeStamp(endpoint);
                StorageUpdated?.Invoke();
            }
        }

        /// <summary>
        /// Refreshes the beacon time stamp.
        /// </summary>
        /// <param name="key">The key.</param>
        public void RefreshBeaconTimeStamp(string key)
        {
            timeStamps[key] = DateTime.UtcNow.Ticks;
        }

        /// <summary>
        /// Determines whether the collection contains the key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>true, if the collection contains the key; otherwise false.</returns>
        public bool ContainsKey(string key)
        {
            return detectedBeacons.ContainsKey(key);
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            detectedBeacons.Clear();
            timeStamps.Clear();
        }

        /// <summary>
        /// Checks if the Collection is Empty
        /// </summary>
        /// <returns></returns>
        public bool Any()
        {
            return detectedBeacons.Any();
        }

        private void SetupBeaconMonitor()
        {
            if (beaconMonitor != null)
            {
                return;
            }

            // The lambda is async, so StartNew returns a Task wrapping the inner task;
            // beaconMonitor completes at the first await, not when the loop ends.
            beaconMonitor = Task.Factory.StartNew(async () =>
            {
                await MonitorCollectionExpiration();
            });
        }

        private async Task MonitorCollectionExpiration()
        {   
           while (true)
            {
                // Keys are copied to a list first so entries can be removed while iterating.
                foreach (var key in detectedBeacons.Keys.ToList())
                {
                    // An entry with no timestamp is never expired here. The timestamp is read in
                    // one step, as Clear may empty the register between a check and a read.
                    if(timeStamps.TryGetValue(key, out var timeStamp))
                    {
                        //time limit for detected beacons
                        if (TimeSpan.FromTicks(DateTime.UtcNow.Ticks - timeStamp).TotalSeconds >= 30)
                        {
                            detectedBeacons.TryRemove(key, out _);
                            timeStamps.TryRemove(key, out _);
                            StorageUpdated?.Invoke();
                            // Only one expired entry is removed per pass, so when several beacons
                            // expire together they leave one per second.
                            break;
                        }
                    }
                }
                
                await Task.Delay(TimeSpan.FromMilliseconds(1000));
            }
        }
    }
}
