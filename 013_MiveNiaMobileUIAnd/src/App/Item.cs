/*
 * Describes one list cell: its title, icon resource, tag, and the string callbacks run on click
 * and long click.
 */
using System;

namespace MiveNia.Mobile.UI.And.App
{
    public class Item
    {
        public delegate void LongClickHandler(string s);

        public Item ()
        {
        }

        public Action<string> OnClick;

        public LongClickHandler OnLongClick;

        public string CellTitle;
        public int IconResID;
        public string Tag;
    }
}
