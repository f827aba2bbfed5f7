/*
 * Edits a free-text field in an EditText whose keyboard type and maximum length come from the text
 * definition. The typed text is stored in the definition when the box loses focus, when Done is
 * pressed, and on CommitChanges. Refreshes from the definition overwrite the box's text.
 * ClearEvents detaches the focus listener and the Done handler that GetView attached.
 */
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class TextEditHolder : EditHolder<TextEditDef>, View.IOnFocusChangeListener, ILinkableHolder
    {
        public EditText TextValue { get; protected set; }

        public TextEditHolder() : base()
        {
        }

        public TextEditHolder(TextEditDef def) : base(def)
        {
        }

        /// <summary>
        /// Setup runs only when the view is first created. A keyboard type that none of the
        /// branches match keeps the input type from the layout.
        /// </summary>
        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                var inflater = LayoutInflater.From(context);
                _view = inflater.Inflate(Resource.Layout.HolderText, parent, false);
                _lblCaption = _view.FindViewById<TextView>(Resource.Id.lblEditCaption);
                TextValue = _view.FindViewById<EditText>(Resource.Id.txtValue);

                if (_def.KeyboardType == TextKeyboardType.Numeric)
                {
                    TextValue.InputType = InputTypes.ClassNumber;
                }
                else if (_def.KeyboardType == TextKeyboardType.Email)
                {
                    TextValue.InputType = InputTypes.TextVariationEmailAddress;
                }
                else if (_def.KeyboardType == TextKeyboardType.Phone)
                {
                    TextValue.InputType = InputTypes.ClassPhone;
                }
                else if (_def.KeyboardType == TextKeyboardType.Name)
                {
                    TextValue.InputType = InputTypes.ClassText | InputTypes.TextFlagCapSentences;
                }
                else if (_def.KeyboardType == TextKeyboardType.Caps)
                {
                    TextValue.InputType = InputTypes.ClassText | InputTypes.TextFlagCapCharacters;
                }
                else if (_def.KeyboardType == TextKeyboardType.Address)
                {
                    TextValue.InputType = InputTypes.ClassText | InputTypes.TextVariationPostalAddress;
                }
                // Caps the number of characters at the definition's Length.
                TextValue.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(_def.Length) });
                TextValue.OnFocusChangeListener = this;
                TextValue.EditorAction += TxtValueOnEditorAction;

            }

            return _view;
        }

        protected void TxtValueOnEditorAction(object sender, TextView.EditorActionEventArgs editorActionEventArgs)
        {
            if (editorActionEventArgs.ActionId == ImeAction.Done)
            {
                _def.ModifyValue(TextValue.Text);
            }
            // Left unhandled so the keyboard's default Done action still runs.
            editorActionEventArgs.Handled = false;
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventArgs);

            if (TextValue != null)
            {
                TextValue.Text = editDefUpdateEventArgs.UpdatedValueString;
            }
        }

        public override void CommitChanges()
        {
            base.CommitChanges();

            _def.ModifyValue(TextValue.Text);
        }
        #region View.IOnFocusChangeListener Members

        public void OnFocusChange(View v, bool hasFocus)
        {
            // Stores the text only when this holder's own box is the view that lost focus.
            if (!hasFocus && TextValue == v)
            {
                _def.ModifyValue(TextValue.Text);
            }
        }

        #endregion

        /// <summary>
        /// Assumes GetView has already created the text box; the handler removed here is the one
        /// GetView added.
        /// </summary>
        public override void ClearEvents()
        {
            base.ClearEvents();

            TextValue.OnFocusChangeListener = null;
            TextValue.EditorAction -= TxtValueOnEditorAction;
        }
    }
}
