// Stand-in for Android.Graphics.Canvas: draws into a bitmap. Colours, bitmaps, lines and paths are
// put into the pixels (lines one pixel wide, without anti-aliasing); text is not rendered, only
// kept in DrawnText. Rotation and Save/Restore are counted but do not move what is drawn.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public class Canvas : Java.Lang.Object
    {
        private readonly Bitmap _bitmap;
        private readonly List<string> _text = new List<string>();
        private int _saveCount = 1;

        public Canvas() { }
        public Canvas(Bitmap bitmap) { _bitmap = bitmap; }

        public int Width => _bitmap?.Width ?? 0;
        public int Height => _bitmap?.Height ?? 0;
        public int SaveCount => _saveCount;
        public float Rotation { get; private set; }

        /// <summary>The texts drawn so far (stand-in only).</summary>
        public IReadOnlyList<string> DrawnText => _text.ToArray();

        public int Save() { return _saveCount++; }
        /// <summary>
        /// Extra restores are ignored; Android throws IllegalStateException when Restore is called
        /// more often than Save.
        /// </summary>
        public void Restore() { if (_saveCount > 1) _saveCount--; }
        public void Rotate(float degrees) { Rotation += degrees; }
        public void Rotate(float degrees, float px, float py) { Rotate(degrees); }

        public void DrawColor(Color color) { _bitmap?.EraseColor(color.ToArgb()); }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
            if (_bitmap == null || bitmap == null || bitmap.IsRecycled)
                return;
            for (var y = 0; y < bitmap.Height; y++)
                for (var x = 0; x < bitmap.Width; x++)
                {
                    var pixel = bitmap.GetPixel(x, y);
                    // Fully transparent pixels are skipped, and others overwrite the target
                    // unblended, unlike Android's alpha blending.
                    if ((pixel >> 24) == 0)
                        continue;
                    Plot((int)left + x, (int)top + y, paint?.ColorFilter?.Apply(pixel) ?? pixel);
                }
        }

        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint)
        {
            int x0 = (int)startX, y0 = (int)startY, x1 = (int)stopX, y1 = (int)stopY;
            int dx = Math.Abs(x1 - x0), dy = -Math.Abs(y1 - y0), sx = x0 < x1 ? 1 : -1, sy = y0 < y1 ? 1 : -1, err = dx + dy;
            var color = paint.Color.ToArgb();
            while (true)
            {
                Plot(x0, y0, color);
                if (x0 == x1 && y0 == y1)
                    break;
                var e2 = 2 * err;
                if (e2 >= dy) { err += dy; x0 += sx; }
                if (e2 <= dx) { err += dx; y0 += sy; }
            }
        }

        public void DrawPath(Path path, Paint paint)
        {
            foreach (var contour in path.Contours)
                for (var i = 1; i < contour.Count; i++)
                    DrawLine(contour[i - 1].X, contour[i - 1].Y, contour[i].X, contour[i].Y, paint);
        }

        /// <summary>
        /// rx, ry and the paint style are ignored, so corners stay square and the inside is always
        /// filled.
        /// </summary>
        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint)
        {
            var color = paint.Color.ToArgb();
            for (var y = (int)rect.Top; y < (int)rect.Bottom; y++)
                for (var x = (int)rect.Left; x < (int)rect.Right; x++)
                    Plot(x, y, color);
        }

        public void DrawText(string text, float x, float y, Paint paint) { _text.Add(text); }

        private void Plot(int x, int y, int color)
        {
            if (_bitmap != null && x >= 0 && y >= 0 && x < _bitmap.Width && y < _bitmap.Height)
                _bitmap.SetPixel(x, y, color);
        }
    }
}
