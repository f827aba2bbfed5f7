// Stand-in for Android.Widget.StretchMode: how a GridView fills its width.
namespace Android.Widget
{
    public enum StretchMode
    {
        NoStretch = 0,
        StretchSpacing = 1,
        StretchColumnWidth = 2,
        StretchSpacingUniform = 3,
    }
}
