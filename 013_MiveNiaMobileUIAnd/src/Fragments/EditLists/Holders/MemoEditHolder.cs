/*
 * Builds the memo rows of an edit list: a caption label above a multi-line text box at least 120
 * dp tall. MemoEditHolder reuses TextEditHolder's text handling and changes only the layout.
 * MemoEditSelectionHolder adds a ">" button next to the caption that hides the soft keyboard and
 * raises the definition's selection request. It saves the typed text to the definition when Done
 * is pressed, when the box loses focus, or on CommitChanges. It copies each RefreshUI value back
 * into the box. Both classes build their views once, on the first GetView call, and reuse them
 * afterwards.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using Android.Views;
using Android.Views.InputMethods;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;
using AndroidX.Core.Content;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    /// <summary>
    /// Only GetView is overridden here; the TextValue property, the focus listener and
    /// TxtValueOnEditorAction come from TextEditHolder.
    /// </summary>
    public class MemoEditHolder : TextEditHolder
    {
        #region for designer, do not call
        public MemoEditHolder() : base()
        {
        }
        #endregion

        public MemoEditHolder(TextEditDef def)
            : base(def)
        { }

        //Text Editing
        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                var rootView = new LinearLayout(context)
                {
                    Orientation = Orientation.Vertical,
                };
                rootView.LayoutParameters =
                    new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent,
                                                  LinearLayout.LayoutParams.WrapContent);

                var paddingTenDp = AndroidUtils.dp_to_px(context, 10);
                rootView.SetPadding(paddingTenDp, paddingTenDp, paddingTenDp, paddingTenDp);
                // Sets the row background through the AndroidUtils.SafeSetBackground helper, with
                // the drawable loaded by ContextCompat.
                AndroidUtils.SafeSetBackground(rootView, ContextCompat.GetDrawable(context, Resource.Drawable.list_item_white_selector));

                _lblCaption = new TextView(context)
                {
                    TextSize = 14f,
                    Typeface = Typeface.SansSerif,
                    Gravity = (GravityFlags.Left | GravityFlags.CenterVertical),
                    LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, AndroidUtils.dp_to_px(context, 40))
                };

                _lblCaption.SetTextColor(context.Resources.GetColor(Resource.Color.main_blue_color));

                TextValue = new EditText(context)
                {
                    TextSize = 15f,
                    Typeface = Typeface.SansSerif,
                    Gravity = (GravityFlags.Left | GravityFlags.Top),
                    ImeOptions = ImeAction.Done,
                    LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
                };
                TextValue.SetTextColor(Color.Black);
                TextValue.SetBackgroundResource(Resource.Drawable.memoentrybackground);
                TextValue.SetMinimumHeight(AndroidUtils.dp_to_px(context, 120));

                // A read-only box can be neither focused nor clicked, so the keyboard never opens
                // and nothing is written back.
                if (_def.IsReadOnly)
                {
                    TextValue.Focusable = false;
                    TextValue.Clickable = false;
                }
                else
                {
                    // The length filter stops input beyond _def.Length characters as they are
                    // typed.
                    TextValue.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(_def.Length) });
                    // Passing this compiles only because TextEditHolder implements
                    // View.IOnFocusChangeListener; losing focus is one of the save paths.
                    TextValue.OnFocusChangeListener = this;
                    TextValue.EditorAction += TxtValueOnEditorAction;
                }

                rootView.AddView(_lblCaption);
                rootView.AddView(TextValue);

                _view = rootView;
            }

            return _view;
        }
    }

    /// <summary>
    /// Unlike MemoEditHolder, this class has no constructor taking a def, so its definition has to
    /// be supplied through Init.
    /// </summary>
    public class MemoEditSelectionHolder : EditHolder<MemoSelectionDef>, View.IOnFocusChangeListener, ILinkableHolder
    {
        #region for designer, do not call
        public MemoEditSelectionHolder()
        {
        }
        #endregion

        public EditText TextValue { get; protected set; }
        private LinearLayout _topWrapperView;
        private Button _selectButton;
        private Context _context;

        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                _context = context;
                var rootView = new LinearLayout(context)
                {
                    Orientation = Orientation.Vertical
                };
                rootView.LayoutParameters = new ViewGroup.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

                var paddingTenDp = AndroidUtils.dp_to_px(context, 10);
                rootView.SetPadding(paddingTenDp, paddingTenDp, paddingTenDp, paddingTenDp);
                AndroidUtils.SafeSetBackground(rootView, ContextCompat.GetDrawable(context, Resource.Drawable.list_item_white_selector));

                // The horizontal top row holds the caption and the ">" button; the text box goes
                // below it in the vertical root.
                _topWrapperView = new LinearLayout(context)
                {
                    Orientation = Orientation.Horizontal,
                    LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
                };

                // Both the caption and the button start at their content width, and the spare
                // width is split 2:1 by weight between them.
                _lblCaption = new TextView(context)
                {
                    TextSize = 14f,
                    Typeface = Typeface.SansSerif,
                    Gravity = (GravityFlags.Left | GravityFlags.CenterVertical),
                    LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.MatchParent, 2f)
                };

                _lblCaption.SetTextColor(context.Resources.GetColor(Resource.Color.main_blue_color));

                _selectButton = new Button(context)
                {
                    Text = ">",
                    TextSize = 25,
                    Gravity = (GravityFlags.Right | GravityFlags.CenterVertical)
                };
                _selectButton.SetTextColor(Color.Argb(255, 171, 165, 165));  //#aba5a5
                _selectButton.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 1);
                // Assigned to the button, this makes it show the parent list's background behind
                // the ">" text.
                _selectButton.Background = parent.Background;
                _selectButton.Click += OnClick;

                _topWrapperView.AddView(_lblCaption);
                _topWrapperView.AddView(_selectButton);

                TextValue = new EditText(context)
                {
                    TextSize = 15f,
                    Typeface = Typeface.SansSerif,
                    Gravity = (GravityFlags.Left | GravityFlags.Top),
                    ImeOptions = ImeAction.Done,
                    LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
                };
                TextValue.SetTextColor(Color.Black);
                TextValue.SetBackgroundResource(Resource.Drawable.memoentrybackground);
                
                TextValue.SetMinimumHeight(AndroidUtils.dp_to_px(context, 120));

                // In select-only mode the text can change only through the selection request, so
                // typing is blocked just as for read-only.
                if (_def.IsReadOnly || _def.IsSelectOnly)
                {
                    TextValue.Focusable = false;
                    TextValue.Focusable = false;
                }
                else
                {
                    // Typing is capped at _def.Length characters, and text is saved on focus loss
                    // and on the Done key.
                    TextValue.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(_def.Length) });
                    TextValue.OnFocusChangeListener = this;
                    TextValue.EditorAction += TxtValueOnEditorAction;
                }

                rootView.AddView(_topWrapperView);
                rootView.AddView(TextValue);

                _view = rootView;
            }

            return _view;
        }

        private void OnClick(object sender, EventArgs eventArgs)
        {
            // Hides the soft keyboard for the button's window before the selection request, so the
            // keyboard does not stay open behind whatever handles the request.
            var inputManager = (Android.Views.InputMethods.InputMethodManager) _context.GetSystemService(Context.InputMethodService);
            inputManager.HideSoftInputFromWindow((sender as View).WindowToken, default(HideSoftInputFlags));
            _def.TriggerSelectionRequested();
        }

        protected void TxtValueOnEditorAction(object sender, TextView.EditorActionEventArgs editorActionEventArgs)
        {
            if (editorActionEventArgs.ActionId == global::Android.Views.InputMethods.ImeAction.Done)
            {
                _def.ModifyValue(TextValue.Text);
            }
            // Leaving Handled false lets Android still run its default handling of the action
            // after the text is saved.
            editorActionEventArgs.Handled = false;
        }

        public void OnFocusChange(View v, bool hasFocus)
        {
            // Compares against TextValue so only the memo box losing focus writes the text.
            if (!hasFocus && TextValue == v)
            {
                //Edit is no longer in focus, save changes
                _def.ModifyValue(TextValue.Text);
            }
        }

        /// <summary>
        /// Pushes the current text even without focus loss or Done; TextValue must exist, so
        /// GetView must have run first.
        /// </summary>
        public override void CommitChanges()
        {
            base.CommitChanges();
            _def.ModifyValue(TextValue.Text);
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventargs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventargs);
            if (TextValue != null)
            {
                // Setting Text fires no focus change, so refreshing the box from the definition
                // does not save it straight back.
                TextValue.Text = editDefUpdateEventargs.UpdatedValueString;
            }
        }
    }
}
