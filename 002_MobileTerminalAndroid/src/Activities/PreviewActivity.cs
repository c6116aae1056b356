using Android.App;
using Android.OS;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using Mobile.Terminal.Android.Utilities;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Mobile.Terminal.Android.Activities
{
    /// <summary>
    /// The job's preview image, titled with the job's title; the loader was set up by the detail screen.
    /// </summary>
    [Activity]
    public class PreviewActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_preview);
            SetSupportActionBar(FindViewById<Toolbar>(Resource.Id.toolbar));
            SupportActionBar.Title = Intent.GetStringExtra(Constants.PREVIEW_TITLE);

            ImageLoader.Instance.DisplayImage(Intent.GetStringExtra(Constants.PREVIEW_URL), FindViewById<ImageView>(Resource.Id.job_preview),
                new DisplayImageOptions.Builder().CacheInMemory(true).Build(), null);
        }
    }
}
