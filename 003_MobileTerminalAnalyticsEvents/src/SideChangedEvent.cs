/*
 * Event keyed side_changed that carries the chosen side string under target_side.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class SideChangedEvent : Event
    {
        public override string Key { get; } = EventKeys.SideChanged;

        /// <summary>
        /// Requires an argument, so it is logged as an instance; LogEvent&lt;T&gt;() cannot
        /// construct it.
        /// </summary>
        public SideChangedEvent(string targetSide)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.TargetSide, targetSide}
            };
        }
    }
}
