/*
 * Event keyed folding_changed that carries the chosen folding option as its single parameter.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class FoldingChangedEvent : Event
    {
        public override string Key { get; } = EventKeys.FoldingChanged;

        /// <summary>
        /// With no parameterless constructor, this event must be logged as an instance, not through
        /// LogEvent&lt;T&gt;(). The string is stored as given, null included.
        /// </summary>
        public FoldingChangedEvent(string targetFoldingOption)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.TargetFoldingOption, targetFoldingOption}
            };
        }
    }
}
