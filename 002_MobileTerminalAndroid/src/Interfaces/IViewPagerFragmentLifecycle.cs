/*
 * Pause and resume calls for fragments shown as ViewPager pages.
 */
namespace Mobile.Terminal.Android.Interfaces
{
    public interface IViewPagerFragmentLifecycle
    {
        void OnPauseFragment();
        void OnResumeFragment();
    }
}
