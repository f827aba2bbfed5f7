/*
 * Gives the typed number fields a shared row: a caption, a text box and increment and decrement
 * buttons. Subclasses supply the button steps and may add input filters. Typed text is pushed into
 * the edit definition when the box loses focus, when Done is pressed, and on CommitChanges. The
 * definition's refresh event writes its value back into the box, either as text or as a hint.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public abstract class NumberEditHolder<TEditDef> : EditHolder<TEditDef>, View.IOnFocusChangeListener, ILinkableHolder 
        where TEditDef : IEditDef
    {
        protected Button _btnInc;
        protected Button _btnDec;

        public EditText TextValue { get; protected set; }

        public NumberEditHolder() : base()
        {
        }

        public NumberEditHolder(TEditDef def) : base(def)
        {

        }

        /// <summary>
        /// Wiring happens only on the first call, so handlers are not added again when the row is
        /// reused. The buttons take the parent's background.
        /// </summary>
        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                var inflater = LayoutInflater.From(context);
                _view = inflater.Inflate(Resource.Layout.HolderNumber, parent, false);
                _lblCaption = _view.FindViewById<TextView>(Resource.Id.lblEditCaption);
                TextValue = _view.FindViewById<EditText>(Resource.Id.txtValue);
                _btnInc = _view.FindViewById<Button>(Resource.Id.btnInc);
                _btnDec = _view.FindViewById<Button>(Resource.Id.btnDec);

                _btnInc.Background = _btnDec.Background = parent.Background;
                _btnInc.Click += BtnIncClick;
                _btnDec.Click += BtnDecClick;

                TextValue.KeyListener = new DecimalNumberKeyListener();

                // Called after the key listener is set; the base version adds no filters.
                SetInputFilters();

                TextValue.OnFocusChangeListener = this;
                TextValue.EditorAction += TxtValueOnEditorAction;
            }

            return _view;
        }

        /// <summary>
        /// Handled stays false, so the keyboard's default Done behaviour still runs after the value
        /// is stored.
        /// </summary>
        private void TxtValueOnEditorAction(object sender, TextView.EditorActionEventArgs editorActionEventArgs)
        {
            if (editorActionEventArgs.ActionId == Android.Views.InputMethods.ImeAction.Done)
            {
                _def.ModifyValue(TextValue.Text);
            }
            editorActionEventArgs.Handled = false;
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs args)
        {
            base.DefOnRefreshUI(sender, args);

            if (TextValue == null)
            {
                return;
            }
            // A definition that asks for its value as a hint gets an empty box with the value
            // greyed in, so typing starts from blank. Otherwise the hint is cleared and the value
            // becomes the text.
            var numberDef = Def as INumberDef;
            if(numberDef != null && numberDef.ShouldShowValueAsHint)
            {
                TextValue.Text = null;
                TextValue.Hint = args.UpdatedValueString;
            }
            else
            {
                TextValue.Text = args.UpdatedValueString;
                TextValue.Hint = null;
            }
        }

        protected virtual void SetInputFilters()
        {
            
        }

        #region View.IOnFocusChangeListener Members

        /// <summary>
        /// Leaving the box stores whatever text was typed, so edits are not lost when the user taps
        /// another row.
        /// </summary>
        public void OnFocusChange(View v, bool hasFocus)
        {
            if (!hasFocus)
            {
                _def.ModifyValue(TextValue.Text);
            }
        }

        #endregion

        protected abstract void BtnIncClick(object sender, EventArgs e);
        protected abstract void BtnDecClick(object sender, EventArgs e);

        /// <summary>
        /// Assumes GetView has already run, because it reads the text box directly.
        /// </summary>
        public override void CommitChanges()
        {
            base.CommitChanges();

            _def.ModifyValue(TextValue.Text);
        }
    }
}
