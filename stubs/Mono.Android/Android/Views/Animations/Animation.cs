// Stand-in for Android.Views.Animations.Animation. The phone stand-in draws no frames: a started
// animation runs at once to its end (ApplyTransformation with time 1).
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public abstract class Animation : Java.Lang.Object
    {
        protected Animation() { }
        protected Animation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public long Duration { get; set; }
        public bool HasEnded { get; private set; }

        public virtual void Initialize(int width, int height, int parentWidth, int parentHeight) { }

        protected virtual void ApplyTransformation(float interpolatedTime, Transformation t) { }

        public virtual bool WillChangeBounds() { return true; }

        /// <summary>Runs the animation to its end on the view (called by View.StartAnimation).</summary>
        internal void RunOn(View view)
        {
            var parent = view.Parent as View;
            Initialize(view.LayoutParameters?.Width ?? 0, view.LayoutParameters?.Height ?? 0,
                parent?.LayoutParameters?.Width ?? 0, parent?.LayoutParameters?.Height ?? 0);
            ApplyTransformation(1f, new Transformation());
            HasEnded = true;
        }
    }
}
