// Stand-in for Android.Views.MotionEvent: one touch at a point, as the phone stand-in makes it.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : Java.Lang.Object
    {
        private MotionEvent(MotionEventActions action, float x, float y, long downTime, long eventTime)
        {
            Action = action;
            X = x;
            Y = y;
            DownTime = downTime;
            EventTime = eventTime;
        }

        public MotionEventActions Action { get; set; }
        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
        public float X { get; private set; }
        public float Y { get; private set; }
        public long DownTime { get; }
        public long EventTime { get; }

        public float GetX() { return X; }
        public float GetY() { return Y; }

        public void SetLocation(float x, float y) { X = x; Y = y; }

        /// <summary>
        /// The metaState argument is ignored; Android's MotionEvent keeps it.
        /// </summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent(action, x, y, downTime, eventTime);
        }

        /// <summary>
        /// Does nothing here; Android returns the event to its pool.
        /// </summary>
        public void Recycle() { }
    }
}
