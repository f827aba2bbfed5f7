/*
 * Flattens grouped rows into single list positions for Android list views. SectionListAdapter
 * keeps one child adapter per section title and maps each flat position either to that section's
 * header row or to a row of its child. It shifts view type numbers so each child's types get their
 * own range above the header type. SlideMenuAdapter builds header and item views from
 * MenuItemGroup and MenuItem data once, at construction, and runs click and long-click actions by
 * position. SlideMenuCategory is a separate model that keys each item's handlers by its title.
 */
using Android.Content;
using Android.OS;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using System;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.App;

namespace MiveNia.Mobile.UI.And.App
{
    #region [Adapters]

    #region [SectionListAdapter]
    public class SectionListAdapter : BaseAdapter
    {
        /// <summary>
        /// Positions are resolved by walking this dictionary's keys and values in enumeration
        /// order, and GetView indexes headers by how many sections it has passed in that same walk,
        /// so the two collections must stay in step. A duplicate section title makes AddSection
        /// throw ArgumentException.
        /// </summary>
        public Dictionary<string, Android.Widget.BaseAdapter> sections = new Dictionary<string, Android.Widget.BaseAdapter>();
        public ArrayAdapter<string> headers;
        public const int TYPE_SECTION_HEADER = 0;
        public const int TYPE_SECTION_BODY = 1;

        public SectionListAdapter(Context context)
        {
            // Header rows are drawn by this adapter with the given layout; GetView asks it for the
            // view at the section's index, not at the flat position.
            headers = new ArrayAdapter<string>(context, Resource.Layout.wizards_multi_select_list);
        }

        public void AddSection(string section, Android.Widget.BaseAdapter adapter)
        {
            headers.Add(section);
            sections.Add(section, adapter);
        }

        public override Java.Lang.Object GetItem(int position)
        {
            foreach (string section in sections.Keys)
            {
                Android.Widget.BaseAdapter adapter = sections[section];
                // Each section takes its child's rows plus one header. Example: section A with 2
                // rows and B with 3 give position 0 = header A, 1–2 = A rows 0–1, 3 = header B and
                // 4–6 = B rows 0–2.
                int size = adapter.Count + 1;

                // check if position inside this section
                if (position == 0) return section;
                if (position < size) return adapter.GetItem(position - 1);

                // otherwise jump into next section
                position -= size;
            }
            // A position at or past Count walks through every section and ends here with null.
            return null;
        }

        public override int Count
        {
            get
            {
                // total together all sections, plus one for each section header
                int total = 0;
                // With the A (2 rows) and B (3 rows) example this gives 3 + 4 = 7.
                foreach (Android.Widget.BaseAdapter adapter in sections.Values) total += adapter.Count + 1;
                return total;
            }
        }

        /// <summary>
        /// Type 0 is reserved for headers and every child's types follow it, so a child with 1 type
        /// and another with 2 give 4.
        /// </summary>
        public override int ViewTypeCount
        {
            get
            {
                // assume that headers count as one, then total all sectioins
                int total = 1;
                foreach (Android.Widget.BaseAdapter adapter in sections.Values)
                    total += adapter.ViewTypeCount;
                return total;
            }
        }

        public override int GetItemViewType(int position)
        {
            // Type numbering starts at 1 because 0 is the header type, and each child's own types
            // are shifted by the ViewTypeCount of all earlier children. Example: A has 1 type and
            // B has 2, so A rows get 1 and B rows get 2 or 3, staying within ViewTypeCount 4. An
            // out-of-range position returns -1.
            int type = 1;
            foreach (string section in sections.Keys)
            {
                Android.Widget.BaseAdapter adapter = sections[section];
                int size = adapter.Count + 1;

                // Check it position of in this section
                if (position == 0) return TYPE_SECTION_HEADER;
                if (position < size) return type + adapter.GetItemViewType(position - 1);

                // Otherwise jump to next section
                position -= size;
                type += adapter.ViewTypeCount;
            }

            // Shouldn't happen
            return -1;
        }

        public override bool AreAllItemsEnabled()
        {
            // Header rows cannot be selected, so the list must ask IsEnabled for each row.
            return false;
        }

