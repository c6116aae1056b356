/*
 * Plain record of one accounted job: its identity, user, status and time, plus its finisher
 * settings, fax details, per-sheet usage, print duration and material usage.
 */
using System;
using System.Collections.Generic;
using SqtaApi.Models.Jobs;

namespace SqtaApi.Models.Accounting
{
    public class AccountingDataModel
    {
        public long JobId { get; set; }
        public string JobTitle { get; set; }
        public string Username { get; set; }
        public JobType JobType { get; set; }
        public JobStatus JobStatus { get; set; }
        public DateTime AccountedTime { get; set; }
        public string TransactionId { get; set; }
        public FinisherSettings FinisherSettings { get; set; }
        public FaxInformation FaxInformation { get; set; }
        public IEnumerable<SheetModel> Sheets { get; set; }
        public int PrintDurationInMinutes { get; set; }
        /// <summary>
        /// JobType and Type are separate members of different enums.
        /// </summary>
        public JobListItemType Type { get; set; }
        public IEnumerable<MaterialUsageModel> MaterialUsage { get; set; }
    }
}
