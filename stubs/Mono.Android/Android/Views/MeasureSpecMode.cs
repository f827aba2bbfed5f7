// Stand-in for Android.Views.MeasureSpecMode: how a parent limits a child's size.
namespace Android.Views
{
    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }
}
