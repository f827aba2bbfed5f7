// Stand-in for Android.Graphics.Matrix: a 3x3 transform (identity here; nothing applies it).
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
    public class Matrix : Java.Lang.Object
    {
        public bool IsIdentity => true;
    }
}
