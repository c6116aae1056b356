/*
 * Shows a progress bar that creeps from 0 to 100 over 100 seconds while the check runs, and
 * FinishAnimation then takes it from its current progress to 100 in 500 ms. ProgressBarAnimation
 * sets Progress by linear interpolation between From and To.
 */
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using View = Android.Views.View;

namespace Mobile.Terminal.Android.Fragments
{
    public class ScanFragmentCheck : BaseFragment
    {
        private ProgressBar mProgressBar;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.Scanning_check, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            mProgressBar = view.FindViewById<ProgressBar>(Resource.Id.Pb_waiting);
            var animation = new ProgressBarAnimation(mProgressBar, 0, 100)
            {
                Duration = 100000
            };

            mProgressBar.StartAnimation(animation);
        }

        /// <summary>
        /// Relies on mProgressBar, so it can only be called after OnViewCreated. It clears the slow
        /// animation before starting the fast one.
        /// </summary>
        public void FinishAnimation()
        {
            var animation = new ProgressBarAnimation(mProgressBar, mProgressBar.Progress, 100)
            {
                Duration = 500
            };

            mProgressBar.ClearAnimation();
            mProgressBar.StartAnimation(animation);
        }

        public class ProgressBarAnimation : Animation
        {
            public ProgressBar ProgressBarProp { get; }
            public float From { get; }
            public float To { get; }

            public ProgressBarAnimation(ProgressBar progressBar, float from, float to)
            {
                ProgressBarProp = progressBar;
                From = from;
                To = to;
            }

            /// <summary>
            /// Linear interpolation truncated to int: From 40, To 100 and interpolatedTime 0.5 give
            /// 70.
            /// </summary>
            protected override void ApplyTransformation(float interpolatedTime, Transformation t)
            {
                base.ApplyTransformation(interpolatedTime, t);
                float progress = From + (To - From) * interpolatedTime;
                ProgressBarProp.Progress = (int) progress;
            }
        }
    }
}
