/*
 * Marks an enum field as unsupported for the given API types within a version range; several may
 * sit on one field.
 */
using System;

namespace SqtaApi.Compatibility
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    class UnsupportedAttribute : Attribute
    {
        public ApiType[] ApiTypes;
        public VersionRange VersionRange { get; set; }

        public UnsupportedAttribute(params ApiType[] apiTypes)
        {
            // Without a version string the range spans every version, so the mark applies to all
            // of them.
            VersionRange = new VersionRange(new Version(0, 0, 0), new Version(int.MaxValue, int.MaxValue, int.MaxValue));
            ApiTypes = apiTypes;
        }

        public UnsupportedAttribute(string version, params ApiType[] apiTypes)
        {
            VersionRange = VersionRange.Parse(version);
            ApiTypes = apiTypes;
        }
    }
}
