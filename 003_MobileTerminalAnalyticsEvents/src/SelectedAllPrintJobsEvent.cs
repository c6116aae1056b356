/*
 * Event keyed selected_all_print_jobs that carries how many jobs were selected under
 * print_job_count.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class SelectedAllPrintJobsEvent : Event
    {
        public override string Key { get; } = EventKeys.SelectedAllPrintJobs;

        /// <summary>
        /// Uses the same count key as PrintJobsPrintedEvent. An argument is required, so this event
        /// is logged as an instance.
        /// </summary>
        public SelectedAllPrintJobsEvent(int printJobCount)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.PrintJobCount, printJobCount}
            };
        }
    }
}
