/*
 * Event keyed color_changed that carries the chosen color string under target_color.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class ColorChangedEvent : Event
    {
        public override string Key { get; } = EventKeys.ColorChanged;

        /// <summary>
        /// Requires an argument, so it is logged as an instance; LogEvent&lt;T&gt;() cannot
        /// construct it.
        /// </summary>
        public ColorChangedEvent(string targetColor)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.TargetColor, targetColor}
            };
        }
    }
}
