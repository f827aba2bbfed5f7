// Stand-in for Android.Graphics.Point: two integer coordinates.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Point", DoNotGenerateAcw = true)]
    public class Point : Java.Lang.Object
    {
        public int X;
        public int Y;

        public Point() { }
        public Point(int x, int y) { X = x; Y = y; }

        public void Set(int x, int y) { X = x; Y = y; }
    }
}
