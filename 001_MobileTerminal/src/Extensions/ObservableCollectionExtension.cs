/*
 * Appends items one at a time to an observable collection, so each addition raises its own change
 * notification; null or empty input leaves it untouched.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobileTerminal.Extensions
{
    public static class ObservableCollectionExtension
    {
        public static void AddRange<T>(this System.Collections.ObjectModel.ObservableCollection<T> collection,
            IEnumerable<T> items)
        {
            if (items == null || !items.Any())
            {
                return;
            }

            foreach (var item in items)
            {
                collection.Add(item);
            }
        }
    }
}
