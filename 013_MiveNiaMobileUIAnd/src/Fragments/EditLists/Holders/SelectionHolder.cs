/*
 * Shows a selection field's current value and, when the value label or the next button is tapped,
 * hides the soft keyboard and asks the selection definition to start choosing a value. The chosen
 * value returns through the refresh event, which updates the label.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MiveNia.Core.EditLists.EditDefs;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class SelectionHolder : EditHolder<BaseSelectionDef>
    {
        private TextView _lblValue;
        private Button _imgNext;

        private Context _context;

        public SelectionHolder() : base()
        {
            
        }

        public SelectionHolder(BaseSelectionDef def) : base(def)
        {

        }

        /// <summary>
        /// Keeps the context from the first call, because OnClick needs it to reach the input
        /// method service.
        /// </summary>
        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                _context = context;
                var inflater = LayoutInflater.From(context);
                _view = inflater.Inflate(Resource.Layout.HolderSelect, parent, false);
                _lblCaption = _view.FindViewById<TextView>(Resource.Id.lblEditCaption);
                _lblValue = _view.FindViewById<TextView>(Resource.Id.lblEditValue);
                _lblValue.Clickable = true;
                _lblValue.Click += OnClick;

                _imgNext = _view.FindViewById<Button>(Resource.Id.btnNext);
                _imgNext.Background = parent.Background;
                _imgNext.Click += OnClick;
            }

            return _view;
        }

        private void OnClick(object sender, EventArgs eventArgs)
        {
            var imm = _context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            var view = sender as View;
            // The keyboard is closed through the window token of the tapped view before the
            // selection request is raised.
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            _def.TriggerSelectionRequested();
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventargs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventargs);
            if (_lblValue != null)
            {
                _lblValue.Text = editDefUpdateEventargs.UpdatedValueString;
            }
        }
    }
}
