// Stand-in for Android.Widget.TimePicker: keeps the chosen hour (0-23) and minute.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    /// <summary>
    /// Starts at 0:00, unlike Android, which starts at the current time.
    /// </summary>
    [Register("android/widget/TimePicker", DoNotGenerateAcw = true)]
    public class TimePicker : FrameLayout
    {
        public TimePicker(Context context) : base(context) { }
        public TimePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected TimePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Hour { get; set; }
        public int Minute { get; set; }
        public bool Is24HourView { get; set; }
    }
}
