// Stand-in for Android.Graphics.ColorMatrixColorFilter: colours through a ColorMatrix.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/ColorMatrixColorFilter", DoNotGenerateAcw = true)]
    public class ColorMatrixColorFilter : ColorFilter
    {
        private readonly float[] _m;

        public ColorMatrixColorFilter(ColorMatrix matrix) { _m = (float[])matrix.Values.Clone(); }

        internal override int Apply(int argb)
        {
            float r = (argb >> 16) & 255, g = (argb >> 8) & 255, b = argb & 255, a = (argb >> 24) & 255;
            int C(int row) => (int)Math.Max(0, Math.Min(255, _m[row * 5] * r + _m[row * 5 + 1] * g + _m[row * 5 + 2] * b + _m[row * 5 + 3] * a + _m[row * 5 + 4]));
            return (C(3) << 24) | (C(0) << 16) | (C(1) << 8) | C(2);
        }
    }
}
