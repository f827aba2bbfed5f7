/*
 * Shows a caption and a checkbox for a boolean edit definition. The row is inflated from a layout
 * on the first GetView call and cached in _view. A click flips the definition's value through
 * ModifyValue, and the checkbox is set back from the definition's RefreshUI notification.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class BoolEditHolder : EditHolder<EditDef<bool>>
    {
        #region for designer, do not call
        public BoolEditHolder()
            : base()
        {
        }
        #endregion

        public BoolEditHolder(EditDef<bool> def)
            : base(def)
        { }
        private CheckBox _checkbox;
        
        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                LayoutInflater inflater = LayoutInflater.From(parent.Context);

                _view = inflater.Inflate(Resource.Layout.list_item_bool_edit_holder, parent, false);

				_lblCaption = _view.FindViewById<TextView>(Resource.Id.lblCaption);
				_checkbox = _view.FindViewById<CheckBox>(Resource.Id.checkbox);
				_checkbox.Background = parent.Background;
                _checkbox.Click += CheckBoxOnClick;
            }

			return _view;
        }

        private void CheckBoxOnClick(object sender, EventArgs e)
        {
            // Negates the definition's stored value rather than reading the box's Checked state.
            // The box is then re-synced by DefOnRefreshUI.
            _def.ModifyValue(!_def.Value);
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventargs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventargs);

            bool boolValue;
            // TryParse accepts "True" or "False" in any letter case. Any other string, or a
            // checkbox not built yet, leaves the box unchanged.
            if (bool.TryParse(editDefUpdateEventargs.UpdatedValueString, out boolValue) && _checkbox != null)
            {
                _checkbox.Checked = boolValue;
            }
        }
    }
}
