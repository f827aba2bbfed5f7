// Stand-in for Android.Views.Window: the window of an activity; it keeps its features, flags and
// soft input mode.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public class Window : Java.Lang.Object
    {
        private readonly HashSet<WindowFeatures> _features = new HashSet<WindowFeatures>();

        public Window(Context context) { Context = context; }

        public Context Context { get; }
        public SoftInput SoftInputMode { get; private set; }
        public int Flags { get; private set; }

        public bool HasFeature(WindowFeatures feature) { return _features.Contains(feature); }

        /// <summary>
        /// Accepted at any time here, while Android throws once the content has been set.
        /// </summary>
        public bool RequestFeature(WindowFeatures featureId) { return _features.Add(featureId); }

        public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }

        public void AddFlags(int flags) { Flags |= flags; }
        public void ClearFlags(int flags) { Flags &= ~flags; }
    }
}
