using Android.App;

namespace Mobile.Terminal.Android.Activities
{
    [Activity]
    public class SettingsActivity : BaseActivity
    {
    }
}
