/*
 * Inclusive range between two versions, parsed from text and used to test whether a given version
 * falls inside.
 */
using System;
using System.Linq;

namespace SqtaApi.Compatibility 
{
    class VersionRange
    {
        public Version Minimum { get; set; }
        public Version Maximum { get; set; }

        public VersionRange()
        {
        }

        public VersionRange(Version min, Version max)
        {
            Minimum = min;
            Maximum = max;
        }

        public override string ToString()
        {
            return $"[{Minimum} - {Maximum}]";
        }

        public bool IsValid()
        {
            return Minimum.CompareTo(Maximum) <= 0;
        }

        public bool ContainsVersion(Version version)
        {
            // Both ends are inclusive; System.Version counts missing parts as lower, so 1.3 sorts
            // below 1.3.0 and falls outside a range that starts at 1.3.0.
            return version >= Minimum && version <= Maximum;
        }

        public static VersionRange Parse(string range)
        {
            if (range == null)
            {
                throw new ArgumentNullException(nameof(range), $"argument cannot be null");
            }

            // Accepts "min-max", such as "1.2.0-1.4.0", which gives [1.2.0 - 1.4.0]; more than one
            // dash throws FormatException.
            if (range.Contains("-"))
            {
                string[] parts = range.Split('-');
                if (parts.Length != 2)
                {
                    throw new FormatException("Version Range has invalid format");
                }

                Version min = Version.Parse(parts[0]);
                Version max = Version.Parse(parts[1]);

                // A reversed range like "2.0-1.0" is rejected rather than swapped.
                if (min > max)
                {
                    throw new FormatException("Minimum version cannot be higher than maximum version");
                }
                return new VersionRange(min, max);
            }

            // Text without a dash yields a one-version range, so "1.3.0" matches only 1.3.0.
            Version version = Version.Parse(range);
            return new VersionRange(version, version);
        }
    }
}
