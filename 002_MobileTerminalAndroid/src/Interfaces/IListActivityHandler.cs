/*
 * Host of the job list pages, with context, sort order and selection notices; MainActivity
 * implements it.
 */
using Android.Content;
using Mobile.Terminal.Android.Utilities;

namespace Mobile.Terminal.Android.Interfaces
{
    public interface IListActivityHandler
    {
        Context Context { get; }
        SortingStyle SortingStrategy { get; set; }
        void NotifySelectionChanged();
    }
}
