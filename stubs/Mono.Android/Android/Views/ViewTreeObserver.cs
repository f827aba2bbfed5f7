// Stand-in for Android.Views.ViewTreeObserver: tells listeners when the views were laid out
// (DispatchOnGlobalLayout; a ListView calls it for each row it lays out).
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        private readonly List<IOnGlobalLayoutListener> _listeners = new List<IOnGlobalLayoutListener>();

        internal ViewTreeObserver() { }

        public bool IsAlive => true;

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener victim) { _listeners.Add(victim); }

        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener victim) { _listeners.Remove(victim); }

        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener victim) { _listeners.Remove(victim); }

        /// <summary>A layout pass happened: every listener is told (stand-in only: the host calls it).</summary>
        public void DispatchOnGlobalLayout()
        {
            foreach (var listener in _listeners.ToArray())
                listener.OnGlobalLayout();
        }

        [Register("android/view/ViewTreeObserver$OnGlobalLayoutListener", DoNotGenerateAcw = true)]
        public interface IOnGlobalLayoutListener : IJavaObject
        {
            void OnGlobalLayout();
        }
    }
}
