/*
 * Holds -1 under the name NumberOfPagesNotAvailable for the job models.
 */
namespace SqtaApi.Models.Jobs
{
    internal class JobConsts
    {
        internal const int NumberOfPagesNotAvailable = -1;
    }
}
