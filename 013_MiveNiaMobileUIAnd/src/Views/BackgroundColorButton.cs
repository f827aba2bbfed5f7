/*
 * Creates a full-width button tinted with Utils.BackgroundColor. State lists make a pressed button
 * a translucent fill with colored text and an idle one a solid fill with white text. The height is
 * at least buttonHeight dp, 62 by default. The click handler, and the tag when it is not blank,
 * are attached before the button is returned.
 */
using System;
using Android.Content;
using Android.Webkit;
using Android.Widget;
using MiveNia.Mobile.PresenterLogic.Misc;
using Android.Graphics.Drawables;
using Android.Graphics;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
    public static class BackgroundColorButton
    {
		#region private fields
		const int BUTTON_MIN_HEIGHT = 62;
		#endregion

		#region public methods
		public static Button GetButton(
			Context context,
			string title,
			EventHandler onClick,
			string tag = null,
			int buttonHeight = BUTTON_MIN_HEIGHT)
		{
			var color = Utils.BackgroundColor;
			var button = new Button(context) { LayoutParameters = new Android.Widget.LinearLayout.LayoutParams(Android.Widget.LinearLayout.LayoutParams.MatchParent, Android.Widget.LinearLayout.LayoutParams.WrapContent) };
			button.SetMinHeight(AndroidUtils.dp_to_px(context, buttonHeight));
			button.SetPadding(0x0A, 0x0A, 0x0A, 0x0A);
			var drawableState = new StateListDrawable();
			var focussed = new int[] { global::Android.Resource.Attribute.StateEnabled };
			var unfocussed = new int[] { global::Android.Resource.Attribute.StatePressed };
			// Alpha 100 out of 255 makes the pressed fill about 39% opaque over whatever lies
			// behind the button.
			Color focussedColor = Color.Argb(100, color.R, color.G, color.B);

			var defaultStateDrawable = new GradientDrawable(GradientDrawable.Orientation.BottomTop,
				new Int32[] { color, color });
			defaultStateDrawable.SetStroke(AndroidUtils.dp_to_px(context, 4), Color.Transparent);
			defaultStateDrawable.SetShape(ShapeType.Rectangle);
			defaultStateDrawable.SetCornerRadius(24);

			var selectedStateDrawable = new GradientDrawable(GradientDrawable.Orientation.BottomTop,
				new Int32[] { focussedColor, focussedColor });
			selectedStateDrawable.SetStroke(AndroidUtils.dp_to_px(context, 4), focussedColor);
			selectedStateDrawable.SetShape(ShapeType.Rectangle);
			selectedStateDrawable.SetCornerRadius(24);

			// The pressed state is added first because a state list uses the first entry that
			// matches. A pressed button is also enabled, so reversing the order would never show
			// the pressed look.
			drawableState.AddState(unfocussed, selectedStateDrawable);
			drawableState.AddState(focussed, defaultStateDrawable);

			button.SafeSetBackground(drawableState);

			// The same first-match order applies here: pressed text takes the full background
			// color, and other enabled text is white.
			var textColorStateList = new Android.Content.Res.ColorStateList(new int[][] { unfocussed, focussed },
				new int[] { color, Color.White });
			button.SetTextColor(textColorStateList);

			button.Text = title;
			button.Click += onClick;
			if (!string.IsNullOrWhiteSpace(tag))
				button.Tag = tag;

			return button;
		}

		#endregion
	}
}
