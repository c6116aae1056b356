/*
 * Job list order, by date or by name, as IListActivityHandler holds it.
 */
namespace Mobile.Terminal.Android.Utilities
{
    public enum SortingStyle
    {
        Date,
        Name
    }
}
