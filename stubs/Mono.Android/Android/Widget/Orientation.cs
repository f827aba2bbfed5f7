// Stand-in for Mono.Android's Android.Widget.Orientation: how a linear layout lines up children.
namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
