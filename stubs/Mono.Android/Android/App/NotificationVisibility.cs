// Stand-in for Android.App.NotificationVisibility: what a locked screen shows of a notification.
namespace Android.App
{
    public enum NotificationVisibility
    {
        Secret = -1,
        Private = 0,
        Public = 1,
    }
}
