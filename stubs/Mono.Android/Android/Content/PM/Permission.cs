// Stand-in for Android.Content.PM.Permission: whether the app holds a permission.
namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }
}
