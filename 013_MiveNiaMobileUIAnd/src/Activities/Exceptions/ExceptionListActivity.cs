/*
 * Shows the stored error list in a single fragment. On creation it reuses a fragment the fragment
 * manager already holds in the main container, as happens after a restart, and adds a new one only
 * when none is found, so a restored activity does not stack a second copy.
 */
using Android.App;
using MiveNia.Mobile.UI.And.Activities;
using AndroidX.Fragment.App;
using MiveNia.Mobile.UI.And.Fragments.Exceptions;

namespace MiveNia.Mobile.UI.And.Activities.Exceptions
{
	[Activity(Label = "Errors", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
	public class ExceptionListActivity : SPFragmentActivity
    {
        private ExceptionListFrag _exceptionFrag;

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);

            _exceptionFrag = SupportFragmentManager.FindFragmentById(_mainContents.Id) as ExceptionListFrag;
            bool isNewFrag = _exceptionFrag == null;
            if (isNewFrag)
                _exceptionFrag = new ExceptionListFrag();
            // The title comes from the fragment, whether it was reused or newly made.
            Title = _exceptionFrag.Title;

            if (isNewFrag)
            {
                var ft = SupportFragmentManager.BeginTransaction();
                ft.Add(_mainContents.Id, _exceptionFrag);
                ft.Commit();
            }
		}
    }
}
