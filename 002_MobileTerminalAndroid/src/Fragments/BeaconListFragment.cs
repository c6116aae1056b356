/*
 * Lists the beacons supplied by the hosting activity, which must implement IBeaconProvider. The
 * list adapter is rebuilt from BeaconProvider.GetBeacons() on every resume and on every local
 * broadcast sent with BROADCAST_FILTER_BEACON. The broadcast receiver is registered when the view
 * is created and unregistered when it is destroyed, so it lives exactly as long as the view.
 * Tapping an item logs an analytics event and hands that beacon to the provider's ShowLoginBeacon.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;
using Mobile.Terminal.Android.Adapters;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities;
using TinyIoC;

namespace Mobile.Terminal.Android.Fragments
{
    public class BeaconListFragment : ListFragment
    {
        /// <summary>
        /// Action string that other components broadcast locally to make this list reload its
        /// beacons.
        /// </summary>
        public const string BROADCAST_FILTER_BEACON = "com.torletec.mobileterminal.BROADCAST_FILTER_BEACON";

        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private BroadcastReceiver mMessageReceiver;
        private IAnalytics mAnalytics;

        public IBeaconProvider BeaconProvider
        {
            get; private set;
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);

            // The host activity is the only source of beacons; the check below fails attachment at
            // once rather than crashing later in OnResume or on a click.
            BeaconProvider = context as IBeaconProvider;
            mAnalytics = TinyIoCContainer.Current.Resolve<IAnalytics>();
            if (BeaconProvider == null)
            {
                throw new InvalidCastException("Activity does not implement [IBeaconProvider] interface.");
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.LayoutBeaconListFragment, container, false);
        }

        public override void OnViewCreated(global::Android.Views.View view, Bundle savedInstanceState)
        {

            base.OnViewCreated(view, savedInstanceState);
            global::Android.Views.View headerBackground = view.FindViewById(Resource.Id.ViewBluetoothHeaderBackground);
            // The header is pushed down by the status bar height, and its minimum height grows by
            // the same amount, so its own content keeps its size under a status bar drawn over it.
            int statusBarHeight = Utility.StatusBarHeight(Activity);
            headerBackground.SetPadding(0, statusBarHeight, 0, 0);
            headerBackground.SetMinimumHeight(headerBackground.MinimumHeight + statusBarHeight);

            // Registered here and unregistered in OnDestroyView; both use the same field, so the
            // field must not be replaced in between.
            mMessageReceiver = new Receiver(this);
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(mMessageReceiver,
                new IntentFilter(BROADCAST_FILTER_BEACON));
        }

        public override void OnListItemClick(global::Android.Widget.ListView listView, global::Android.Views.View view, int position, long id)
        {
            // Clicks are ignored unless the adapter is a BeaconBaseAdapter, the only type this
            // fragment sets.
            if (!(listView.Adapter is BeaconBaseAdapter adapter))
            {
                return;
            }

            var item = adapter[position];

            logger.Info("Beacon pressed");

            mAnalytics.LogEvent<PrinterEddystoneSelectedEvent>(); 
            BeaconProvider.ShowLoginBeacon(item);
        }

        public override void OnResume()
        {
            base.OnResume();
            // A new adapter on each resume picks up beacons found while the fragment was paused,
            // when no broadcast could be delivered to a destroyed view.
            ListAdapter = new BeaconBaseAdapter(Activity, BeaconProvider.GetBeacons());
        }

        public override void OnDestroyView()
        {
            LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(mMessageReceiver);
            mMessageReceiver = null;
            base.OnDestroyView();
        }

        /// <summary>
        /// Holds the fragment and, on any matching broadcast, swaps in a new adapter built from the
        /// provider's current beacons instead of notifying the old one.
        /// </summary>
        internal class Receiver : BroadcastReceiver
        {
            private readonly BeaconListFragment mListFragment;

            public Receiver(BeaconListFragment frag)
            {
                mListFragment = frag;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                mListFragment.ListAdapter = new BeaconBaseAdapter(mListFragment.Activity, mListFragment.BeaconProvider.GetBeacons());
            }
        }
    }
}
