/*
 * Event keyed punching_changed that carries the chosen punching option as its single parameter.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class PunchingChangedEvent : Event
    {
        public override string Key { get; } = EventKeys.PunchingChanged;

        /// <summary>
        /// With no parameterless constructor, this event must be logged as an instance, not through
        /// LogEvent&lt;T&gt;(). The string is stored as given, null included.
        /// </summary>
        public PunchingChangedEvent(string targetPunchingOption)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.TargetPunchingOption, targetPunchingOption}
            };
        }
    }
}
