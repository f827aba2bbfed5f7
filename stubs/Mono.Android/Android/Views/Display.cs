// Stand-in for Android.Views.Display: the phone stand-in's one screen, as its DisplayMetrics say.
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public sealed class Display : Java.Lang.Object
    {
        private readonly DisplayMetrics _metrics;

        internal Display(DisplayMetrics metrics) { _metrics = metrics; }

        public int Width => _metrics.WidthPixels;
        public int Height => _metrics.HeightPixels;

        /// <summary>
        /// This gives the full screen size, while Android's GetSize leaves out system decorations
        /// such as the navigation bar.
        /// </summary>
        public void GetSize(Point outSize) { outSize.Set(_metrics.WidthPixels, _metrics.HeightPixels); }

        public void GetMetrics(DisplayMetrics outMetrics)
        {
            outMetrics.WidthPixels = _metrics.WidthPixels;
            outMetrics.HeightPixels = _metrics.HeightPixels;
            outMetrics.Density = _metrics.Density;
            outMetrics.DensityDpi = _metrics.DensityDpi;
            outMetrics.ScaledDensity = _metrics.ScaledDensity;
            outMetrics.Xdpi = _metrics.Xdpi;
            outMetrics.Ydpi = _metrics.Ydpi;
        }
    }
}
