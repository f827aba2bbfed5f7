// Stand-in for Android.Print.PrintColorMode.
namespace Android.Print
{
    public enum PrintColorMode
    {
        Monochrome = 1,
        Color = 2,
    }
}