        public override bool IsEnabled(int position)
        {
            // Child rows always get a type of 1 or more, so only headers are disabled; the -1 from
            // an out-of-range position counts as enabled.
            return (GetItemViewType(position) != TYPE_SECTION_HEADER);
        }


        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            // This counts the sections passed so far and is the header's index in headers.
            int itemSection = 0;
            foreach (string section in sections.Keys)
            {
                Android.Widget.BaseAdapter adapter = sections[section];
                int size = adapter.Count + 1;

                // check if position is in this section
                if (position == 0) return headers.GetView(itemSection, convertView, parent);
                if (position < size) return adapter.GetView(position - 1, convertView, parent);

                // otherwise jump into next section
                position -= size;
                itemSection++;
            }
            return null;
        }

        public override long GetItemId(int position)
        {
            // The id is just the flat position, so it changes whenever an earlier section gains or
            // loses rows.
            return position;
        }
    }
    #endregion

    #region [SlideMenu]
    public class SlideMenuAdapter : BaseAdapter
    {
        /// <summary>
        /// This holds one entry per visible row, headers included, in display order; Count, GetView
        /// and the click methods all index it by position.
        /// </summary>
        List<BuiltMenuItem> _menu;
        Context _context;

        public SlideMenuAdapter(Context c, List<MenuItemGroup> cats)
        {
            _context = c;
            BuildMenu(cats);
        }

        #region [Menu Build]
        /// <summary>
        /// Each group adds a header row with no actions, followed by its items, and each view is
        /// created here once with _context. Example: groups Sales (2 items) and Tools (1 item) give
        /// 5 rows, with headers at positions 0 and 3.
        /// </summary>
        void BuildMenu(List<MenuItemGroup>
                _cats)
        {
            _menu = new List<BuiltMenuItem>();

            foreach (var i in _cats)
            {
                _menu.Add(new BuiltMenuItem(new MenuHeader(_context, i.Title), null, null));

                foreach (var ii in i.Items)
                {
                    _menu.Add(new BuiltMenuItem(new MenuItemView(_context, ii.Title, ii.IconId), ii.OnClick, ii.OnLongClick));
                }
            }

        }

        public override int Count
        {
            get
            {
                return _menu.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Rows are reached only by position through GetView, ClickOn and LongClickOn, so no
            // item object is exposed.
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Android.Views.View GetView(int position, Android.Views.View v, ViewGroup vg)
        {
            // The recycled view v is ignored and the prebuilt view is returned, so each position
            // always shows the same view instance.
            return _menu[position].ItemView;
        }

        /// <summary>
        /// This returns true only when the row has a click action, so header rows return false. A
        /// position outside the list throws ArgumentOutOfRangeException.
        /// </summary>
        public bool ClickOn(int position)
        {
            if (_menu[position].OnClick != null)
            {
                _menu[position].OnClick();
                return true;
            }
            return false;
        }

        public bool LongClickOn(int position)
        {
            if (_menu[position].OnLongClick != null)
            {
                _menu[position].OnLongClick();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Disposes every row view and drops its actions, then empties the list and notifies the
        /// list view so it shows zero rows. After this, any position passed to GetView, ClickOn or
        /// LongClickOn throws; a second call does nothing more than notify.
        /// </summary>
        public void DestroyMenu()
        {
            foreach (var i in _menu)
            {
                i.ItemView.Dispose();
                i.OnClick = null;
                i.OnLongClick = null;
            }
            _menu.Clear();
            NotifyDataSetChanged();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Runs before base.Dispose releases the peer, and only when disposing: on the
            // finalizer path the peer and the row views are already released.
            if (disposing)
                DestroyMenu();
            // The context reference is dropped on both the disposing and the finalizer path.
            _context = null;
            base.Dispose(disposing);
        }
    }
    #endregion

    #region [SlideMenuClasses]
    /// <summary>
    /// The fields are writable so DestroyMenu can clear the actions before the list is emptied.
    /// </summary>
    public class BuiltMenuItem
    {
        public Android.Views.View ItemView;
        public Action OnClick;
        public Action OnLongClick;

        public BuiltMenuItem(Android.Views.View view, Action onClick, Action onLongClick)
        {
            ItemView = view;
            OnClick = onClick;
            OnLongClick = onLongClick;
        }
    }

    /// <summary>
    /// MenuItemGroup that contains a list of MenuItems with Headers that no clicking can be attached to
    /// </summary>
    public class MenuItemGroup
    {
        public string Title { get; set; }
        public List<MenuItem> Items { get { return _items; } set { _items = value; } }
        /// <summary>
        /// The list starts empty so AddItem works without setting Items; assigning null to Items
        /// makes AddItem throw NullReferenceException.
        /// </summary>
        List<MenuItem> _items = new List<MenuItem>();

        /// <summary>
        /// Menu Category that contains ButtonRow Items
        /// </summary>
        /// <param name="title">Header Title</param>
        public MenuItemGroup(string title)
        {
            Title = title;
        }
        /// <summary>
        /// Adds a MenuCatItem that must contain an id, title, and the onClick action
        /// </summary>
        /// <param name="item"></param>
        public void AddItem(MenuItem item)
        {
            Items.Add(item);
        }

        public void AddItem(string title, int iconid, Action onclick, Action onlongclick = null)
        {
            AddItem(new MenuItem(title, iconid, onclick, onlongclick));
        }
    }


    public class MenuItem
    {
        public string Title { get; set; }
        public int IconId { get; set; }
        public Action OnClick { get; set; }
        public Action OnLongClick { get; set; }

        public MenuItem(string title, int iconid, Action onclick, Action onlongclick = null)
        {
            Title = title;
            IconId = iconid;
            OnClick = onclick;
            OnLongClick = onlongclick;
        }
    }
    #endregion

    public class SlideMenuCategory
    {
        /// <summary>
        /// Vals and Children are created on first read, so reads never return null; assigning null
        /// just makes the next read create a fresh instance.
        /// </summary>
        public enum ItemType { Text, Button }

        private TableVals _vals;

        public TableVals Vals
        {
            get
            {
                if (_vals == null)
                    _vals = new TableVals();

                return _vals;
            }
            set { _vals = value; }
        }

        List<Item> _children;
        public List<Item> Children
        {
            get
            {
                if (_children == null)
                    _children = new List<Item>();

                return _children;
            }
            set { _children = value; }
        }

        /// <summary>
        /// This is a linear search for an exact title match; it returns the first match, or null
        /// when none is found.
        /// </summary>
        public Item GetItemWithTitle(string title)
        {
            foreach (Item i in Children)
            {
                if (i.CellTitle == title)
                {
                    return i;
                }
            }
            return null;
        }

        /// <summary>
        /// Both dictionaries are keyed by CellTitle, so adding a second item with the same title
        /// makes AddItem throw ArgumentException, and a null title throws ArgumentNullException.
        /// </summary>
        public Dictionary<string, Action<string>> ItemOnClick = new Dictionary<string, Action<string>>();
        public Dictionary<string, Item.LongClickHandler> ItemOnLongClick = new Dictionary<string, Item.LongClickHandler>();

        public SlideMenuCategory()
        {

        }

        public SlideMenuCategory(string title, bool showTitle = true)
        {
            Vals.Title = title;
            Vals.ShowTitle = showTitle;
        }

        public void AddItem(Item i)
        {
            Children.Add(i);
            ItemOnClick.Add(i.CellTitle, i.OnClick);
            ItemOnLongClick.Add(i.CellTitle, i.OnLongClick);
        }

        /// <summary>
        /// Tag falls back to the title when no tag is given, and resid defaults to 0.
        /// </summary>
        public void AddItem(string title, Action<string> c = null, int resid = 0, ItemType type = ItemType.Button, Item.LongClickHandler lc = null, string tag = null)
        {
            var item = new Item();
            item.CellTitle = title;
            item.IconResID = resid;
            item.OnClick = c;
            item.OnLongClick = lc;
            item.Tag = tag ?? title;
            AddItem(item);
        }

        public class TableVals
        {
            public string Title { get; set; }
            public bool ShowTitle { get; set; }
        }
    }

    #endregion
}
