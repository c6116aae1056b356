/*
 * Treats a null sequence the same as one with no elements.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobileTerminal.Extensions
{
    public static class EnumerableExtensions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> collection) => collection == null || !collection.Any();
    }
}
