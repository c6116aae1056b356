// Stands in for Android animations (property animators and view animations): each ends at once with its end value and events.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;

namespace Android.Animation
{
    public interface ITimeInterpolator : IJavaObject
    {
        float GetInterpolation(float input);
    }

    public abstract class Animator : Java.Lang.Object
    {
        private bool mCanceled;

        public long Duration { get; set; } = 300;

        public long StartDelay { get; set; }

        public bool IsRunning { get; private set; }

        public event EventHandler AnimationStart;

        public event EventHandler AnimationEnd;

        public event EventHandler AnimationCancel;

        public virtual Animator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        public virtual void SetInterpolator(ITimeInterpolator value)
        {
        }

        // Starts now and ends on the next looper turn with the end value.
        public virtual void Start()
        {
            mCanceled = false;
            IsRunning = true;
            AnimationStart?.Invoke(this, EventArgs.Empty);
            Looper.MainLooper.Post(() =>
            {
                if (!mCanceled && IsRunning)
                {
                    End();
                }
            });
        }

        /// <summary>
        /// Ending an animator that is not running does nothing here, where Android starts it and
        /// then ends it, raising both events.
        /// </summary>
        public virtual void End()
        {
            if (!IsRunning)
            {
                return;
            }

            Finish();
            IsRunning = false;
            AnimationEnd?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            if (!IsRunning)
            {
                return;
            }

            mCanceled = true;
            AnimationCancel?.Invoke(this, EventArgs.Empty);
            IsRunning = false;
            AnimationEnd?.Invoke(this, EventArgs.Empty);
        }

        // Applies the end state.
        protected abstract void Finish();
    }

    public enum LayoutTransitionType
    {
        Appearing = 2,
        Disappearing = 3,
        Changing = 4,
    }

    // Layout changes happen at once; the enabled types are only remembered.
    public class LayoutTransition : Java.Lang.Object
    {
        private readonly HashSet<LayoutTransitionType> mEnabled = new HashSet<LayoutTransitionType> { LayoutTransitionType.Appearing, LayoutTransitionType.Disappearing };

        public void EnableTransitionType(LayoutTransitionType transitionType) => mEnabled.Add(transitionType);

        public void SetDuration(long duration)
        {
        }
    }

    public class ValueAnimator : Animator
    {
        private object[] mValues;

        public Java.Lang.Object AnimatedValue { get; private set; }

        public float AnimatedFraction { get; private set; }

        /// <summary>
        /// Ignored: each animator ends once, even with an infinite repeat count.
        /// </summary>
        public int RepeatCount { get; set; }

        public event EventHandler<AnimatorUpdateEventArgs> Update;

        public static ValueAnimator OfInt(params int[] values) => new ValueAnimator { mValues = values.Cast<object>().ToArray() };

        public static ValueAnimator OfFloat(params float[] values) => new ValueAnimator { mValues = values.Cast<object>().ToArray() };

        public void SetIntValues(params int[] values) => mValues = values.Cast<object>().ToArray();

        public void SetFloatValues(params float[] values) => mValues = values.Cast<object>().ToArray();

        public new ValueAnimator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        public override void Start()
        {
            AnimatedFraction = 0;
            AnimatedValue = Wrap(mValues.First());
            base.Start();
        }

        protected override void Finish()
        {
            AnimatedFraction = 1;
            AnimatedValue = Wrap(mValues.Last());
            OnEndValue(mValues.Last());
            // Update is raised once, at the end value; Android raises it on every frame.
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
        }

        protected virtual void OnEndValue(object value)
        {
        }

        private static Java.Lang.Object Wrap(object value) => value is int i ? (Java.Lang.Object)i : (float)value;

        public class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation)
            {
                Animation = animation;
            }

