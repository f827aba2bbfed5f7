// Stand-in for Mono.Android's Android.App.Result: what a finished activity hands back.
namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }
}
