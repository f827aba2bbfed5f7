/*
 * Edits a single-line text value that can also be filled by a separate selection step. The row is
 * split in halves: a caption on the left, and on the right an edit box with a fixed-width ">"
 * button. The definition's KeyboardType picks the input type, and its Length caps typed input. The
 * typed text reaches the definition through ModifyValue on the Done key, on focus loss, and on
 * CommitChanges. The ">" button only raises the definition's selection request, and new values
 * come back through RefreshUI into the box. ClearEvents detaches the handlers wired in GetView.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class TextEditSelectionHolder : EditHolder<SimpleTextSelectionDef>, View.IOnFocusChangeListener, ILinkableHolder
    {
        #region for designer, do not call
        public TextEditSelectionHolder()
        {
        }
        #endregion

        public EditText TextValue { get; protected set; }

        private Button _btnSelect;
        private Context _context;

        public override View GetView(Context context, ViewGroup parent)
        {
			if (_view == null)
			{
			    _context = context;
				// WeightSum 2 with two weight-1 children of width 0 gives the caption and the
				// input area half the row each.
				var rootView = new LinearLayout(context)
				    {
				        Orientation = Orientation.Horizontal,
				        WeightSum = 2f
				    };
				rootView.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

			    var paddingTenDp = AndroidUtils.dp_to_px(context, 10);
				rootView.SetPadding(paddingTenDp, paddingTenDp, paddingTenDp, paddingTenDp);
				rootView.SetBackgroundResource(Resource.Drawable.list_item_white_selector);

                _lblCaption = new TextView(_context)
                {
                    TextSize = 14f,
                    Typeface = Typeface.SansSerif,
                    Gravity = (GravityFlags.Left | GravityFlags.CenterVertical),
                    LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1f),
                };

                _lblCaption.SetTextColor(_context.Resources.GetColor(Resource.Color.main_blue_color));

			    var txtWrapperView = new LinearLayout(context)
			        {
			            Orientation = Orientation.Horizontal,
			            LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1f)
			        };

                // Width 0 with weight 1 gives the edit box all of the wrapper's width left after
                // the 40 dp button, minus a 10 dp right margin.
                TextValue = new EditText(_context)
                {
                    TextSize = 15f,
                    Typeface = Typeface.SansSerif,
                    Gravity = (GravityFlags.Left | GravityFlags.CenterVertical),
                    ImeOptions = ImeAction.Done,
                    LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1f) { RightMargin = AndroidUtils.dp_to_px(_context, 10) }
                };
                TextValue.SetTextColor(Color.Black);
                TextValue.SetBackgroundResource(Resource.Drawable.memoentrybackground);
                // Keyboard types not matched below leave the EditText's default input type
                // unchanged.
                if (_def.KeyboardType == TextKeyboardType.Alpha)
                {
                    // Alpha switches off suggestions only. It sets no input class, so the result
                    // is not the same as the plain text class.
                    TextValue.InputType = global::Android.Text.InputTypes.TextFlagNoSuggestions;
                }
                else if (_def.KeyboardType == TextKeyboardType.Numeric)
                {
                    // ClassNumber alone opens a keypad for digits.
                    TextValue.InputType = global::Android.Text.InputTypes.ClassNumber;
                }
                else if (_def.KeyboardType == TextKeyboardType.Email)
                {
                    // This sets the email variation without ClassText, unlike the Name, Caps
                    // and Address cases.
                    TextValue.InputType = global::Android.Text.InputTypes.TextVariationEmailAddress;
                }
                else if (_def.KeyboardType == TextKeyboardType.Phone)
                {
                    // ClassPhone opens the phone dial pad keyboard.
                    TextValue.InputType = global::Android.Text.InputTypes.ClassPhone;
                }
                else if (_def.KeyboardType == TextKeyboardType.Name)
                {
                    // Capitalises the first letter of each word as the user types.
                    TextValue.InputType = global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextFlagCapWords;
                }
                else if (_def.KeyboardType == TextKeyboardType.Caps)
                {
                    // Capitalises every character as it is typed.
                    TextValue.InputType = global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextFlagCapCharacters;
                }
                else if (_def.KeyboardType == TextKeyboardType.Address)
                {
                    TextValue.InputType = global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextVariationPostalAddress;
                }

                // No read-only check here: the box is always editable, with typing capped at
                // _def.Length characters.
                TextValue.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(_def.Length) });
                TextValue.OnFocusChangeListener = this;
                TextValue.EditorAction += TxtValueOnEditorAction;

                _btnSelect = new Button(_context)
                {
                    Text = ">",
                    TextSize = 25,
                    LayoutParameters = new LinearLayout.LayoutParams(AndroidUtils.dp_to_px(_context, 40), LinearLayout.LayoutParams.MatchParent, 0f),
                };
                _btnSelect.SetBackgroundResource(Resource.Drawable.white_button_selector);
                _btnSelect.SetTextColor(AndroidUtils.GrayTextColorForButtons);
                _btnSelect.Click += BtnSelectOnClick;
                // Assigned after SetBackgroundResource, so the parent's background replaces the
                // selector drawable set above.
                _btnSelect.Background = parent.Background;

                txtWrapperView.AddView(TextValue);
                txtWrapperView.AddView(_btnSelect);

                rootView.AddView(_lblCaption);
                rootView.AddView(txtWrapperView);

                _view = rootView;
			}

			return _view;
        }

        /// <summary>
        /// Only raises the request; the chosen value comes back later through RefreshUI and
        /// DefOnRefreshUI.
        /// </summary>
        private void BtnSelectOnClick(object sender, System.EventArgs args)
        {
            _def.TriggerSelectionRequested();
        }

        protected void TxtValueOnEditorAction(object sender, TextView.EditorActionEventArgs editorActionEventArgs)
        {
            if (editorActionEventArgs.ActionId == global::Android.Views.InputMethods.ImeAction.Done)
            {
                _def.ModifyValue(TextValue.Text);
            }
            // Handled stays false so Android's default handling of the action still runs after the
            // text is saved.
            editorActionEventArgs.Handled = false;
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventargs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventargs);
            // Null until GetView has run, so a refresh that arrives earlier updates only the
            // caption through the base handler.
            if (TextValue != null)
            {
                TextValue.Text = editDefUpdateEventargs.UpdatedValueString;
            }
        }

        /// <summary>
        /// Writes the box's current text even if the user never pressed Done or left the box;
        /// GetView must have built TextValue.
        /// </summary>
        public override void CommitChanges()
        {
            base.CommitChanges();
            _def.ModifyValue(TextValue.Text);
        }

        /// <summary>
        /// Fires only when the edit box itself loses focus, so moving to another field saves what
        /// was typed.
        /// </summary>
        public void OnFocusChange(View v, bool hasFocus)
        {
            if (!hasFocus && TextValue == v)
            {
                //Edit is no longer in focus, save changes
                _def.ModifyValue(TextValue.Text);
            }
        }

        /// <summary>
        /// Reverses the three handler hookups made in GetView, so it needs the views to exist. The
        /// RefreshUI subscription from Init stays in place.
        /// </summary>
        public override void ClearEvents()
        {
            base.ClearEvents();
            TextValue.OnFocusChangeListener = null;
            TextValue.EditorAction -= TxtValueOnEditorAction;
            _btnSelect.Click -= BtnSelectOnClick;
        }
    }
}
