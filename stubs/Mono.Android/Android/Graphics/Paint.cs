// Stand-in for Android.Graphics.Paint: how text is drawn. No glyphs render here, so text is
// measured as if every character were 0.6 of the text size wide and the text size high.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public class Paint : Java.Lang.Object
    {
        public Paint() { }

        public float TextSize { get; set; }

        public Typeface Typeface { get; private set; }

        public Typeface SetTypeface(Typeface typeface)
        {
            Typeface = typeface;
            return typeface;
        }

        public void GetTextBounds(string text, int start, int end, Rect bounds)
        {
            bounds.Set(0, -(int)Math.Round(TextSize), (int)Math.Round((end - start) * TextSize * 0.6f), 0);
        }
    }
}
