/*
 * Timer abstraction that RestClient restarts on each new token and stops once the session has
 * expired.
 */
using System;

namespace SqtaApi.Helpers
{
    public interface ITimer
    {
        TimeSpan Interval { get; set; }
        ITimer Start();
        void Stop();
        void Restart();
        Action Callback { set; }
    }
}
