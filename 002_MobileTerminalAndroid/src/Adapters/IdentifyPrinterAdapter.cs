using Android.Support.V4.App;
using Mobile.Terminal.Android.Fragments;

namespace Mobile.Terminal.Android.Adapters
{
    /// <summary>
    /// Adapter for fragment pagination during printer identification.
    /// </summary>
    public class IdentifyPrinterAdapter : FragmentPagerAdapter
    {
        private bool mBeaconVisible;

        private Fragment mQrFragment;
        private Fragment mBeaconFragment;

        /// <summary>
        /// Whether beacon fragment is available.
        /// </summary>
        public bool BeaconVisible
        {
            get { return mBeaconVisible; }
            set
            {
                mBeaconVisible = value;
                NotifyDataSetChanged();
            }
        }

        public IdentifyPrinterAdapter(FragmentManager fm)
            : base(fm)
        {
        }

        public override int Count => mBeaconVisible ? 2 : 1;

        /// <summary>
        /// Each fragment is created once and cached, so paging back returns the same instance.
        /// </summary>
        public override Fragment GetItem(int position)
        {
            if (position == 1)
            {
                return mBeaconFragment ?? (mBeaconFragment = new BeaconListFragment());
            }

            return mQrFragment ?? (mQrFragment = new QrCodeScannerFragment());
        }

        /// <summary>
        /// Fake position when notified about dataset changes.
        /// Bug with Xmarin itself - needed to work properly.
        /// </summary>
        /// <param name="objectValue">value</param>
        public override int GetItemPosition(Java.Lang.Object objectValue)
        {
            // With the beacon page hidden, everything except the page at position 0 reports PositionNone,
            // which the pager takes as "no longer present" and removes; otherwise the base answer
            // is returned.
            int returnValue = base.GetItemPosition(objectValue);
            if (!mBeaconVisible)
            {
                return returnValue == 0 ? 0 : PositionNone;
            }

            return returnValue;
        }
    }
}
