/*
 * Checks that events logged through an IAnalytics list sink keep their keys and parameters, for
 * both the instance overload and the parameterless generic one.
 */
using System.Collections.Generic;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;
using Xunit;

namespace MobileTerminal.Tests.Unit
{
    public class AnalyticsTests
    {
        private class Sink : IAnalytics
        {
            public readonly List<Event> Events = new List<Event>();
            public void LogEvent(Event @event) => Events.Add(@event);
            public void LogEvent<T>() where T : Event, new() => Events.Add(new T());
        }

        [Fact]
        public void EventsReachSinkWithTheirKeys()
        {
            var sink = new Sink();
            sink.LogEvent(new PrintJobsPrintedEvent(3));
            sink.LogEvent<CameraFocusedEvent>();

            Assert.Equal("print_jobs_printed", sink.Events[0].Key);
            Assert.Equal(3, sink.Events[0].Parameters["print_job_count"]);
            Assert.Equal("camera_focus", sink.Events[1].Key);
            // An event created by the generic overload with no arguments carries null Parameters,
            // not an empty dictionary.
            Assert.Null(sink.Events[1].Parameters);
        }
    }
}
