// Stand-in for Android.Graphics.BlurMaskFilter: a blur of the drawn shape's edge (not drawn here).
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/BlurMaskFilter", DoNotGenerateAcw = true)]
    public class BlurMaskFilter : MaskFilter
    {
        public BlurMaskFilter(float radius, Blur style)
        {
            Radius = radius;
            Style = style;
        }

        public float Radius { get; }
        public Blur Style { get; }

        public enum Blur
        {
            Normal,
            Solid,
            Outer,
            Inner,
        }
    }
}
