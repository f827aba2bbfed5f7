/*
 * Shows the active login connection as a bordered row that lets the user pick another connection
 * or create or edit one. The name button and the chevron both open a list dialog built from the
 * controller's Connections, and choosing an item makes that connection active. The settings button
 * uses its own touch handling to show a pressed look and then opens an action dialog whose choices
 * call the editCurrentConnection callback. Both dialogs are blocked while an unsynced offline
 * database is pending or after SetEnabled(false). The shown name changes only when ReloadUI is
 * called.
 */
using System;
using System.Linq;

using Android.App;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Content;
using Android.Content.Res;
using Android.Text;
using Android.Util;

using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core;
using MiveNia.Core.Login;
using MiveNia.Mobile.PresenterLogic.Login;

namespace MiveNia.Mobile.UI.And.Views
{
	internal class ConnectionView : RelativeLayout, View.IOnTouchListener
	{
		const int MIN_HEIGHT = 60;
		/// <summary>
		/// Width in dp of the inner container that holds the row. The outer view is 400 dp wide.
		/// </summary>
		const int MAX_WIDTH = 390;
		/// <summary>
		/// Height in dp of the row, the left border strip and the spacer.
		/// </summary>
		const int CONTAINER_LAYOUT_HEIGHT = 50;

		private Button _chooseConnection;
		private BaseLoginController _loginController;
		private Button _editConnection;
		private LinearLayout _buttons;

		private Action<bool> _editCurrentConnection;

		/// <summary>
		/// True only when an unsynced offline database exists and has a non-empty connection name.
		/// While it holds, both dialogs refuse to open, so the user cannot switch away from or edit
		/// that connection.
		/// </summary>
		private bool IsOfflineConnection
		{
			get
			{
				return PresenterLogic.Sync.Synchronization.HasUnsyncedOfflineDB && !string.IsNullOrEmpty(PresenterLogic.Sync.Synchronization.UnsyncedOfflineConnectionName);
			}
		}

		public ConnectionView(Context c, BaseLoginController loginController, Action<bool> editCurrentConnection) : base(c)
		{
			// Alpha 100 of 255 gives a semi-transparent white. It is used for the outer stroke and
			// for the left border strip.
			Color borderColor = Color.Argb (100, Color.White.R, Color.White.G, Color.White.B);

			_editCurrentConnection = editCurrentConnection;
			_loginController = loginController;

			LinearLayout backgroundViews = new LinearLayout (c) {
				Orientation = Orientation.Vertical,
				LayoutParameters = new ViewGroup.LayoutParams (AndroidUtils.dp_to_px (c, MAX_WIDTH), AndroidUtils.dp_to_px (c, CONTAINER_LAYOUT_HEIGHT))
			};

			backgroundViews.SetGravity (GravityFlags.CenterHorizontal);

			_buttons = new LinearLayout (c) {
				Orientation = Orientation.Horizontal,
				LayoutParameters = new ViewGroup.LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent)
			};

			_chooseConnection = new Button (c) {
				LayoutParameters = LayoutParamsFactory.New(false, true, 1),
				Gravity = GravityFlags.CenterVertical | GravityFlags.Left
			};

			_chooseConnection.SafeSetBackground(new ColorDrawable(loginController.BackgroundColor));
			// A ColorStateList uses the first state that matches. Pressed text turns dim gray, and
			// enabled or disabled text uses the tint color. Disabled text therefore does not
			// change color, and SetEnabled shows the disabled state through alpha instead.
			_chooseConnection.SetTextColor (new ColorStateList(new int[][] {
				new int[]{global::Android.Resource.Attribute.StatePressed},
				new int[]{global::Android.Resource.Attribute.StateEnabled},
				new int[]{-global::Android.Resource.Attribute.StateEnabled},
			}, new int[]{Color.DimGray,loginController.TintColor,loginController.TintColor}));
			_chooseConnection.SetTextSize (ComplexUnitType.Dip, 26);
			_chooseConnection.SetSingleLine (true);
			_chooseConnection.Ellipsize = TextUtils.TruncateAt.Middle;
			_chooseConnection.Click += ChooseConnection;

