/*
 * Holds a billing code ID and its name.
 */
namespace SqtaApi.Models.BillingCodes
{
    public class ExtendedJobMetadataModel
    {
        public long BillingCodeId { get; set; }
        public string BillingCodeName { get; set; }
    }
}
