/*
 * Shows any edit definition as a read-only caption and value label. Date values that
 * Utils.IsDefaultDate reports as default are shown blank; every other value shows its update
 * string.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class DisplayHolder : EditHolder<IEditDef>
    {
        protected TextView _lblValue;

        public DisplayHolder() : base()
        {
        }

        public DisplayHolder(IEditDef def) : base(def)
        {
        }

        /// <summary>
        /// Inflates the display layout only once. Refreshes that arrive before this has run find a
        /// null label and leave it alone.
        /// </summary>
        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                var inflater = LayoutInflater.From(context);
                _view = inflater.Inflate(Resource.Layout.HolderDisplay, parent, false);
                _lblCaption = _view.FindViewById<TextView>(Resource.Id.lblEditCaption);
                _lblValue = _view.FindViewById<TextView>(Resource.Id.lblEditValue);
            }

            return _view;
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventArgs);
            if (_lblValue == null)
            {
                return;
            }

            // Only DateTime values reach the default-date check; any other type goes straight to
            // the string form.
            if (editDefUpdateEventArgs.UpdatedValue is DateTime)
            {
                if (Utils.IsDefaultDate((editDefUpdateEventArgs.UpdatedValue as DateTime?).Value))
                {
                    _lblValue.Text = string.Empty;
                    return;
                }
            }

            _lblValue.Text = editDefUpdateEventArgs.UpdatedValueString;
        }
    }
}
