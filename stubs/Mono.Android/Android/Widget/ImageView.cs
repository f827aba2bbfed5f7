// Stand-in for Android.Widget.ImageView: a view that keeps the image set on it (a resource id, a
// drawable or a bitmap) and how it is scaled.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ImageResourceId { get; private set; }
        /// <summary>
        /// This stays null after SetImageResource or SetImageBitmap, unlike Android, which returns
        /// the drawable made from them.
        /// </summary>
        public Drawable Drawable { get; private set; }
        public Bitmap ImageBitmap { get; private set; }
        public ScaleType ImageScaleType { get; private set; } = ScaleType.FitCenter;
        public bool AdjustViewBounds { get; private set; }

        public void SetImageResource(int resId) { ImageResourceId = resId; Drawable = null; ImageBitmap = null; }
        public virtual void SetImageDrawable(Drawable drawable) { Drawable = drawable; ImageResourceId = 0; ImageBitmap = null; }
        public virtual void SetImageBitmap(Bitmap bm) { ImageBitmap = bm; ImageResourceId = 0; Drawable = null; }
        public void SetScaleType(ScaleType scaleType) { ImageScaleType = scaleType; }
        public void SetAdjustViewBounds(bool adjustViewBounds) { AdjustViewBounds = adjustViewBounds; }

        [Register("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
        public sealed class ScaleType : Java.Lang.Object
        {
            private readonly string _name;
            private ScaleType(string name) { _name = name; }

            public static readonly ScaleType Center = new ScaleType("CENTER");
            public static readonly ScaleType CenterCrop = new ScaleType("CENTER_CROP");
            public static readonly ScaleType CenterInside = new ScaleType("CENTER_INSIDE");
            public static readonly ScaleType FitCenter = new ScaleType("FIT_CENTER");
            public static readonly ScaleType FitXy = new ScaleType("FIT_XY");
            public static readonly ScaleType Matrix = new ScaleType("MATRIX");

            public override string ToString() { return _name; }
        }
    }
}
