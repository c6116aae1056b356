/*
 * Base for every analytics event: a fixed string key plus optional named parameters, which
 * subclasses alone may set.
 */
using System.Collections.Generic;

namespace MobileTerminal.Analytics.Events
{
    public abstract class Event
    {
        public abstract string Key { get; }
        public IDictionary<string, object> Parameters { get; protected set; }
    }
}
