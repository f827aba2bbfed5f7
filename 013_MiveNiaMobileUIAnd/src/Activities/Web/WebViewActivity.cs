/*
 * Shows a web page in a WebViewFrag, taking the URL, the title and whether action bar items appear
 * from intent extras, and reusing a fragment the framework restored.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using MiveNia.Mobile.UI.And.Fragments;

namespace MiveNia.Mobile.UI.And.Activities.Web
{
	[Activity(Label = "Web View", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
	public class WebViewActivity : SPFragmentActivity
	{
		public const string URL_TAG = "url";
		public const string TITLE_TAG = "title";

		public const string SHOULD_SHOW_MENU_TAG = "shouldShowMenu";

		protected WebViewFrag _webFrag;

		bool _shouldShowMenu;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Without a url extra, the fragment is given an empty string.
			string url = string.Empty;
			if (Intent.HasExtra(URL_TAG))
				url = Intent.GetStringExtra(URL_TAG);
			if (Intent.HasExtra(TITLE_TAG))
				Title = Intent.GetStringExtra(TITLE_TAG);

			// The menu shows unless the caller passes false.
			_shouldShowMenu = Intent.GetBooleanExtra(SHOULD_SHOW_MENU_TAG, true);

			// A recreated screen gets back the page the framework restored in its container.
			_webFrag = SupportFragmentManager.FindFragmentById(_mainContents.Id) as WebViewFrag;
			if (_webFrag == null)
			{
				_webFrag = new WebViewFrag();
				var tx = SupportFragmentManager.BeginTransaction();
				tx.Add(_mainContents.Id, _webFrag);
				tx.Commit();
			}
            // Set on both new and restored fragments, so the URL from the current intent always
            // replaces any earlier one.
            _webFrag.RequestedUrl = url;
		}

		protected override void ConfigureActionBarItems(IMenu menu)
		{
			// When the flag is false the base items are not added, so the action bar gets none
			// from this class.
			if (_shouldShowMenu)
				base.ConfigureActionBarItems(menu);
		}
	}
}
