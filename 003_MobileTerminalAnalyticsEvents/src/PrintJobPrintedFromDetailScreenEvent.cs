/*
 * Parameterless event keyed print_job_printed_from_detail_screen; Parameters stays null;
 * LogEvent<T>() can create it.
 */
namespace MobileTerminal.Analytics.Events
{
    public class PrintJobPrintedFromDetailScreenEvent : Event
    {
        public override string Key { get; } = EventKeys.PrintJobPrintedFromDetailScreen;
    }
}