            public ValueAnimator Animation { get; }
        }
    }

    // Sets a view property (alpha, translationX/Y, scaleX/Y, rotation) or a settable C# property to its end value.
    public class ObjectAnimator : ValueAnimator
    {
        private Java.Lang.Object mTarget;
        private string mProperty;

        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values)
        {
            var animator = new ObjectAnimator { mTarget = target, mProperty = propertyName };
            animator.SetFloatValues(values);
            return animator;
        }

        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values)
        {
            var animator = new ObjectAnimator { mTarget = target, mProperty = propertyName };
            animator.SetIntValues(values);
            return animator;
        }

        public new ObjectAnimator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        /// <summary>
        /// The end value goes to a writable .NET property named like the Java one with a capital
        /// first letter (alpha sets Alpha); a name with no such property is skipped without error.
        /// </summary>
        protected override void OnEndValue(object value)
        {
            var name = char.ToUpperInvariant(mProperty[0]) + mProperty.Substring(1);
            var property = mTarget.GetType().GetProperty(name);
            if (property != null && property.CanWrite)
            {
                property.SetValue(mTarget, Convert.ChangeType(value, property.PropertyType));
            }
        }
    }
}

namespace Android.Views
{
}

namespace Android.Views.Animations
{
    public interface IInterpolator : Android.Animation.ITimeInterpolator
    {
    }

    public class BaseInterpolator : Java.Lang.Object, IInterpolator
    {
        public virtual float GetInterpolation(float input) => input;
    }

    public class LinearInterpolator : BaseInterpolator
    {
    }

    public class Transformation : Java.Lang.Object
    {
        public float Alpha { get; set; } = 1;
    }

    // A view animation: on the next looper turn it applies its end (time 1) and raises its end event.
    public class Animation : Java.Lang.Object
    {
        private IAnimationListener mListener;
        private bool mCanceled;

        public Animation()
        {
        }

        public long Duration { get; set; }

        public bool FillAfter { get; set; }

        public int RepeatCount { get; set; }

        public IInterpolator Interpolator { get; set; }

        public bool HasStarted { get; private set; }

        public bool HasEnded { get; private set; }

        public event EventHandler<AnimationStartEventArgs> AnimationStart;

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        public void SetAnimationListener(IAnimationListener listener) => mListener = listener;

        public void SetInterpolator(IInterpolator interpolator) => Interpolator = interpolator;

        /// <summary>
        /// Does nothing here; Android marks the animation to start on its next frame.
        /// </summary>
        public void Start()
        {
        }

        public void Cancel() => mCanceled = true;

        internal void RunOn(View view)
        {
            mCanceled = false;
            HasEnded = false;
            Looper.MainLooper.Post(() =>
            {
                if (mCanceled || view.Animation != this)
                {
                    return;
                }

                HasStarted = true;
                AnimationStart?.Invoke(this, new AnimationStartEventArgs(this));
                mListener?.OnAnimationStart(this);
                var transformation = new Transformation();
                Apply(1f, transformation);
                // Only an AlphaAnimation with FillAfter leaves a change, and it writes the view's
                // Alpha property, which Android leaves alone while drawing the faded view;
                // RepeatCount is ignored and OnAnimationRepeat is never called.
                if (FillAfter && this is AlphaAnimation)
                {
                    view.Alpha = transformation.Alpha;
                }

                HasEnded = true;
                view.SetAnimation(null);
                AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
                mListener?.OnAnimationEnd(this);
            });
        }

        protected virtual void ApplyTransformation(float interpolatedTime, Transformation t)
        {
        }

        internal void Apply(float interpolatedTime, Transformation t) => ApplyTransformation(interpolatedTime, t);

        public interface IAnimationListener : IJavaObject
        {
            void OnAnimationEnd(Animation animation);

            void OnAnimationRepeat(Animation animation);

            void OnAnimationStart(Animation animation);
        }

        public class AnimationStartEventArgs : EventArgs
        {
            public AnimationStartEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; }
        }

        public class AnimationEndEventArgs : AnimationStartEventArgs
        {
            public AnimationEndEventArgs(Animation animation) : base(animation)
            {
            }
        }
    }

    public class AlphaAnimation : Animation
    {
        private readonly float mTo;

        public AlphaAnimation(float fromAlpha, float toAlpha)
        {
            mTo = toAlpha;
        }

        /// <summary>
        /// The start alpha and the time are ignored: the result is always the end alpha, where
        /// Android interpolates between the two.
        /// </summary>
        protected override void ApplyTransformation(float interpolatedTime, Transformation t) => t.Alpha = mTo;
    }

    public static class AnimationUtils
    {
        // The app has no animation files: a plain animation that ends at once.
        public static Animation LoadAnimation(Context context, int id) => new Animation();
    }
}
