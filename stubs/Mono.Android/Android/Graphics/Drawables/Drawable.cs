// Stand-in for Android.Graphics.Drawables.Drawable: something a view draws; here it keeps its state.
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract class Drawable : Java.Lang.Object
    {
        public virtual int Alpha { get; set; } = 255;
        public virtual int[] GetState() { return _state; }
        /// <summary>
        /// Always true; Android's base Drawable returns false here.
        /// </summary>
        public virtual bool SetState(int[] stateSet) { _state = stateSet ?? new int[0]; return true; }
        private int[] _state = new int[0];

        public ColorFilter ColorFilter { get; set; }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { ColorFilter = new PorterDuffColorFilter(color, mode); }
        public void ClearColorFilter() { ColorFilter = null; }
    }
}
