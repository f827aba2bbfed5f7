// Stand-in for Android.Print.PrintContentType.
namespace Android.Print
{
    public enum PrintContentType
    {
        Unknown = -1,
        Document = 0,
        Photo = 1,
    }
}
