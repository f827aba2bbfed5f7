// Stand-in for Android.Graphics.ColorFilter: changes colours as they are drawn.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
    public class ColorFilter : Java.Lang.Object
    {
        internal virtual int Apply(int argb) { return argb; }
    }
}
