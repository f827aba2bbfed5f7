/*
 * A centred text field of fixed size, 400 by 60 dp, with a solid background, a 2 dp outline in the
 * foreground colour and 26 dp text. Each edit passes the field's full current text to the
 * TextChanged delegate, and gaining focus moves the cursor to the end.
 */
using Android.Content;
using Android.Widget;
using MiveNia.Mobile.PresenterLogic.Login;
using MiveNia.Mobile.UI.And.Misc;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;

namespace MiveNia.Mobile.UI.And.Views
{
    class WireframeEditText : RelativeLayout
    {
        private const int EDIT_TEXT_HEIGHT = 60;
        private const int MAX_WIDTH = 400;
        private EditText _containedEditText;
        /// <summary>
        /// A public delegate field. While it is null, edits are not reported.
        /// </summary>
        public LoginTextField.ValueChangedHandler TextChanged;

        /// <summary>
        /// Both modes turn off suggestions. The typeface is set again because password input types
        /// switch the field to a monospace font.
        /// </summary>
        public bool IsPassword { set {_containedEditText.InputType = value ? (InputTypes.ClassText | InputTypes.TextVariationPassword | InputTypes.TextFlagNoSuggestions) : (InputTypes.ClassText | InputTypes.TextVariationVisiblePassword | InputTypes.TextFlagNoSuggestions); _containedEditText.Typeface = Typeface.Default; } }

        public string Text { get { return _containedEditText.Text; } set { _containedEditText.Text = value; } }

        public string Hint { get { return _containedEditText.Hint; } set { _containedEditText.Hint = value; } }

        public WireframeEditText(Context c, Color foreground, Color background, Color textColor)
            : base(c)
        {
            // These are plain ViewGroup params. Adding the view to this RelativeLayout turns them
            // into RelativeLayout params, which the centering cast below depends on.
            _containedEditText = new EditText(c)
            {
                LayoutParameters = new ViewGroup.LayoutParams(AndroidUtils.dp_to_px(c, MAX_WIDTH), AndroidUtils.dp_to_px(c, EDIT_TEXT_HEIGHT))
            };

            GradientDrawable drawable = new GradientDrawable(GradientDrawable.Orientation.BottomTop, new[] { (int)background, (int)background });
            drawable.SetStroke(AndroidUtils.dp_to_px(c, 2), foreground);
            AndroidUtils.SafeSetBackground(_containedEditText, drawable);

            _containedEditText.SetTextColor(textColor);
            _containedEditText.SetTextSize(Android.Util.ComplexUnitType.Dip, 26);
            _containedEditText.Typeface = Typeface.Default;
            // The hint colour is fixed and does not follow the foreground or text colours.
            _containedEditText.SetHintTextColor(Color.WhiteSmoke);

            _containedEditText.TextChanged += (object sender, Android.Text.TextChangedEventArgs args) =>
            {
                if (TextChanged != null)
                {
                    // args.Text is the field's full current text, not just the characters that
                    // changed.
                    TextChanged(this, args.Text.ToString());
                }
            };

            _containedEditText.FocusChange += (object sender, FocusChangeEventArgs args) =>
            {
                if (args.HasFocus)
                {
                    // Puts the cursor after the last character instead of where the tap landed.
                    _containedEditText.SetSelection(_containedEditText.Text.Length);
                }
            };

            AddView(_containedEditText);
            ((RelativeLayout.LayoutParams)_containedEditText.LayoutParameters).AddRule(LayoutRules.CenterInParent);

            SetPadding(30, 15, 30, 15);
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }
    }
}
