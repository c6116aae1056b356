/*
 * Event keyed print_jobs_printed that carries the number of jobs printed under print_job_count.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class PrintJobsPrintedEvent : Event
    {
        public override string Key { get; } = EventKeys.PrintJobsPrinted;

        /// <summary>
        /// The int is boxed into the object-valued dictionary. Because an argument is required,
        /// LogEvent&lt;T&gt;() cannot build this event.
        /// </summary>
        public PrintJobsPrintedEvent(int printJobCount)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.PrintJobCount, printJobCount}
            };
        }
    }
}
