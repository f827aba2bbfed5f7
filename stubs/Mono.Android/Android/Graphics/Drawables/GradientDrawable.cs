// Stand-in for Android.Graphics.Drawables.GradientDrawable: a shape filled with a colour or a
// gradient, with corners and a stroke; it keeps what is set on it.
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
    public class GradientDrawable : Drawable
    {
        public GradientDrawable() { }

        public GradientDrawable(Orientation orientation, int[] colors)
        {
            GradientOrientation = orientation;
            Colors = colors;
        }

        public Orientation GradientOrientation { get; private set; } = Orientation.TopBottom;
        public int[] Colors { get; private set; }
        public float[] CornerRadii { get; private set; }
        public float CornerRadius { get; private set; }
        public int StrokeWidth { get; private set; }
        public Color StrokeColor { get; private set; }

        public ShapeType Shape { get; private set; }

        public void SetShape(ShapeType shape) { Shape = shape; }
        /// <summary>
        /// The colour is stored as a two-stop gradient, so Colors is not null; Android keeps a
        /// solid colour, and its getColors then returns null.
        /// </summary>
        public void SetColor(int argb) { Colors = new[] { argb, argb }; }
        public void SetColor(Color argb) { SetColor(argb.ToArgb()); }
        public void SetColors(int[] colors) { Colors = colors; }
        public void SetCornerRadii(float[] radii) { CornerRadii = radii; }
        public void SetCornerRadius(float radius) { CornerRadius = radius; }
        public void SetStroke(int width, Color color) { StrokeWidth = width; StrokeColor = color; }
        public void SetStroke(int width, int color) { SetStroke(width, new Color(color)); }

        public enum Orientation
        {
            TopBottom,
            TrBl,
            RightLeft,
            BrTl,
            BottomTop,
            BlTr,
            LeftRight,
            TlBr,
        }
    }
}
