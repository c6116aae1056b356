/*
 * Binds a list of print jobs to a RecyclerView, tracks which job ids are selected and passes taps,
 * long taps, info, favourite and selection changes on to an IListHandler. ReplaceData merges a
 * fresh job array into the shown list: it removes jobs no longer present, inserts new ones at
 * their positions in the array, trims the selection to jobs still present, then reloads everything
 * if the two lists still differ. Each row takes one of three view types (unselected, selected,
 * incompatible), each with its own layout, so a selection change shows only once the row is
 * re-notified and rebound. An optional empty view and loading view are toggled as the list or the
 * Loading flag changes.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using MobileTerminal.Extensions;
using Mobile.Terminal.Android.Interfaces;
using Mobile.Terminal.Android.Utilities;
using SqtaApi.Models.Jobs;

namespace Mobile.Terminal.Android.Adapters
{
    public class JobRecyclerViewAdapter : RecyclerView.Adapter
    {
        private const int JOB_UNSELECTED = 0;
        private const int JOB_SELECTED = 1;
        private const int JOB_INCOMPATIBLE = 2;

        /// <summary>
        /// Stores ids rather than positions, so a selection follows its job when rows shift.
        /// </summary>
        public readonly List<long> SelectedItems = new List<long>();
        private readonly List<JobModel> mJobs = new List<JobModel>();

        private readonly IListHandler mAdapterHandler;
        private readonly LayoutInflater mInflater;

        private View mLoadingView;
        private bool mLoading;

        public int SelectedJobsCount => SelectedItems.Count;

        public View EmptyView { get; set; }

        public bool IsEmpty => mJobs.Count == 0;

        public View LoadingView
        {
            get => mLoadingView;
            set
            {
                mLoadingView = value;

                // A view attached after Loading was set is brought into line with the stored flag
                // at once.
                if (value != null)
                    Loading = mLoading;
            }
        }

        public bool Loading
        {
            get => mLoading;
            set
            {
                // The flag is stored even when no view is attached, so a LoadingView set later
                // picks it up.
                if (LoadingView != null)
                    LoadingView.Visibility = value ? ViewStates.Visible : ViewStates.Gone;

                mLoading = value;
            }
        }

        public override int ItemCount => mJobs.Count;

        /// <summary>
        /// Counts only the jobs this device can handle; incompatible rows are left out.
        /// </summary>
        public int CompatibleItemCount => mJobs.Count(job => job.CompatibleWithDevice);

        public JobRecyclerViewAdapter(IListHandler handler)
        {
            mInflater = (LayoutInflater)handler.Context.GetSystemService(Context.LayoutInflaterService);
            mAdapterHandler = handler;
        }

        public void ShowInfo(JobModel job)
        {
            mAdapterHandler.ShowJobInfo(job);
        }

        /// <summary>
        /// Incompatibility wins over selection, so an incompatible job gets JOB_INCOMPATIBLE even
        /// if its id is selected. Selection is asked of the handler, not read from SelectedItems.
        /// It chooses between two layouts, so a row must be re-notified after its selection changes
        /// for RecyclerView to rebind it with the other type.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (!mJobs[position].CompatibleWithDevice)
            {
                return JOB_INCOMPATIBLE;
            }

            if (mAdapterHandler.IsJobSelected(mJobs[position].Id))
            {
                return JOB_SELECTED;
            }

            return JOB_UNSELECTED;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (GetItemViewType(position) == JOB_INCOMPATIBLE)
            {
                // If the holder does not match the row's view type, the row is left unbound
                // instead of being cast.
                if (!(holder is IncompatibleItemViewHolder incItemHolder))
                {
                    return;
                }

                BindIncompatibleItem(incItemHolder, position);
                return;
            }

            if (!(holder is ItemViewHolder itemHolder))
            {
                return;
            }

            BindCompatibleItem(itemHolder, position);
        }

        private void BindCompatibleItem(ItemViewHolder jobHolder, int position)
        {
            var job = mJobs[position];
            jobHolder.JobTitle.Text = job.Title;
            // Example: a row reads as the ago-string of AcceptedAt, a bar, then the owner.
            jobHolder.JobDescription.Text = $"{job.AcceptedAt.ToAgoString()} | {job.Owner}";

            jobHolder.InfoButton.Enabled = true;

            jobHolder.Favorite.SetImageResource(job.IsFavorite ? Resource.Drawable.star : Resource.Drawable.star_outline);
            // Re-enables the star, which the Favorite click handler disables until the row is
            // bound again.
            jobHolder.Favorite.Enabled = true;
        }

        private void BindIncompatibleItem(IncompatibleItemViewHolder jobHolder, int position)
        {
            var job = mJobs[position];
            jobHolder.JobTitle.Text = job.Title;
            jobHolder.JobDescription.Text = $"{job.AcceptedAt.ToAgoString()} | {job.Owner}";
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = InflateView(parent, viewType);

            if (viewType == JOB_INCOMPATIBLE)
            {
                return CreateIncompatibleItemViewHolder(itemView);
            }

            return CreateItemViewHolder(itemView);
        }

        private View InflateView(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case JOB_SELECTED:
                    return mInflater.Inflate(Resource.Layout.JobListItemSelected, parent, false);
                case JOB_UNSELECTED:
                    return mInflater.Inflate(Resource.Layout.JobListItem, parent, false);
                case JOB_INCOMPATIBLE:
                    return mInflater.Inflate(Resource.Layout.JobListItemIncompatible, parent, false);
                // Unknown view types fall back to the unselected layout.
                default:
                    return mInflater.Inflate(Resource.Layout.JobListItem, parent, false);
            }
        }

        private ItemViewHolder CreateItemViewHolder(View itemView)
        {
            var itemHolder = new ItemViewHolder(itemView);
            // Handlers are attached once, when the holder is made. Because the holder is recycled
            // across rows, each handler reads AdapterPosition at click time instead of capturing
            // the bound position.
            itemView.Click += (sender, args) =>
            {
                int position = itemHolder.AdapterPosition;
                // NoPosition (-1) means the row is being removed or is not yet laid out; indexing
                // mJobs with it would be out of range.
                if (position == RecyclerView.NoPosition)
                {
                    return;
                }

                // A tap toggles selection, and ChangeJobSelection notifies the row so it rebinds
                // with the selected or unselected layout.
                ChangeJobSelection(GetItem(position).Id);
            };

            itemView.LongClick += (sender, args) =>
            {
                int position = itemHolder.AdapterPosition;
                if (position == RecyclerView.NoPosition)
                {
                    return;
                }

                mAdapterHandler.ShowJobContextMenu(mJobs[position]);
            };

            itemHolder.InfoButton.Click += (sender, e) =>
            {
                int position = itemHolder.AdapterPosition;
                if (position == RecyclerView.NoPosition)
                {
                    return;
                }

                mAdapterHandler.ShowJobInfo(mJobs[position]);
            };

            itemHolder.Favorite.Click += (sender, e) =>
            {
                int position = itemHolder.AdapterPosition;
                if (position == RecyclerView.NoPosition)
                {
                    return;
                }
                mAdapterHandler.ChangeFavorite(mJobs[position]);
                // Blocks repeated taps while the change is pending; BindCompatibleItem re-enables
                // the star on the next bind.
                itemHolder.Favorite.Enabled = false;
            };

            return itemHolder;
        }

        private IncompatibleItemViewHolder CreateIncompatibleItemViewHolder(View itemView)
        {
            var itemHolder = new IncompatibleItemViewHolder(itemView);
            itemView.Click += (sender, args) =>
            {
                // As for compatible rows, a tap during a removal animation (position -1) is ignored.
                int position = itemHolder.AdapterPosition;
                if (position == RecyclerView.NoPosition)
                {
                    return;
                }

                mAdapterHandler.ShowIncompatibleAlertDialog(mJobs[position]);
            };

            itemView.LongClick += (sender, args) =>
            {
                int position = itemHolder.AdapterPosition;
                if (position == RecyclerView.NoPosition)
                {
                    return;
                }

                mAdapterHandler.ShowJobContextMenu(mJobs[position]);
            };

            return itemHolder;
        }

        public void ReplaceData(JobModel[] data)
        {
            // Null clears the list and reloads all rows. This class's NotifyDataSetChanged also
            // updates the empty view.
            if (data == null)
            {
                mJobs.Clear();
                NotifyDataSetChanged();
                return;
            }

            // On the first fill no diff is needed, and one range insert animates every row in.
            if (mJobs.Count == 0)
            {
                mJobs.AddRange(data);
                CheckEmptyView();
                NotifyItemRangeInserted(0, data.Length);
                return;
            }

            // The order matters. Removing first leaves mJobs holding only ids still in data, so
            // insert indices taken from data line up with it. The selection is trimmed next, and
            // UpdateChangedRows reloads everything if anything still differs.
            RemoveOldData(data);
            InsertNewData(data);
            ConsolidateSelected(data);
            UpdateChangedRows(data);
            CheckEmptyView();
        }

        private void RemoveOldData(JobModel[] data)
        {
            // Ids are compared through JobModelIdComparer, so a job whose fields changed but whose
            // id is kept is not removed here.
            var itemsToRemove = mJobs.Where(x => !data.Contains(x, new JobModelIdComparer())).ToList();
            foreach (var item in itemsToRemove)
            {
                // The index is looked up afresh for each removal because earlier removals shift
                // later positions, so each NotifyItemRemoved gets the row's position at that
                // moment.
                int indexToRemove = mJobs.FindIndex(job => job.Id == item.Id);
                mJobs.RemoveAt(indexToRemove);
                NotifyItemRemoved(indexToRemove);
            }
        }

        private void InsertNewData(JobModel[] data)
        {
            var itemsToInsert = data.Where(x => !mJobs.Contains(x, new JobModelIdComparer()));
            var serverList = data.ToList();

            foreach (var item in itemsToInsert)
            {
                // The index is taken from the new array. Example: with mJobs [A, C] and data [A,
                // B, C], B is missing, sits at index 1 in data, and is inserted at 1, giving [A,
                // B, C]. Walking data in order puts the rows before each index in place first when
                // the order matches.
                int indexToInsert = serverList.FindIndex(job => job.Id == item.Id);
                mJobs.Insert(indexToInsert, item);
                NotifyItemInserted(indexToInsert);
            }
        }

        private void ConsolidateSelected(JobModel[] jobs)
        {
            // Keeps only the selected ids that still appear in the new data, in data order; ids of
            // vanished jobs drop out of the selection.
            List<long> newSelectedItems = jobs.Where(a => SelectedItems.Contains(a.Id)).Select(a => a.Id)
                .ToList();
            List<long> deselected = newSelectedItems.Except(SelectedItems).ToList();

            SelectedItems.Clear();
            SelectedItems.AddRange(newSelectedItems);

            foreach (long jobId in deselected)
            {
                int updateRow = mJobs.FindIndex(job => job.Id == jobId);
                NotifyItemChanged(updateRow);
            }

            // The handler is told even when the selection is unchanged.
            mAdapterHandler.NotifySelectionChanged();
        }

        private void UpdateChangedRows(JobModel[] data)
        {
            // A fallback for any remaining mismatch in order, length, favourite flag or what a row
            // shows. It replaces the whole list and reloads every row, dropping the row-level
            // animations.
            if (data.Length != mJobs.Count
                || data.Where((job, index) => job.Id != mJobs[index].Id || job.IsFavorite != mJobs[index].IsFavorite
                    || job.Title != mJobs[index].Title || job.Owner != mJobs[index].Owner
                    || job.AcceptedAt != mJobs[index].AcceptedAt
                    || job.CompatibleWithDevice != mJobs[index].CompatibleWithDevice).Any())
            {
                mJobs.Clear();
                mJobs.AddRange(data);

                NotifyDataSetChanged();
            }
        }

        public void RemoveJobs(long[] jobs)
        {
            // Removed jobs leave the selection, and the handler is told, before their rows are
            // removed.
            List<long> newSelectedItems = SelectedItems.Except(jobs).ToList();
            SelectedItems.Clear();
            SelectedItems.AddRange(newSelectedItems);

            mAdapterHandler.NotifySelectionChanged();

            foreach (long jobId in jobs)
            {
                // Each id is looked up on its own, since every removal shifts the indices of later
                // rows.
                int updateRow = mJobs.FindIndex(job => job.Id == jobId);
                mJobs.RemoveAt(updateRow);
                NotifyItemRemoved(updateRow);
            }

            CheckEmptyView();
        }

        public void ChangeJobSelection(long jobId)
        {
            if (SelectedItems.Contains(jobId))
            {
                SelectedItems.Remove(jobId);
            }
            else
            {
                SelectedItems.Add(jobId);
            }

            int updateRow = mJobs.FindIndex(job => job.Id == jobId);
            NotifyItemChanged(updateRow);

            mAdapterHandler.NotifySelectionChanged();
        }

        public bool IsJobSelected(long jobId)
        {
            return SelectedItems.Contains(jobId);
        }

        public void SelectAll()
        {
            SelectedItems.Clear();
            // Every shown job, incompatible ones included, becomes selected, and then every row is
            // rebound.
            SelectedItems.AddRange(mJobs.Select(job => job.Id));
            NotifyItemRangeChanged(0, mJobs.Count);

            mAdapterHandler.NotifySelectionChanged();
        }

        public void DeselectAll()
        {
            SelectedItems.Clear();
            NotifyItemRangeChanged(0, mJobs.Count);

            mAdapterHandler.NotifySelectionChanged();
        }

        public void DeselectJob(long jobId)
        {
            // Toggles only an id that is selected, so calling it for an unselected id does nothing
            // rather than selecting it.
            if (SelectedItems.Contains(jobId))
            {
                ChangeJobSelection(jobId);
            }
        }

        /// <summary>
        /// Hides the base method instead of overriding it. Calls made through this class also
        /// refresh the empty view, while calls through a RecyclerView.Adapter reference do not.
        /// </summary>
        public void NotifyDataSetChanged()
        {
            base.NotifyDataSetChanged();
            CheckEmptyView();
        }

        public void NotifyItemChanged(JobModel changedJob)
        {
            // Finds the row by id, so the caller's instance need not be the one held in mJobs.
            int updateRow = mJobs.FindIndex(job => job.Id == changedJob.Id);
            NotifyItemChanged(updateRow);
        }

        private void CheckEmptyView()
        {
            if (EmptyView == null)
            {
                return;
            }

            // The empty view is shown exactly when the list holds no jobs.
            EmptyView.Visibility = IsEmpty ? ViewStates.Visible : ViewStates.Gone;
        }

        public JobModel GetItem(int position)
        {
            return mJobs[position];
        }

        public void Remove(JobModel job)
        {
            // Changes only the list; no row notification is sent and the empty view is not updated
            // here.
            mJobs.Remove(job);
        }

        public void Insert(int position, JobModel job)
        {
            // Inserts without any row notification or empty-view update.
            mJobs.Insert(position, job);
        }

        public class ItemViewHolder : RecyclerView.ViewHolder
        {
            public TextView JobTitle { get; set; }
            public TextView JobDescription { get; set; }

            public ImageView Favorite { get; set; }
            public ImageButton InfoButton { get; set; }

            /// <summary>
            /// Each child view is looked up once, when the holder is built, so binding does no view
            /// searches.
            /// </summary>
            public ItemViewHolder(View itemView) : base(itemView)
            {
                JobTitle = itemView.FindViewById<TextView>(Resource.Id.jobItem_jobName);
                JobDescription = itemView.FindViewById<TextView>(Resource.Id.jobItem_jobDescription);
                Favorite = itemView.FindViewById<ImageView>(Resource.Id.jobItem_fav);
                InfoButton = itemView.FindViewById<ImageButton>(Resource.Id.jobItem_info);
            }
        }

        public class IncompatibleItemViewHolder : RecyclerView.ViewHolder
        {
            public TextView JobTitle { get; set; }
            public TextView JobDescription { get; set; }

            /// <summary>
            /// Only the title and description are looked up, as incompatible rows bind nothing
            /// else.
            /// </summary>
            public IncompatibleItemViewHolder(View itemView) : base(itemView)
            {
                JobTitle = itemView.FindViewById<TextView>(Resource.Id.jobItem_jobName);
                JobDescription = itemView.FindViewById<TextView>(Resource.Id.jobItem_jobDescription);
            }
        }
    }
}
