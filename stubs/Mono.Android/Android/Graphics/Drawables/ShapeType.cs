// Stand-in for Android.Graphics.Drawables.ShapeType: the shape of a GradientDrawable.
namespace Android.Graphics.Drawables
{
    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1,
        Line = 2,
        Ring = 3,
    }
}
