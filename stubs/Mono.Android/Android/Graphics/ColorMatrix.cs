// Stand-in for Android.Graphics.ColorMatrix: a 4x5 matrix over R, G, B, A (identity to start).
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/ColorMatrix", DoNotGenerateAcw = true)]
    public class ColorMatrix : Java.Lang.Object
    {
        internal readonly float[] Values = { 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0 };

        /// <summary>0 gives grey, 1 keeps the colours.</summary>
        public void SetSaturation(float sat)
        {
            var invSat = 1 - sat;
            float r = 0.213f * invSat, g = 0.715f * invSat, b = 0.072f * invSat;
            float[] m = { r + sat, g, b, 0, 0, r, g + sat, b, 0, 0, r, g, b + sat, 0, 0, 0, 0, 0, 1, 0 };
            m.CopyTo(Values, 0);
        }
    }
}
