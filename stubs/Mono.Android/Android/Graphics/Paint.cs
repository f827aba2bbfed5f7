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
        public Paint(PaintFlags flags) { Flags = flags; }

        public PaintFlags Flags { get; set; }
        public Color Color { get; set; } = Color.Black;
        public float StrokeWidth { get; set; }
        public float StrokeMiter { get; set; } = 4f;
        public Cap StrokeCap { get; set; } = Cap.Butt;
        public Style PaintStyle { get; private set; } = Style.Fill;
        public ColorFilter ColorFilter { get; private set; }
        public MaskFilter MaskFilter { get; private set; }
        public bool AntiAlias { get => (Flags & PaintFlags.AntiAlias) != 0; set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias; }

        public void SetStyle(Style style) { PaintStyle = style; }
        public ColorFilter SetColorFilter(ColorFilter filter) { ColorFilter = filter; return filter; }
        public MaskFilter SetMaskFilter(MaskFilter maskfilter) { MaskFilter = maskfilter; return maskfilter; }

        /// <summary>The width the text would take, by the rule above.</summary>
        public float MeasureText(string text) { return (text?.Length ?? 0) * TextSize * 0.6f; }

        public enum Style { Fill, Stroke, FillAndStroke }

        public enum Cap { Butt, Round, Square }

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
