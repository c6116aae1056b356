/*
 * Printed page counts for the month and the year as longs, with prices as strings.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Users
{
    [DataContract]
    public class UserStatistics
    {
        [DataMember]
        public long PrintedPagesMonth { get; set; }

        [DataMember]
        public string PrintedPagesMonthPrice { get; set; }

        [DataMember]
        public long PrintedPagesYear { get; set; }

        [DataMember]
        public string PrintedPagesYearPrice { get; set; }
    }
}
