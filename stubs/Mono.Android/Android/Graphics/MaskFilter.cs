// Stand-in for Android.Graphics.MaskFilter: changes the alpha of what is drawn.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/MaskFilter", DoNotGenerateAcw = true)]
    public class MaskFilter : Java.Lang.Object
    {
    }
}
