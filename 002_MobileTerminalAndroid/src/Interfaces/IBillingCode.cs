/*
 * Contract for a billing code host: toolbar path, opening children or search, selecting, and
 * reading the selected id.
 */
using SqtaApi.Models.BillingCodes;

namespace Mobile.Terminal.Android.Interfaces
{
    public interface IBillingCode
    {
        void DisplayToolbarInfo(string[] descriptionPath, int searchLevel = 0);
        void OpenChild(BillingCodeModel billingCode, int searchLevel = 0);
        void OpenSearchDialog(string pattern);
        void SelectBillingCode(BillingCodeModel billingCode);
        long? GetSelected();
    }
}