			// The chevron has a transparent background and sends its clicks to the same handler as
			// the name button, so tapping either one opens the connection list.
			var chevron = new Button (c) {
				Text = "▾",
				Background = new ColorDrawable (Color.Transparent),
				LayoutParameters = new RelativeLayout.LayoutParams (global::Android.Views.ViewGroup.LayoutParams.WrapContent, global::Android.Views.ViewGroup.LayoutParams.WrapContent),
				Gravity = GravityFlags.CenterVertical
			};
			chevron.Click += ChooseConnection;
			chevron.SetTextSize (ComplexUnitType.Dip, 26);
			chevron.SetTextColor(new ColorStateList(new int[][] {
				new int[]{global::Android.Resource.Attribute.StatePressed},
				new int[]{global::Android.Resource.Attribute.StateEnabled},
				new int[]{-global::Android.Resource.Attribute.StateEnabled},
			}, new int[]{Color.DimGray,loginController.TintColor,loginController.TintColor}));

			_editConnection = new Button (c) {
				LayoutParameters = new RelativeLayout.LayoutParams (AndroidUtils.dp_to_px(c, 35), AndroidUtils.dp_to_px(c, 35)),
				Gravity = GravityFlags.CenterVertical
			};
			var rule = _editConnection.LayoutParameters as RelativeLayout.LayoutParams;
			rule.AddRule (LayoutRules.CenterVertical);

			_editConnection.SetBackgroundResource (Resource.Drawable.login_settings);
			// This listener consumes every touch on the settings button, so the Click handler
			// below runs only through PerformClick in OnTouch.
			_editConnection.SetOnTouchListener(this);
			_editConnection.Enabled = true;
			_editConnection.Click += (object sender, EventArgs args) => {
				OnShowServerOptionsPrompt(sender, args);
			};

			RelativeLayout flip = new RelativeLayout (c) {
				LayoutParameters = new RelativeLayout.LayoutParams (LayoutParams.WrapContent, LayoutParams.MatchParent)
			};

			flip.AddView (_editConnection);

			var flip_rule = flip.LayoutParameters as RelativeLayout.LayoutParams;
			flip_rule.AddRule (LayoutRules.CenterInParent);

			// These padding values are raw pixels, not dp, so the gap around the settings icon
			// varies with screen density.
			flip.SetPadding(20, 0, 20, 0);

			RelativeLayout leftSquare = new RelativeLayout (c) {
				LayoutParameters = new RelativeLayout.LayoutParams (AndroidUtils.dp_to_px (c, 2), AndroidUtils.dp_to_px (c, CONTAINER_LAYOUT_HEIGHT))
			};
			leftSquare.SafeSetBackground (new ColorDrawable (borderColor));

			RelativeLayout centerButtonBorder = new RelativeLayout (c) {
				LayoutParameters = new RelativeLayout.LayoutParams (AndroidUtils.dp_to_px (c, 2), AndroidUtils.dp_to_px (c, CONTAINER_LAYOUT_HEIGHT))
			};
			centerButtonBorder.SafeSetBackground (new ColorDrawable (Color.Transparent));

			_buttons.AddView (_chooseConnection);
			_buttons.AddView (chevron);
			_buttons.AddView(leftSquare);
			_buttons.AddView (centerButtonBorder);
			_buttons.AddView (flip);

			backgroundViews.AddView (_buttons);

			AddView (backgroundViews);

			SetPadding (10, 10, 10, 10);

			LayoutParameters = new RelativeLayout.LayoutParams (AndroidUtils.dp_to_px (c, 400), LayoutParams.WrapContent) {
				LeftMargin = 30, TopMargin = 15, RightMargin = 30, BottomMargin = 15
			};

			// Both gradient stops use the same color, so the background is a solid fill. The
			// drawable is a GradientDrawable so it can carry the 2 dp border stroke.
			GradientDrawable background = new GradientDrawable(GradientDrawable.Orientation.BottomTop, new int[] { (int)loginController.BackgroundColor, (int)loginController.BackgroundColor });
			background.SetStroke(AndroidUtils.dp_to_px(c, 2), borderColor);

			this.SafeSetBackground (background);

			// Fills the name button with the active connection name once at construction. Later
			// changes need another ReloadUI call.
			ReloadUI ();
		}

