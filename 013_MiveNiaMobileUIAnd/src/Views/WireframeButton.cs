/*
 * A button of fixed size, 400 by 60 dp, centred in a padded RelativeLayout that fills the parent's
 * width. Its background is a state list: normally a solid backgroundColor with a 4 dp white
 * outline, and when pressed a faded fill with an outline of the same colour. The text colour swaps
 * too: textColor normally, and backgroundColor while pressed.
 */
using Android.Content;
using Android.Widget;
using MiveNia.Mobile.PresenterLogic.Login;
using MiveNia.Mobile.UI.And.Misc;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;

namespace MiveNia.Mobile.UI.And.Views
{
    class WireframeButton : RelativeLayout
    {
        private const int BUTTON_HEIGHT = 60;
        private const int MAX_WIDTH = 400;
        private Button _containedButton;

        /// <summary>
        /// Each assignment adds another click handler. Earlier ones stay attached, and the setter
        /// cannot clear them.
        /// </summary>
        public LoginButton.ButtonTapHandler ButtonTap { set { _containedButton.Click += (sender, args) => { value.Invoke(sender, new System.EventArgs()); }; } }

        public string Text { get { return _containedButton.Text; } set { _containedButton.Text = value; } }

        public WireframeButton(Context context, Color textColor, Color backgroundColor) : base(context)
        {
            _containedButton = new Button(context)
            {
                LayoutParameters = new LinearLayout.LayoutParams(AndroidUtils.dp_to_px(context, MAX_WIDTH), AndroidUtils.dp_to_px(context, BUTTON_HEIGHT))
            };

            StateListDrawable buttonBackground = new StateListDrawable();
            int[] active = new int[] { Android.Resource.Attribute.StateEnabled };
            int[] pressed = new int[] { Android.Resource.Attribute.StatePressed };

            // Same colour at alpha 100 out of 255, about 39% opaque.
            Color fadedColor = Color.Argb(100, backgroundColor.R, backgroundColor.G, backgroundColor.B);

            // Two identical gradient stops give a solid fill.
            GradientDrawable activeDrawable = new GradientDrawable(GradientDrawable.Orientation.BottomTop, new[] { (int)backgroundColor, (int)backgroundColor });
            activeDrawable.SetStroke(AndroidUtils.dp_to_px(context, 4), Color.White);

            GradientDrawable activePressedDrawable = new GradientDrawable(GradientDrawable.Orientation.BottomTop, new[] { (int)fadedColor, (int)fadedColor });
            activePressedDrawable.SetStroke(AndroidUtils.dp_to_px(context, 4), fadedColor);

            // Pressed is added first because a state list uses the first match, and a pressed
            // button is also enabled.
            buttonBackground.AddState(pressed, activePressedDrawable);
            buttonBackground.AddState(active, activeDrawable);

            AndroidUtils.SafeSetBackground(_containedButton, buttonBackground);

            _containedButton.SetTextSize(Android.Util.ComplexUnitType.Dip, 26);

            //State List for the text color.
            ColorStateList textStates = new ColorStateList(new int[][] {
                pressed, 
                active,
            },
            new int[] { 
                (int)backgroundColor,
                (int)textColor,
            }
            );
            _containedButton.SetTextColor(textStates);

            // RelativeLayout replaces the LinearLayout params with its own type when the view is
            // added, which is why the following cast and centering rule work.
            AddView(_containedButton);
            ((RelativeLayout.LayoutParams)_containedButton.LayoutParameters).AddRule(LayoutRules.CenterInParent);

            // These padding values are raw pixels, not dp.
            SetPadding(30, 15, 30, 30);
            LayoutParameters = new Android.Views.ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
        }
    }
}
