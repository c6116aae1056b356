/*
 * Event keyed touch_id_state_changed that carries the new bool state under touch_id_state.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public class TouchIdStateChanged : Event
    {
        public override string Key { get; } = EventKeys.TouchIdStateChanged;

        /// <summary>
        /// The bool is boxed into the dictionary; requiring it rules out LogEvent&lt;T&gt;().
        /// </summary>
        public TouchIdStateChanged(bool touchIdState)
        {
            Parameters = new Dictionary<string, object>
            {
                {EventKeys.TouchIdState, touchIdState}
            };
        }
    }
}
