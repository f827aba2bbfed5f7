// Stand-in for Android.Graphics.Path: lines and curves, kept as the points they pass through
// (a curve is kept as its end point).
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Path", DoNotGenerateAcw = true)]
    public class Path : Java.Lang.Object
    {
        private readonly List<List<PointF>> _contours = new List<List<PointF>>();

        /// <summary>Each contour's points in order (stand-in only).</summary>
        internal IReadOnlyList<List<PointF>> Contours => _contours;

        public bool IsEmpty => _contours.Count == 0;

        public void MoveTo(float x, float y) { _contours.Add(new List<PointF> { new PointF(x, y) }); }

        public void LineTo(float x, float y)
        {
            if (_contours.Count == 0)
                MoveTo(0, 0);
            _contours[_contours.Count - 1].Add(new PointF(x, y));
        }

        public void QuadTo(float x1, float y1, float x2, float y2) { LineTo(x2, y2); }

        public void Reset() { _contours.Clear(); }

        internal struct PointF
        {
            public PointF(float x, float y) { X = x; Y = y; }
            public float X { get; }
            public float Y { get; }
        }
    }
}
