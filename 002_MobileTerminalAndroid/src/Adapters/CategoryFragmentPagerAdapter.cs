/*
 * Supplies a three-tab pager of print job lists with one fragment per folder: position 0 shows
 * Waiting, 1 Printed and 2 Favorite jobs. Fragments are kept in a dictionary keyed by folder.
 * GetItem fills it on first creation, and InstantiateItem fills it when the fragment manager
 * restores a fragment, so later calls for the same position return the instance on screen.
 * GetSelectedCount and PrintSelectedJobs use that lookup to reach the live fragment of a tab.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mobile.Terminal.Android.Fragments;
using Mobile.Terminal.Android.Utilities;
using ICharSequence = Java.Lang.ICharSequence;

namespace Mobile.Terminal.Android.Adapters
{
    internal class CategoryFragmentPagerAdapter : FragmentPagerAdapter
    {
        private readonly Context mContext;
        /// <summary>
        /// Holds at most one fragment per folder. Entries are never removed, so a fragment stays
        /// cached for the adapter's lifetime.
        /// </summary>
        private readonly IDictionary<PrintFolder, PrintJobRecyclerViewFragment> mFragmentDictionary =
            new Dictionary<PrintFolder, PrintJobRecyclerViewFragment>();

        public CategoryFragmentPagerAdapter(FragmentManager fm, Context ctx) : base(fm)
        {
            mContext = ctx;
        }

        /// <summary>
        /// The tab count is fixed. Any position other than 1 or 2 maps to Waiting in GetItem,
        /// InstantiateItem and the title lookup alike.
        /// </summary>
        public override int Count => 3;

        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case 1:
                    return GetRecyclerFragment(PrintFolder.Printed);
                case 2:
                    return GetRecyclerFragment(PrintFolder.Favorite);
                default:
                    return GetRecyclerFragment(PrintFolder.Waiting);
            }
        }

        /// <summary>
        /// After the activity is recreated the fragment manager hands back the tab fragment it
        /// restored, without GetItem; that fragment is the one on screen, so it is cached instead.
        /// </summary>
        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var fragment = (PrintJobRecyclerViewFragment)base.InstantiateItem(container, position);
            // Uses the same position-to-folder mapping as GetItem. The indexer assignment
            // overwrites whatever GetItem cached earlier for that folder.
            mFragmentDictionary[position == 1 ? PrintFolder.Printed : position == 2 ? PrintFolder.Favorite : PrintFolder.Waiting] = fragment;
            return fragment;
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            string title;
            switch (position)
            {
                case 1:
                    title = mContext.GetString(Resource.String.jobs_tab_title_2);
                    break;
                case 2:
                    title = mContext.GetString(Resource.String.jobs_tab_title_3);
                    break;
                default:
                    title = mContext.GetString(Resource.String.jobs_tab_title_1);
                    break;
            }
            return new Java.Lang.String(title);
        }

        public void GetSelectedCount(int position, out int selectedCount, out int totalItemCount)
        {
            // Goes through the folder cache, so the counts come from the fragment the tab already
            // holds; a new fragment is created only if the tab has none yet.
            var fragment = (PrintJobRecyclerViewFragment)GetItem(position);

            selectedCount = fragment.JobSelectedCount;
            totalItemCount = fragment.JobsTotal;
        }

        public Task PrintSelectedJobs(int position)
        {
            var fragment = (PrintJobRecyclerViewFragment)GetItem(position);
            return fragment.PrintSelectedJobs();
        }

        private PrintJobRecyclerViewFragment GetRecyclerFragment(PrintFolder folder)
        {
            if (mFragmentDictionary.ContainsKey(folder))
            {
                return mFragmentDictionary[folder];
            }

            // Created once per folder and stored before being returned, so repeated GetItem calls
            // for a folder yield the same instance.
            var fragment = PrintJobRecyclerViewFragment.Instance(folder);
            mFragmentDictionary.Add(folder, fragment);

            return fragment;
        }
    }
}
