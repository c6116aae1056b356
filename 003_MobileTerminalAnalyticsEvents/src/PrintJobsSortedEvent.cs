/*
 * Event keyed print_jobs_sorted that carries the chosen sorting strategy string as its only
 * parameter.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class PrintJobsSortedEvent : Event
    {
        public override string Key { get; } = EventKeys.PrintJobsSorted;

        /// <summary>
        /// Requires an argument, so it is logged as an instance. The string is stored unchanged,
        /// null included.
        /// </summary>
        public PrintJobsSortedEvent(string sortingStrategy)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.SortingStrategy, sortingStrategy}
            };
        }
    }
}
