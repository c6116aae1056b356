/*
 * Backs an Android list with found beacons. Each new row inflates the platform two-line list item
 * and keeps its two text views in a ViewHolder stored on the view's Tag. A recycled row is
 * refilled from the BeaconInfo at its position. ReplaceData swaps the rows in the held list and
 * tells the list to redraw.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Mobile.Terminal.Android.Utilities.Beacon;
using SqtaApi;
using System;
using System.Collections.Generic;

namespace Mobile.Terminal.Android.Adapters
{
    /// <summary>
    /// Adapter for beacons found.
    /// </summary>
    public class BeaconBaseAdapter : BaseAdapter<BeaconInfo>
    {
        private readonly List<BeaconInfo> mBeacons;
        private readonly LayoutInflater mInflater;
        private readonly Context mContext;

        public BeaconBaseAdapter(Context context, List<BeaconInfo> data)
        {
            mContext = context;
            mInflater = LayoutInflater.From(context);
            // The list starts empty, so a null argument still gives a Count of 0. A non-null list
            // is kept by reference, not copied, so later ReplaceData calls clear and refill the
            // caller's own list too.
            mBeacons = new List<BeaconInfo>();
            if (data != null)
            {
                mBeacons = data;
            }
        }

        /// <summary>
        /// Replace data within list.
        /// </summary>
        /// <param name="data">new data</param>
        public void ReplaceData(List<BeaconInfo> data)
        {
            // The held list is emptied and refilled in place, and NotifyDataSetChanged must follow
            // or the list keeps drawing the old rows.
            mBeacons.Clear();
            mBeacons.AddRange(data);
            NotifyDataSetChanged();
        }

        public override BeaconInfo this[int position] => mBeacons[position];

        public override long GetItemId(int position)
        {
            // Ids are just positions, so the same beacon can get a different id after ReplaceData.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Only a fresh view is inflated and given a ViewHolder; a recycled convertView already
            // carries one in its Tag, which saves the FindViewById lookups.
            if (convertView == null)
            {
                convertView = mInflater.Inflate(global::Android.Resource.Layout.SimpleListItem2, parent, false);
                convertView.Tag = new ViewHolder
                {
                    Title = convertView.FindViewById<TextView>(global::Android.Resource.Id.Text1),
                    Description = convertView.FindViewById<TextView>(global::Android.Resource.Id.Text2)
                };
            }

            var holder = (ViewHolder)convertView.Tag;
            BeaconInfo beaconInfo = this[position];
            if (beaconInfo.TerminalInformation != null)
            {
                // A terminal without a friendly name gets a 1-based label, so position 0 shows
                // "Printer 1".
                holder.Title.Text = string.IsNullOrEmpty(beaconInfo.TerminalInformation.FriendlyName)
                    ? string.Format("Printer {0}", position + 1)
                    : beaconInfo.TerminalInformation.FriendlyName;

                holder.Description.Text = beaconInfo.TerminalInformation.Vendor.Description();
            }
            else
            {
                // The description is blanked because a recycled view may still hold another row's
                // text.
                holder.Title.Text = mContext.GetString(Resource.String.beacon_list_unable_to_connect);
                holder.Description.Text = "";
            }
            return convertView;
        }

        public override int Count => mBeacons.Count;
    }

    /// <summary>
    /// It derives from Java.Lang.Object so an instance can be stored in View.Tag, which takes a
    /// Java object.
    /// </summary>
    internal class ViewHolder : Java.Lang.Object
    {
        public TextView Title { get; set; }

        public TextView Description { get; set; }
    }
}
