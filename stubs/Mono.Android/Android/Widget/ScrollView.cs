// Stand-in for Android.Widget.ScrollView: a frame whose one child scrolls vertically; it keeps the
// scroll position.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    /// <summary>
    /// ScrollTo keeps any position, unlike Android, which clamps it to the child's extent, and
    /// SmoothScrollTo jumps at once instead of animating.
    /// </summary>
    [Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool FillViewport { get; set; }
        public int ScrollX { get; private set; }
        public int ScrollY { get; private set; }

        public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public void SmoothScrollTo(int x, int y) { ScrollTo(x, y); }
    }
}
