// Stand-in for AndroidX.AppCompat.View.Menu.MenuItemImpl: a menu item that keeps what is set on it.
using Android.Runtime;
using Android.Views;

namespace AndroidX.AppCompat.View.Menu
{
    /// <summary>
    /// Setters only keep the value, unlike Android's MenuItemImpl, which also tells its menu to
    /// update the items it shows.
    /// </summary>
    [Register("androidx/appcompat/view/menu/MenuItemImpl", DoNotGenerateAcw = true)]
    public sealed class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        internal MenuItemImpl(int groupId, int itemId, int order, string title)
        {
            GroupId = groupId;
            ItemId = itemId;
            Order = order;
            Title = title;
        }

        public int ItemId { get; }
        public int GroupId { get; }
        public int Order { get; }
        public string Title { get; private set; }
        public Java.Lang.String TitleFormatted => Title == null ? null : new Java.Lang.String(Title);
        public int IconId { get; private set; }
        public bool IsEnabled { get; private set; } = true;
        public bool IsVisible { get; private set; } = true;
        public ShowAsAction ShowAsAction { get; private set; }

        public IMenuItem SetTitle(string title) { Title = title; return this; }
        public IMenuItem SetIcon(int iconRes) { IconId = iconRes; return this; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        public void SetShowAsAction(ShowAsAction actionEnum) { ShowAsAction = actionEnum; }
    }
}
