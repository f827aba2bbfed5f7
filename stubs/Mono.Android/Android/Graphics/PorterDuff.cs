// Stand-in for Android.Graphics.PorterDuff: the ways a colour is laid over what is drawn.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode
        {
            /// <summary>Each channel of the drawn colour times the filter colour's.</summary>
            Multiply,
        }
    }
}
