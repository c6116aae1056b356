/*
 * One-shot countdown that calls a callback once after Interval. An async loop drives it, and it is
 * cancelled through a token source that Stop replaces.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SqtaApi.Helpers
{
    internal class Timer : ITimer
    {
        private bool timerRunning;
        private CancellationTokenSource tokenSource;

        public Action Callback { private get; set; }
        public TimeSpan Interval { get; set; }

        public Timer()
        {
            tokenSource = new CancellationTokenSource();
        }

        public ITimer Start()
        {
            if (Callback == null)
            {
                throw new Exception("Timer callback action must be set befor timer starts.");
            }

            // Calling Start while a countdown is running leaves that countdown unchanged; use
            // Restart to begin again.
            if (!timerRunning)
            {
                timerRunning = true;
                // RunTimer is not awaited, so Start returns once the first delay begins.
                RunTimer();
            }
            return this;
        }

        public void Stop()
        {
            timerRunning = false;
            tokenSource.Cancel();
            // A new source is needed because a cancelled one stays cancelled; the next Start takes
            // its token.
            tokenSource = new CancellationTokenSource();
        }

        public void Restart()
        {
            Stop();
            Start();
        }

        async Task RunTimer()
        {
            // Each loop keeps its own token, so a loop that Stop or Restart cancelled ends without
            // firing.
            var token = tokenSource.Token;
            while (timerRunning)
            {
                await Task.Delay(Interval, token);
                if (timerRunning && !token.IsCancellationRequested)
                {
                    Callback.Invoke();
                    // Stopping after the callback ends the loop, so the timer fires once per
                    // Start.
                    Stop();
                }
            }
        }
    }
}
