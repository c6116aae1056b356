/*
 * Shows billing codes in a RecyclerView and draws the code the handler reports as selected with a
 * separate layout: GetItemViewType compares each row's Id with the handler's selection, and
 * OnCreateViewHolder picks the layout from that type. Tapping a row toggles the selection and
 * passes the code, or null, back to the handler. Tapping the action button asks the handler to
 * open that code's children. Click handlers find their row through the position stored in the view
 * Tags at bind time. ReplaceData only swaps the list, so callers then call this adapter's
 * NotifyDataSetChanged, which also shows or hides EmptyView.
 */
using System.Collections.Generic;

using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Mobile.Terminal.Android.Interfaces;

using SqtaApi.Models.BillingCodes;

namespace Mobile.Terminal.Android.Adapters
{
    public class BillingCodeRecyclerViewAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// These are the view-type values; any type other than 0 inflates the selected layout.
        /// </summary>
        private const int BILLING_CODE_UNSELECTED = 0;
        private const int BILLING_CODE_SELECTED = 1;

        public View EmptyView { get; set; }

        private readonly List<BillingCodeModel> mBillingCodes = new List<BillingCodeModel>();
        private readonly IBillingCodeAdapterHandler mHandler;
        private readonly LayoutInflater mInflater;

        /// <summary>
        /// The loading flag is kept even while no LoadingView is set, so a view attached later
        /// takes on the current state.
        /// </summary>
        private View mLoadingView;
        private bool mLoading;

        public bool IsEmpty => mBillingCodes.Count == 0;

        public override int ItemCount => mBillingCodes.Count;

        public View LoadingView
        {
            get { return mLoadingView; }
            set
            {
                mLoadingView = value;
                // Reapplying the stored flag makes a newly set view match the loading state at
                // once; a null view is just stored.
                if (value != null)
                {
                    Loading = mLoading;
                }
            }
        }

        public bool Loading
        {
            get { return mLoading; }
            set
            {
                if (LoadingView != null)
                {
                    LoadingView.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                }

                mLoading = value;
            }
        }

        public BillingCodeRecyclerViewAdapter(IBillingCodeAdapterHandler handler, Context context)
        {
            mHandler = handler;
            mInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            BillingCodeModel billingCode = mBillingCodes[position];
            var itemHolder = holder as ItemViewHolder;
            // Every holder made here is an ItemViewHolder, so a holder of another type is left
            // unbound instead of throwing.
            if (itemHolder == null)
            {
                return;
            }

            itemHolder.BillingCodeDescription.Text = billingCode.Description;
            itemHolder.BillingCodeAction.Visibility = billingCode.HasChildren ? ViewStates.Visible : ViewStates.Gone;
            // Both tags hold the position so the click handlers, which are attached only once per
            // holder, read the row currently bound rather than the row they were created for.
            itemHolder.BillingCodeAction.Tag = position;

            holder.ItemView.Tag = position;
        }

        public override int GetItemViewType(int position)
        {
            long id = mBillingCodes[position].Id;
            long? selectedItem = mHandler.GetSelected();

            // A null selection never equals a long Id, so with nothing selected every row is type
            // 0.
            return id == selectedItem ? BILLING_CODE_SELECTED : BILLING_CODE_UNSELECTED;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(global::Android.Views.ViewGroup parent, int viewType)
        {
            View view = mInflater.Inflate(viewType == BILLING_CODE_UNSELECTED ? Resource.Layout.billing_code_item : Resource.Layout.billing_code_item_selected, parent, false);
            return CreateItemViewHolder(view);
        }

        private ItemViewHolder CreateItemViewHolder(View itemView)
        {
            var holder = new ItemViewHolder(itemView);

            // Handlers are attached here rather than in OnBindViewHolder, so a recycled view never
            // gains a second handler. The row is looked up from the Tag at click time.
            itemView.Click += (sender, args) =>
            {
                int position = (int)((View)sender).Tag;
                long newSelected = mBillingCodes[position].Id;
                long? currentlySelected = mHandler.GetSelected();

                long? selected = null;
                // Tapping the selected row again clears the selection. For example, with 7
                // selected, tapping Id 7 gives null and tapping Id 9 gives 9.
                if (currentlySelected.HasValue && currentlySelected.Value == newSelected)
                {
                    selected = null;
                }
                else
                {
                    selected = newSelected;
                }

                // This calls the adapter's own NotifyDataSetChanged, so EmptyView is updated too.
                // Layouts are chosen from the handler's GetSelected when rows are rebound.
                NotifyDataSetChanged();
                mHandler.SelectBillingCode(selected.HasValue ? mBillingCodes[position] : null);
            };

            holder.BillingCodeAction.Click += (sender, args) =>
            {
                int position = (int)((View)sender).Tag;
                mHandler.OpenChild(mBillingCodes[position]);
            };

            return holder;
        }

        /// <summary>
        /// Only the contents change and no notification is raised, so NotifyDataSetChanged must be
        /// called afterwards. A null array throws from AddRange after the list has already been
        /// cleared.
        /// </summary>
        public void ReplaceData(BillingCodeModel[] data)
        {
            mBillingCodes.Clear();
            mBillingCodes.AddRange(data);
        }

        /// <summary>
        /// The keyword new hides the base method instead of overriding it. Only calls made through
        /// this adapter's type update EmptyView; calls through a RecyclerView.Adapter reference
        /// skip it.
        /// </summary>
        public new void NotifyDataSetChanged()
        {
            base.NotifyDataSetChanged();
            CheckEmptyView();
        }

        private void CheckEmptyView()
        {
            if (EmptyView == null)
            {
                return;
            }

            // EmptyView is visible exactly when the list holds no codes.
            EmptyView.Visibility = IsEmpty ? ViewStates.Visible : ViewStates.Gone;
        }

        public class ItemViewHolder : RecyclerView.ViewHolder
        {
            public View BaseView { get; set; }

            public TextView BillingCodeDescription { get; set; }

            public ImageButton BillingCodeAction { get; set; }

            /// <summary>
            /// The views are looked up once per holder, so binding only sets text, visibility and
            /// tags.
            /// </summary>
            public ItemViewHolder(View itemView) : base(itemView)
            {
                BaseView = itemView;
                BillingCodeDescription = itemView.FindViewById<TextView>(Resource.Id.billingCodeItemDescription);
                BillingCodeAction = itemView.FindViewById<ImageButton>(Resource.Id.billingCodeItemAction);
            }
        }
    }
}
