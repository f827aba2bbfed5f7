// Stand-in for AndroidX.AppCompat.View.Menu.MenuBuilder: a menu that keeps its items sorted by order.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace AndroidX.AppCompat.View.Menu
{
    [Register("androidx/appcompat/view/menu/MenuBuilder", DoNotGenerateAcw = true)]
    public class MenuBuilder : Java.Lang.Object, IMenu
    {
        private readonly List<MenuItemImpl> _items = new List<MenuItemImpl>();

        public MenuBuilder(Context context) { Context = context; }

        public Context Context { get; }

        public int Size() { return _items.Count; }
        public IMenuItem GetItem(int index) { return _items[index]; }
        public IMenuItem FindItem(int id) { return _items.FirstOrDefault(i => i.ItemId == id); }
        public IMenuItem Add(string title) { return Add(0, 0, 0, title); }

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItemImpl(groupId, itemId, order, title);
            // Items of the same order stay in the order they were added.
            var index = _items.FindLastIndex(i => i.Order <= order) + 1;
            _items.Insert(index, item);
            return item;
        }

        /// <summary>
        /// Removes every item with the id, unlike Android's MenuBuilder, which removes only the
        /// first.
        /// </summary>
        public void RemoveItem(int id) { _items.RemoveAll(i => i.ItemId == id); }
        public void Clear() { _items.Clear(); }
    }
}
