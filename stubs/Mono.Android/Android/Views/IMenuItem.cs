// Stand-in for Android.Views.IMenuItem: one entry of an options menu.
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/MenuItem", DoNotGenerateAcw = true)]
    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        int GroupId { get; }
        int Order { get; }
        string Title { get; }
        Java.Lang.String TitleFormatted { get; }
        int IconId { get; }
        bool IsEnabled { get; }
        bool IsVisible { get; }
        ShowAsAction ShowAsAction { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetVisible(bool visible);
        void SetShowAsAction(ShowAsAction actionEnum);
    }
}
