// Stand-in for Android.Widget.LinearLayout: children in a row or a column.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public GravityFlags Gravity { get; set; }
        /// <summary>
        /// This starts at 0 here, unlike Android, where an unset weight sum reads -1.
        /// </summary>
        public float WeightSum { get; set; }

        /// <summary>
        /// The value is stored as given, unlike Android, which adds Start and Top when no
        /// horizontal or vertical bits are set.
        /// </summary>
        public void SetGravity(GravityFlags gravity) { Gravity = gravity; }
        public void SetVerticalGravity(GravityFlags verticalGravity) { Gravity = (Gravity & ~GravityFlags.FillVertical) | (verticalGravity & GravityFlags.FillVertical); }
        /// <summary>
        /// The FillHorizontal mask drops the relative bit, so Start is stored as Left. Android
        /// keeps it.
        /// </summary>
        public void SetHorizontalGravity(GravityFlags horizontalGravity) { Gravity = (Gravity & ~GravityFlags.FillHorizontal) | (horizontalGravity & GravityFlags.FillHorizontal); }

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) { return p is LayoutParams; }

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) { return p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p); }

        [Register("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams p) : base(p) { }
            public LayoutParams(MarginLayoutParams source) : base(source) { }
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }

            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }
}
