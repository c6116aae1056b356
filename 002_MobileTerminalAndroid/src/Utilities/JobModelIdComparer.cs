/*
 * Equality and hashing depend on Id alone, so sets, Distinct and dictionaries treat models with
 * the same Id as duplicates.
 */
using System.Collections.Generic;
using SqtaApi.Models.Jobs;

namespace Mobile.Terminal.Android.Utilities
{
    public class JobModelIdComparer : IEqualityComparer<JobModel>
    {
        public bool Equals(JobModel x, JobModel y)
        {
            return x.Id == y.Id;
        }

        public int GetHashCode(JobModel jobModel)
        {
            return jobModel.Id.GetHashCode();
        }
    }
}
