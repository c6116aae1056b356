/*
 * Event keyed binding_changed that carries the chosen binding option as its single parameter.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class BindingChangedEvent : Event
    {
        public override string Key { get; } = EventKeys.BindingChanged;

        /// <summary>
        /// With no parameterless constructor, this event must be logged as an instance, not through
        /// LogEvent&lt;T&gt;(). The string is stored as given, null included.
        /// </summary>
        public BindingChangedEvent(string targetBindingOption)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.TargetBindingOption, targetBindingOption}
            };
        }
    }
}
