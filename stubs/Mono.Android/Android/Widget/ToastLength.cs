// Stand-in for Mono.Android's ToastLength: how long a toast shows.
namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }
}