		/// <summary>
		/// Checks _buttons.Enabled rather than the sender's own state. The chevron is never
		/// disabled itself, so this check is what blocks it after SetEnabled(false).
		/// </summary>
		void ChooseConnection (object sender, EventArgs e)
		{
			if (IsOfflineConnection || !_buttons.Enabled)
				return;

			var alert = new AlertDialog.Builder (_chooseConnection.Context);

			alert.SetTitle (ResourceStrings.SelectConnection);

			// Dialog items follow the order of Connections, so the index that ClickedItem receives
			// maps back to the same list.
			alert.SetItems (_loginController.Connections.Select (con => con.Name).ToArray(), ClickedItem);

			alert.Show ();
		}

		void OnShowServerOptionsPrompt (object sender, EventArgs e)
		{
			if (IsOfflineConnection || !_buttons.Enabled)
				return;

			ShowServerOptionsPrompt();
		}

		/// <summary>
		/// Create always calls the callback with true, and Edit calls it with false. Edit is
		/// offered only when the comparer finds the active connection is not the demo connection.
		/// Cancel just closes the dialog.
		/// </summary>
		private void ShowServerOptionsPrompt()
		{
			var comparer = new BaseLoginController.ConnectionComparer ();

			var dialogBuilder = new AlertDialog.Builder (_editConnection.Context);
			dialogBuilder.SetTitle (ResourceStrings.ChooseAnAction);
			dialogBuilder.SetPositiveButton (ResourceStrings.CreateNew, (object obj, DialogClickEventArgs args) => {
				_editCurrentConnection.Invoke(true);
			});
			if(!comparer.Equals(_loginController.GetActiveConnection (), ConnectionFactory.Instance.GetDemoConnection ())){
				dialogBuilder.SetNeutralButton (ResourceStrings.EditConnection, (object obj, DialogClickEventArgs args) => {
					_editCurrentConnection.Invoke(false);
				});
			}
			dialogBuilder.SetNegativeButton (ResourceControls.Cancel, (object obj, DialogClickEventArgs args) => {
			});

			dialogBuilder.Show ();
		}

		void ClickedItem (object sender, DialogClickEventArgs args)
		{
			// args.Which is the position of the tapped item in the list shown by ChooseConnection.
			// This does not call ReloadUI, so the label is refreshed only if the caller does that.
			_loginController.SetActiveConnection(_loginController.Connections[args.Which]);
		}

		public void ReloadUI()
		{
			_chooseConnection.Text = _loginController.ActiveConnectionName ?? "";
		}

		/// <summary>
		/// GetHitRect gives the view's bounds in its parent's coordinates, and the event
		/// coordinates are local, so adding Left and Top converts them. For example, with a rect of
		/// 300–335 by 10–45 and a touch at local (20, 15), the point is (320, 25), which is inside.
		/// </summary>
		public bool OnTouch (View v, MotionEvent e)
		{
			Rect viewRect = new Rect ();
			v.GetHitRect (viewRect);

			int touch_x = (int)(viewRect.Left + e.GetX ());
			int touch_y = (int)(viewRect.Top + e.GetY ());

			bool hovering = viewRect.Contains(touch_x, touch_y);

			if (hovering) {
				// While the finger stays over the button, multiplying by dim gray darkens the
				// icon. The filter is cleared as soon as the finger moves outside.
				v.Background.SetColorFilter(Color.DimGray, PorterDuff.Mode.Multiply);
			} else {
				v.Background.ClearColorFilter ();
			}

			if (e.Action == MotionEventActions.Up) {

				v.Background.ClearColorFilter ();

				if (hovering) {
					// A click fires only if the finger is lifted inside the button, so a drag off
					// the button cancels it.
					v.PerformClick();
				}
			}

			// Returning true consumes the whole gesture, including Down, so later Move and Up
			// events keep arriving here.
			return true;
		}

		public void SetEnabled(bool enabled)
		{
			// Alpha is applied to the _buttons container, so every child, including the chevron
			// and the border strip, fades to half opacity when the view is disabled.
			var alpha = enabled ? 1f : .5f;

			_buttons.Enabled = enabled;
			_chooseConnection.Enabled = enabled;
			_editConnection.Enabled = enabled;
			_buttons.Alpha = alpha;
		}
	}
}
