// Stand-in for Android.Widget.PopupMenu: a menu shown over a view. While shown it is Current; a tap
// on one of its items (ClickItem) raises MenuItemClick and closes it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.View.Menu;

namespace Android.Widget
{
    [Register("android/widget/PopupMenu", DoNotGenerateAcw = true)]
    public class PopupMenu : Java.Lang.Object
    {
        public PopupMenu(Context context, View anchor) : this(context, anchor, GravityFlags.NoGravity) { }

        public PopupMenu(Context context, View anchor, GravityFlags gravity)
        {
            Anchor = anchor;
            Gravity = gravity;
            Menu = new MenuBuilder(context);
        }

        /// <summary>The popup on screen, or null (stand-in only).</summary>
        public static PopupMenu Current { get; private set; }

        public View Anchor { get; }
        public GravityFlags Gravity { get; }
        public IMenu Menu { get; }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void Show() { Current = this; }

        public void Dismiss()
        {
            if (Current == this)
                Current = null;
        }

        /// <summary>Taps the item with the id (stand-in only).</summary>
        public void ClickItem(int itemId)
        {
            var item = Menu.FindItem(itemId);
            Dismiss();
            if (item != null)
                MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(true, item));
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }
    }
}
