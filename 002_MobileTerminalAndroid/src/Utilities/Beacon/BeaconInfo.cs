using SqtaApi.Models.Terminal;
using System;

namespace Mobile.Terminal.Android.Utilities.Beacon
{
    /// <summary>
    /// Java.Lang.Object base lets instances pass through Android APIs. Items without terminal
    /// information sort after those with it.
    /// </summary>
    public class BeaconInfo : Java.Lang.Object, IComparable<BeaconInfo>
    {
        public string UrlEndpoint
        {
            get; set;
        }

        public TerminalModel TerminalInformation
        {
            get; set;
        }

        public int CompareTo(BeaconInfo other)
        {
            // If both sides lack terminal information this returns 1 in both directions, which is
            // not a consistent ordering.
            if (TerminalInformation == null)
            {
                return 1;
            }

            if (other.TerminalInformation == null)
            {
                return -1;
            }

            return string.CompareOrdinal(TerminalInformation.FriendlyName, other.TerminalInformation.FriendlyName);
        }
    }
}
