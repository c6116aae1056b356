/*
 * Pairs a beacon's endpoint URL with the terminal information for it and orders beacons for
 * display: those with terminal information come first, sorted by FriendlyName, and those without
 * come last.
 */
using SqtaApi.Models.Terminal;
using System;

namespace Mobile.Terminal.Android.Utilities.Beacon
{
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
            // Two items without terminal information are equal.
            if (TerminalInformation == null)
            {
                return other.TerminalInformation == null ? 0 : 1;
            }

            if (other.TerminalInformation == null)
            {
                return -1;
            }

            // Ordinal comparison is case-sensitive by character code, so "Zeta" sorts before
            // "alpha".
            return string.CompareOrdinal(TerminalInformation.FriendlyName, other.TerminalInformation.FriendlyName);
        }
    }
}
