// Stand-in for Android.Graphics.RectF: a rectangle in float coordinates.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/RectF", DoNotGenerateAcw = true)]
    public class RectF : Java.Lang.Object
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;

        public RectF() { }
        public RectF(float left, float top, float right, float bottom) { Set(left, top, right, bottom); }

        public float Width() { return Right - Left; }
        public float Height() { return Bottom - Top; }

        public void Set(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
