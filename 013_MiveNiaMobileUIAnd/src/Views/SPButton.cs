/*
 * Wraps a single Button inside a FrameLayout with 10 px padding, so the frame supplies spacing
 * around the inner button's background. Clicks on the inner button are re-raised as clicks on the
 * frame through PerformClick, so code subscribes to the SPButton's own Click event. The SPColor
 * and Text properties write through to the inner button, and the colour is mapped to one of four
 * drawable backgrounds.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Misc;
using System.Collections.Generic;
using System;

namespace MiveNia.Mobile.UI.And.Views
{
    class SPButton : FrameLayout
    {
        /// <summary>
        /// Minimum height in dp; Init converts it with AndroidUtils.dp_to_px before applying it to
        /// the inner button.
        /// </summary>
        private const int BUTTON_MIN_HEIGHT = 42;

        private readonly Button _containedButton;
        public Button ContainedButton
        {
            get { return _containedButton; }
        }

        public Color SPColor
        {
            // Write-only; the dictionary indexer throws KeyNotFoundException for any colour other
            // than the four keys in Backgrounds.
            set { _containedButton.SetBackgroundResource(Backgrounds[value]); }
        }

        /// <summary>
        /// The field initializer runs before either constructor body, so the map is ready when the
        /// four-argument constructor sets SPColor.
        /// </summary>
        Dictionary<Color, int> Backgrounds = new Dictionary<Color, int>()
        {
            { Color.Blue, Resource.Drawable.btnFew },
            { Color.Green, Resource.Drawable.btnGreen },
            { Color.Orange, Resource.Drawable.btnOrange },
            { Color.Red, Resource.Drawable.btnRed }
        };

        public SPButton(Context c)
            : base(c)
        {
            _containedButton = new Button(c);
            Init(c);
        }

        public SPButton(Context c, string title, EventHandler onClick, Color color)
            : base(c)
        {
            _containedButton = new Button(c);
            Init(c);

            Text = title;
            SPColor = color;
            // Subscribes on the frame itself; taps land on the inner button, and
            // ContainedButtonClicked forwards them here through PerformClick.
            base.Click += onClick;
        }

        private void Init(Context c)
        {
            // Starts with the same drawable as the Color.Blue entry; SPColor replaces it later if
            // a colour is given.
            _containedButton.SetBackgroundResource(Resource.Drawable.btnFew);
            _containedButton.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            SetPadding(10, 10, 10, 10);
            _containedButton.SetMinHeight(AndroidUtils.dp_to_px(c, BUTTON_MIN_HEIGHT));
            
            AddView(_containedButton);
            _containedButton.SetTextColor(Color.White);
            _containedButton.Click += ContainedButtonClicked;

        }

        private void ContainedButtonClicked(object sender, EventArgs e)
        {
            PerformClick();
        }

        public string Text
        {
            get { return _containedButton.Text; }
            set { _containedButton.Text = value; }
        }
    }
}
