// Stands in for the Android Support library: FragmentActivity, FragmentManager and FragmentTransaction.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Activity
    {
        public FragmentActivity()
        {
            SupportFragmentManager = new FragmentManager(this);
        }

        public FragmentManager SupportFragmentManager { get; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SupportFragmentManager.DispatchState(1);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.DispatchState(3);
        }

        // Fragments resume after the activity's OnResume, as on a phone.
        protected override void OnPostResume()
        {
            base.OnPostResume();
            SupportFragmentManager.DispatchState(4);
        }

        protected override void OnPause()
        {
            SupportFragmentManager.DispatchState(3);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SupportFragmentManager.DispatchState(2);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.DispatchState(0);
            base.OnDestroy();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            SupportFragmentManager.DispatchCreateOptionsMenu(menu, MenuInflater);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item) =>
            base.OnOptionsItemSelected(item) || SupportFragmentManager.DispatchOptionsItemSelected(item);

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
            {
                base.OnBackPressed();
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (!SupportFragmentManager.DispatchActivityResult(requestCode, resultCode, data))
            {
                base.OnActivityResult(requestCode, resultCode, data);
            }
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        internal enum Cmd { Add, Replace, Remove, Attach, Detach }

        internal sealed class Op
        {
            public Cmd Cmd;
            public Fragment Fragment;
            public int ContainerId;
            public List<Fragment> Removed = new List<Fragment>();
        }

        private readonly FragmentManager mManager;
        internal readonly List<Op> Ops = new List<Op>();

        internal FragmentTransaction(FragmentManager manager)
        {
            mManager = manager;
        }

        internal bool OnBackStack { get; private set; }

        internal string Name { get; private set; }

        private FragmentTransaction Do(Cmd cmd, Fragment fragment, int containerId = 0, string tag = null)
        {
            if (tag != null)
            {
                fragment.Tag = tag;
            }

            Ops.Add(new Op { Cmd = cmd, Fragment = fragment, ContainerId = containerId });
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Do(Cmd.Add, fragment, containerViewId);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Do(Cmd.Add, fragment, containerViewId, tag);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Do(Cmd.Replace, fragment, containerViewId);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Do(Cmd.Replace, fragment, containerViewId, tag);

        public FragmentTransaction Remove(Fragment fragment) => Do(Cmd.Remove, fragment);

        public FragmentTransaction Attach(Fragment fragment) => Do(Cmd.Attach, fragment);

        public FragmentTransaction Detach(Fragment fragment) => Do(Cmd.Detach, fragment);

        public FragmentTransaction AddToBackStack(string name)
        {
            OnBackStack = true;
            Name = name;
            return this;
        }

        // Runs on the UI looper, as on a phone.
        public int Commit()
        {
            // Committing the same transaction twice queues its operations again, where the support
            // library throws IllegalStateException.
            mManager.Enqueue(() => mManager.Apply(this));
            // Always 0, unlike the support library, which returns the back stack entry id after
            // AddToBackStack and a negative number otherwise.
            return 0;
        }

        /// <summary>
        /// Applies even a transaction marked for the back stack, where the support library refuses
        /// CommitNow after AddToBackStack.
        /// </summary>
        public void CommitNow() => mManager.Apply(this);
    }

    public class FragmentManager : Java.Lang.Object
    {
        public const int PopBackStackInclusive = 1;

        private readonly FragmentActivity mHost;
        private readonly List<Fragment> mActive = new List<Fragment>();
        private readonly List<Fragment> mAdded = new List<Fragment>();
        private readonly List<FragmentTransaction> mBackStack = new List<FragmentTransaction>();
        private readonly List<Action> mPending = new List<Action>();
        private readonly List<Fragment> mRequesters = new List<Fragment>();
        private readonly HashSet<Fragment> mMoving = new HashSet<Fragment>();
        private int mState;
        private bool mExecuting;

        internal FragmentManager(FragmentActivity host)
        {
            mHost = host;
        }

        public IList<Fragment> Fragments => mAdded.ToList();

        public int BackStackEntryCount => mBackStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentByTag(string tag) =>
            mAdded.LastOrDefault(f => f.Tag == tag) ?? mActive.LastOrDefault(f => f.Tag == tag);

        public void PopBackStack() => Enqueue(() => Pop(null, false));

        public void PopBackStack(string name, int flags) => Enqueue(() => Pop(name, (flags & PopBackStackInclusive) != 0));

        public bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            return Pop(null, false);
        }

        internal void Enqueue(Action action)
        {
            mPending.Add(action);
            new Handler(Looper.MainLooper).Post(() => ExecutePendingTransactions());
        }

        public bool ExecutePendingTransactions()
        {
            if (mExecuting)
            {
                return false;
            }

            var ran = false;
            mExecuting = true;
            try
            {
                while (mPending.Count > 0)
                {
                    var action = mPending[0];
                    mPending.RemoveAt(0);
                    action();
                    ran = true;
                }
            }
            finally
            {
                mExecuting = false;
            }

            return ran;
        }

        internal void Apply(FragmentTransaction transaction)
        {
            foreach (var op in transaction.Ops)
            {
                var f = op.Fragment;
                switch (op.Cmd)
                {
                    case FragmentTransaction.Cmd.Add:
                        AddFragment(f, op.ContainerId);
                        break;
                    case FragmentTransaction.Cmd.Replace:
                        op.Removed = mAdded.Where(a => a.ContainerId == op.ContainerId && a != f).ToList();
                        op.Removed.ForEach(RemoveFragment);
                        AddFragment(f, op.ContainerId);
                        break;
                    case FragmentTransaction.Cmd.Remove:
                        RemoveFragment(f);
                        break;
                    case FragmentTransaction.Cmd.Attach:
                        f.Detached = false;
                        AddFragment(f, f.ContainerId);
                        break;
                    case FragmentTransaction.Cmd.Detach:
                        f.Detached = true;
                        RemoveFragment(f);
                        break;
                }
            }

            if (transaction.OnBackStack)
            {
                mBackStack.Add(transaction);
            }

            Sync();
        }

        private void AddFragment(Fragment f, int containerId)
        {
            if (mAdded.Contains(f))
            {
                return;
            }

            f.ContainerId = containerId;
            f.IsAdded = true;
            mAdded.Add(f);
            if (!mActive.Contains(f))
            {
                mActive.Add(f);
            }
        }

        private void RemoveFragment(Fragment f)
        {
            f.IsAdded = false;
            mAdded.Remove(f);
        }

        // Undoes the top transaction(s): all of them, down to the one named, or only the top one.
        private bool Pop(string name, bool inclusive)
        {
            int index = mBackStack.Count - 1;
            if (name != null || inclusive)
            {
                // Only the topmost entry with that name counts: with [A, B, B] and B inclusive,
                // index is 2 and one B is popped, where the support library also pops the B
                // entries directly beneath it, leaving [A].
                index = name == null ? 0 : mBackStack.FindLastIndex(t => t.Name == name) + (inclusive ? 0 : 1);
                if (name != null && index == (inclusive ? -1 : 0))
                {
                    return false;
                }
            }

            if (index < 0 || index >= mBackStack.Count)
            {
                return false;
            }

            while (mBackStack.Count > index)
            {
                var transaction = mBackStack[mBackStack.Count - 1];
                mBackStack.RemoveAt(mBackStack.Count - 1);
                foreach (var op in Enumerable.Reverse(transaction.Ops))
                {
                    switch (op.Cmd)
                    {
                        case FragmentTransaction.Cmd.Add:
                        case FragmentTransaction.Cmd.Replace:
                            RemoveFragment(op.Fragment);
                            op.Removed.ForEach(r => AddFragment(r, r.ContainerId));
                            break;
                        case FragmentTransaction.Cmd.Remove:
                            AddFragment(op.Fragment, op.Fragment.ContainerId);
                            break;
                        case FragmentTransaction.Cmd.Attach:
                            op.Fragment.Detached = true;
                            RemoveFragment(op.Fragment);
                            break;
                        case FragmentTransaction.Cmd.Detach:
                            op.Fragment.Detached = false;
                            AddFragment(op.Fragment, op.Fragment.ContainerId);
                            break;
                    }
                }
            }

            Sync();
            return true;
        }

        private bool InBackStack(Fragment f) =>
            mBackStack.Any(t => t.Ops.Any(op => op.Fragment == f || op.Removed.Contains(f)));

        // Fragments that are added follow the activity; removed ones kept for the back stack or detached only lose their view.
        private int Target(Fragment f) =>
            mAdded.Contains(f) ? mState : f.Detached || InBackStack(f) ? Math.Min(mState, 1) : 0;

        internal void DispatchState(int state)
        {
            mState = state;
            Sync();
            ExecutePendingTransactions();
        }

        private void Sync()
        {
            // A fragment whose callbacks are running is left to the move already under way.
            foreach (var f in mActive.ToList().Where(f => Target(f) < f.State && mMoving.Add(f)))
            {
                MoveDown(f, Target(f));
                mMoving.Remove(f);
            }

            foreach (var f in mActive.ToList().Where(f => Target(f) > f.State && mMoving.Add(f)))
            {
                MoveUp(f, Target(f));
                mMoving.Remove(f);
            }

            mActive.RemoveAll(f => f.State == 0 && Target(f) == 0 && !mAdded.Contains(f));
        }

        private void MoveUp(Fragment f, int target)
        {
            while (f.State < target)
            {
                switch (f.State)
                {
                    case 0:
                        f.Activity = mHost;
                        f.FragmentManager = this;
                        f.OnAttach(mHost);
                        // Every callback here gets a null Bundle, since no state is ever saved,
                        // where the support library passes the saved state to a fragment being
                        // restored.
                        f.OnCreate(null);
                        break;
                    case 1:
                        // A container id that matches no view gives a null container, and the new
                        // view is attached nowhere, where the support library throws
                        // IllegalArgumentException.
                        var container = f.ContainerId == 0 ? null : mHost.FindViewById<ViewGroup>(f.ContainerId);
                        f.View = f.OnCreateView(LayoutInflater.From(mHost), container, null);
                        if (f.View != null)
                        {
                            container?.AddView(f.View);
                            f.OnViewCreated(f.View, null);
                        }

                        f.OnActivityCreated(null);
                        break;
                    case 2:
                        f.OnStart();
                        break;
                    case 3:
                        f.OnResume();
                        break;
                }

                f.State++;
            }
        }

        private void MoveDown(Fragment f, int target)
        {
            while (f.State > target)
            {
                switch (f.State)
                {
                    case 4:
                        f.OnPause();
                        break;
                    case 3:
                        f.OnStop();
                        break;
                    case 2:
                        f.OnDestroyView();
                        (f.View?.Parent as ViewGroup)?.RemoveView(f.View);
                        f.View = null;
                        break;
                    case 1:
                        f.OnDestroy();
                        f.OnDetach();
                        f.Activity = null;
                        break;
                }

                f.State--;
            }
        }

        internal void DispatchCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            foreach (var f in mAdded.ToList().Where(f => f.HasOptionsMenu && f.MenuVisibility))
            {
                f.OnCreateOptionsMenu(menu, inflater);
            }
        }

        internal bool DispatchOptionsItemSelected(IMenuItem item) =>
            mAdded.ToList().Any(f => f.HasOptionsMenu && f.MenuVisibility && f.OnOptionsItemSelected(item));

        // The request code carries the fragment in its upper 16 bits, as on a phone.
        internal void StartForResult(Fragment f, Intent intent, int requestCode)
        {
            mRequesters.Add(f);
            // The upper bits are masked off silently, where the support library throws when
            // requestCode uses them. Example: the third request with code 5 sends (3 << 16) | 5 =
            // 196613.
            mHost.StartActivityForResult(intent, (mRequesters.Count << 16) | (requestCode & 0xffff));
        }

        internal bool DispatchActivityResult(int requestCode, Result resultCode, Intent data)
        {
            int index = (requestCode >> 16) - 1;
            // An out-of-range index falls back to the activity, where the support library consumes
            // any result whose upper bits are set.
            if (index < 0 || index >= mRequesters.Count)
            {
                return false;
            }

            mRequesters[index].OnActivityResult(requestCode & 0xffff, resultCode, data);
            return true;
        }
    }
}
