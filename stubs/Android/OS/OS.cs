// Stands in for Android.OS: Bundle, the main looper with its SynchronizationContext, Handler, Build.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public interface IParcelable : Android.Runtime.IJavaObject
    {
    }

    public class Bundle : Java.Lang.Object, IParcelable
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle other)
        {
            if (other != null)
            {
                foreach (var pair in other.Values)
                {
                    Values[pair.Key] = pair.Value;
                }
            }
        }

        public ICollection<string> KeySet() => Values.Keys;

        public bool ContainsKey(string key) => Values.ContainsKey(key);

        public bool IsEmpty => Values.Count == 0;

        public int Size() => Values.Count;

        public void Remove(string key) => Values.Remove(key);

        public void PutAll(Bundle other)
        {
            foreach (var pair in other.Values)
            {
                Values[pair.Key] = pair.Value;
            }
        }

        public object Get(string key) => Values.TryGetValue(key, out var value) ? value : null;

        private T GetValue<T>(string key, T fallback) => Values.TryGetValue(key, out var value) && value is T t ? t : fallback;

        public void PutString(string key, string value) => Values[key] = value;

        public void PutInt(string key, int value) => Values[key] = value;

        public void PutLong(string key, long value) => Values[key] = value;

        public void PutBoolean(string key, bool value) => Values[key] = value;

        public void PutStringArray(string key, string[] value) => Values[key] = value;

        public string GetString(string key) => GetValue<string>(key, null);

        public string GetString(string key, string defaultValue) => GetValue(key, defaultValue);

        public int GetInt(string key, int defaultValue = 0) => GetValue(key, defaultValue);

        public long GetLong(string key, long defaultValue = 0) => GetValue(key, defaultValue);

        public bool GetBoolean(string key, bool defaultValue = false) => GetValue(key, defaultValue);

        public string[] GetStringArray(string key) => GetValue<string[]>(key, null);

        public Bundle GetBundle(string key) => GetValue<Bundle>(key, null);

        public Java.Lang.Object GetParcelable(string key) => GetValue<Java.Lang.Object>(key, null);

        public IParcelable[] GetParcelableArray(string key) => GetValue<IParcelable[]>(key, null);
    }

    public enum BuildVersionCodes
    {
        JellyBean = 16,
        JellyBeanMr1 = 17,
        Lollipop = 21,
        M = 23,
        P = 28,
    }

    public static class Build
    {
        /// <summary>
        /// Model is settable and starts as a fixed host name, unlike Android, where Build.Model is
        /// the read-only model of the device.
        /// </summary>
        public static string Model { get; set; } = "Host phone";

        public static class VERSION
        {
            /// <summary>
            /// SdkInt can be set and starts at P, where on a device it is the fixed API level;
            /// Release stays "9" whatever SdkInt is set to.
            /// </summary>
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.P;

            public static string Release => "9";
        }
    }

    public sealed class Looper : Java.Lang.Object
    {
        private readonly ConcurrentQueue<Action> mQueue = new ConcurrentQueue<Action>();
        private readonly AutoResetEvent mPosted = new AutoResetEvent(false);
        private int mPending;
        private int mWorking;

        // Work that flowed from the UI thread (Task.Run, continuations) counts while a pool thread runs it.
        private static readonly AsyncLocal<Looper> sOrigin = new AsyncLocal<Looper>(OnOriginChanged);

        [ThreadStatic]
        private static bool tWorking;

        private Looper()
        {
        }

        public static Looper MainLooper { get; } = new Looper();

        public Thread Thread { get; private set; }

        public bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

        // Async void methods started on the UI thread that have not finished yet, and pool threads running its work.
        public int PendingOperations => mPending + mWorking;

        // Makes the calling thread the UI thread and installs the SynchronizationContext.
        public static void Prepare()
        {
            MainLooper.Thread = System.Threading.Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(new UiContext(MainLooper));
            sOrigin.Value = MainLooper;
        }

        private static void OnOriginChanged(AsyncLocalValueChangedArgs<Looper> args)
        {
            var looper = args.CurrentValue ?? args.PreviousValue;
            var working = args.CurrentValue != null;
            if (!args.ThreadContextChanged || tWorking == working || (working && (!System.Threading.Thread.CurrentThread.IsThreadPoolThread || looper.IsCurrentThread)))
            {
                return;
            }

            tWorking = working;
            Interlocked.Add(ref looper.mWorking, working ? 1 : -1);
            looper.mPosted.Set();
        }

        public void Post(Action action)
        {
            mQueue.Enqueue(action);
            mPosted.Set();
        }

        // Runs everything queued now (and what those actions queue); true when anything ran.
        public bool RunQueued()
        {
            // Nothing pumps this queue by itself: the host drains it through RunQueued and waits
            // with WaitForPost, unlike Android, where Looper.Loop runs the queue on the looper
            // thread until it quits.
            var ran = false;
            while (mQueue.TryDequeue(out var action))
            {
                ran = true;
                action();
            }

            return ran;
        }

        public void PostDelayed(Action action, TimeSpan delay)
        {
            Interlocked.Increment(ref mPending);
            System.Threading.Tasks.Task.Delay(delay).ContinueWith(_ =>
            {
                Post(action);
                Interlocked.Decrement(ref mPending);
            });
        }

        public void WaitForPost(TimeSpan timeout) => mPosted.WaitOne(timeout);

        // Counts a task running elsewhere as pending until it ends; its end wakes the looper.
        internal System.Threading.Tasks.Task<T> Pending<T>(System.Threading.Tasks.Task<T> task)
        {
            Interlocked.Increment(ref mPending);
            task.ContinueWith(_ =>
            {
                Post(() => { });
                Interlocked.Decrement(ref mPending);
            });
            return task;
        }

        private sealed class UiContext : SynchronizationContext
        {
            private readonly Looper mLooper;

            public UiContext(Looper looper)
            {
                mLooper = looper;
            }

            public override void Post(SendOrPostCallback d, object state) => mLooper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (mLooper.IsCurrentThread)
                {
                    d(state);
                    return;
                }

                using var done = new ManualResetEventSlim();
                mLooper.Post(() =>
                {
                    d(state);
                    done.Set();
                });
                done.Wait();
            }

            public override void OperationStarted() => Interlocked.Increment(ref mLooper.mPending);

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref mLooper.mPending);
                mLooper.mPosted.Set();
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        /// <summary>
        /// The looper argument is ignored, and so is the calling thread: every post goes to the
        /// main looper, unlike Android, where a handler posts to the looper it was given or to the
        /// calling thread's own.
        /// </summary>
        public Handler(Looper looper)
        {
        }

        public bool Post(Action action)
        {
            Looper.MainLooper.Post(action);
            // Always true here, where Android returns false when the looper is quitting.
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.MainLooper.PostDelayed(action, TimeSpan.FromMilliseconds(delayMillis));
            return true;
        }
    }
}
