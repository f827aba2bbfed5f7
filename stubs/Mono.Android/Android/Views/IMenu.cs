// Stand-in for Android.Views.IMenu: the options menu of an activity (AndroidX.AppCompat.View.Menu.
// MenuBuilder keeps one).
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/Menu", DoNotGenerateAcw = true)]
    public interface IMenu : IJavaObject
    {
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem FindItem(int id);
        IMenuItem Add(string title);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        void RemoveItem(int id);
        void Clear();
    }
}
