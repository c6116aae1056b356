/*
 * Checks whether a Feature value is usable by matching the Unsupported attributes on its enum
 * field against the current Sqta and Sqts versions held by RestClient.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SqtaApi.Client;

namespace SqtaApi.Compatibility 
{
    public static class FeatureExtension
    {
        public static bool IsAvailable(this Feature feature)
        {
            IEnumerable<UnsupportedAttribute> attributes = typeof(Feature)
                .GetRuntimeField(feature.ToString())
                .GetCustomAttributes<UnsupportedAttribute>();

            // A feature with no attributes is available; with several, every attribute must pass.
            return !attributes.Any() || attributes.All(IsAvailable);
        }

        private static bool IsAvailable(UnsupportedAttribute attribute)
        {
            bool match = false;
            foreach (ApiType apiType in attribute.ApiTypes)
            {
                // An attribute passes when the current version of at least one of its API types
                // falls outside its range; an attribute with no API types never passes.
                match |= !attribute.VersionRange.ContainsVersion
                    (apiType == ApiType.Sqta ?
                     RestClient.CurrentSqtaVersion :
                     RestClient.CurrentSqtsVersion);
            }
            return match;
        }
    }
}
