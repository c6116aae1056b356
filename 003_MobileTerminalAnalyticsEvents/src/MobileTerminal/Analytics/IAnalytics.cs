/*
 * Logging contract: accepts a built event, or builds a parameterless event type itself.
 */
using MobileTerminal.Analytics.Events;

namespace MobileTerminal.Analytics
{
    public interface IAnalytics
    {
        void LogEvent(Event @event);
        void LogEvent<T>() where T : Event, new();
    }
}
