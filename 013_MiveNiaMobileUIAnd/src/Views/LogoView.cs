/*
 * Builds the login header, which pairs the logo image with a white text block. The text holds the
 * controller's product subtitle on one line and the localized "Version" label with the version
 * number on the next. The text size is 24 on tablets and 16 on other devices.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using Android.Graphics;

using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Login;

namespace MiveNia.Mobile.UI.And.Views
{
	internal class LogoView : LinearLayout
	{
		const int IMAGE_HEIGHT = 220;

		ImageView _logo;
		TextView _productVersion;

		IWindowManager _windowManager;

		private BaseLoginController _loginController;

		public LogoView(Context context, BaseLoginController loginController) : base(context)
		{
			_loginController = loginController;

			_windowManager = context.GetSystemService ("window").JavaCast<IWindowManager> ();

			_logo = new ImageView (context) { 
				LayoutParameters = LayoutParamsFactory.New(true, false, 1)
			};
			_logo.SetImageResource (Resource.Drawable.logo);
			// FitCenter together with adjusted view bounds scales the logo to fit while keeping
			// its aspect ratio.
			_logo.SetScaleType (ImageView.ScaleType.FitCenter);
			_logo.SetAdjustViewBounds (true);

			_productVersion = new TextView (context) {
				LayoutParameters = LayoutParamsFactory.New(true, false, 1),
				Text = _loginController.GetProductSubtitle () + "\n" + ResourceStrings.Version + " " + _loginController.GetVersionNumber(),
				TextSize = AndroidUtils.IsTablet(context) ? 24 : 16,
				Gravity = GravityFlags.End
			};

			_productVersion.SetTextColor (Color.White);

			this.AddView (_logo);
			this.AddView (_productVersion);
		}
	}
}
