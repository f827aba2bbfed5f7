/*
 * Wraps an ImageButton in a FrameLayout with 10 dp padding on every side. Clicks on the inner
 * button are re-raised on the wrapper through PerformClick, so listeners attach to SPImageButton
 * itself. The Color setter swaps the inner button's background drawable using a map of four
 * colours.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Misc;
using Android.Content.Res;

namespace MiveNia.Mobile.UI.And.Views
{
    internal class SPImageButton : FrameLayout
    {
	    private const int BUTTON_MIN_HEIGHT = 42;
	    private int PADDING;
        private readonly ImageButton _containedButton;
        /// <summary>
        /// Only these four colours are keys, so setting Color to any other value throws
        /// KeyNotFoundException on lookup.
        /// </summary>
        private Dictionary<Color, int> Backgrounds = new Dictionary<Color, int>()
        {
            {Color.Blue, Resource.Drawable.ButtonBlue},
            {Color.Green, Resource.Drawable.ButtonGreen},
            {Color.Orange, Resource.Drawable.ButtonOrange},
            {Color.Red, Resource.Drawable.ButtonRed}
        };

        public Color Color { set { _containedButton.SetBackgroundResource(Backgrounds[value]); } }

        public SPImageButton(Context c)
            : base(c)
        {
            // Converts 10 dp to pixels for this device's density.
            PADDING = AndroidUtils.dp_to_px(c, 10);
	        _containedButton = new ImageButton(c);
	        _containedButton.SetBackgroundResource(Resource.Drawable.ButtonBlue);
	        _containedButton.LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent, 1f);

            _containedButton.SetScaleType(ImageView.ScaleType.FitCenter);

	        SetPadding(PADDING, PADDING, PADDING, PADDING);
	        AddView(_containedButton);
	        _containedButton.Click += ContainedButtonClicked;
        }

        private void ContainedButtonClicked(object sender, System.EventArgs e)
        {
	        // Re-raises the inner button's click as a click on this wrapper.
	        PerformClick();
        }

        public void SetButtonImageResource(int id)
        {
            _containedButton.SetImageResource(id);
        }
    }
}
