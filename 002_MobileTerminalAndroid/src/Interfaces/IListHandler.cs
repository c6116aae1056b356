/*
 * Callbacks a job list uses for job info, selection checks, context menu, asynchronous favorite
 * toggling, incompatible-job alerts and selection changes.
 */
using System.Threading.Tasks;
using Android.Content;
using SqtaApi.Models.Jobs;

namespace Mobile.Terminal.Android.Interfaces
{
    public interface IListHandler
    {
        Context Context { get; }
        void ShowJobInfo(JobModel job);
        bool IsJobSelected(long jobId);
        void ShowJobContextMenu(JobModel job);
        Task ChangeFavorite(JobModel job);
        void ShowIncompatibleAlertDialog(JobModel job);
        void NotifySelectionChanged();
    }
}
