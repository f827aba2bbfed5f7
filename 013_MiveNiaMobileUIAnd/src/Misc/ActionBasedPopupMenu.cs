/*
 * Shows an Android popup menu built from a title-to-action dictionary and runs the action for the
 * tapped title. The dictionary sits in a static field, so clicks are resolved against whichever
 * dictionary the latest ShowPopupMenu call stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MiveNia.Mobile.UI.And.Misc
{
    public static class ActionBasedPopupMenu
    {
        private static Dictionary<string, Action> buttonDictionary;
        public static void ShowPopupMenu(Context context, View anchor, Dictionary<string, Action> buttons, GravityFlags flags = GravityFlags.NoGravity)
        {
            buttonDictionary = buttons;
            var popup = new PopupMenu(context, anchor, flags);
            // Each item id is its key's position in key order; for example, the second key gets id
            // 1.
            buttons.Keys.ToList().ForEach(text => popup.Menu.Add(0, buttons.Keys.ToList().IndexOf(text), 0, text));
            popup.MenuItemClick += PopupMenu_MenuItemClick;
            popup.Show();
        }

        static void PopupMenu_MenuItemClick(object sender, PopupMenu.MenuItemClickEventArgs e)
        {
            buttonDictionary[e.Item.TitleFormatted.ToString()]?.Invoke();
        }
    }
}
