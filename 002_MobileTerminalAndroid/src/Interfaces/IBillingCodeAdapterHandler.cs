/*
 * What a billing code list adapter asks of its host: search pattern, child opening, selection.
 */
using SqtaApi.Models.BillingCodes;

namespace Mobile.Terminal.Android.Interfaces
{
    public interface IBillingCodeAdapterHandler
    {
        string SearchPattern { get; }
        void OpenChild(BillingCodeModel billingCode);
        void SelectBillingCode(BillingCodeModel billingCode);
        long? GetSelected();
    }
}
