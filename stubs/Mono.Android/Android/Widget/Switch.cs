// Stand-in for Android.Widget.Switch: a two-state toggle; a tap flips it. Thumb and track drawables are kept by resource id.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/Switch", DoNotGenerateAcw = true)]
    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected Switch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string TextOn { get; set; }
        public string TextOff { get; set; }
        public int SwitchPadding { get; set; }
        public int ThumbResourceId { get; private set; }
        public int TrackResourceId { get; private set; }

        public void SetThumbResource(int resId) { ThumbResourceId = resId; }
        public void SetTrackResource(int resId) { TrackResourceId = resId; }
    }
}
