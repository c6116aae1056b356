using Android.App;

namespace Mobile.Terminal.Android.Activities
{
    [Activity]
    public class PreviewActivity : BaseActivity
    {
    }
}
