/*
 * Adapter that relies on the base ArrayAdapter for nothing but the row count: it passes an array
 * of default chars sized to the menu list, so the base reports that many rows. Each row's view
 * comes from the supplied delegate, falling back to the base view when no delegate is given.
 */
using System;
using System.Collections.Generic;

using Android.Widget;
using Android.Content;
using Android.Views;

using MiveNia.Core.Attributes;

namespace MiveNia.Mobile.UI.And.Activities.Menu
{
    public class MenuArrayAdapter : ArrayAdapter<char>
    {
        protected Context _context;
        protected GetViewHandler _getViewMethod;

        private List<Type> _menuDefs;

        public MenuArrayAdapter(Context context, List<Type> menuDefs, GetViewHandler getViewMethod)
            : base(context, Resource.Layout.FormLayout, new char[menuDefs.Count])
        {
            _menuDefs = menuDefs;
            _context = context;
            _getViewMethod = getViewMethod;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (_getViewMethod != null)
                return _getViewMethod(position, convertView, parent);
            else
                return base.GetView(position, convertView, parent);
        }
    }
}
