/*
 * Event keyed stapling_changed that carries the chosen stapling option as its single parameter.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class StaplingChangedEvent : Event
    {
        public override string Key { get; } = EventKeys.StaplingChanged;

        /// <summary>
        /// With no parameterless constructor, this event must be logged as an instance, not through
        /// LogEvent&lt;T&gt;(). The string is stored as given, null included.
        /// </summary>
        public StaplingChangedEvent(string targetStaplingOption)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.TargetStaplingOption, targetStaplingOption}
            };
        }
    }
}
