// Stand-in for Android.Graphics.PorterDuffColorFilter: lays one colour over what is drawn, by a PorterDuff mode.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
    public class PorterDuffColorFilter : ColorFilter
    {
        private readonly Color _color;

        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { _color = color; }

        internal override int Apply(int argb)
        {
            int c = _color.ToArgb(), result = 0;
            for (int shift = 0; shift < 32; shift += 8)
                result |= (((argb >> shift) & 0xFF) * ((c >> shift) & 0xFF) / 255) << shift;
            return result;
        }
    }
}
