/*
 * Lists CRM contacts through BOListActivity with the CRM contact list fragment, and suppresses its
 * options menu when launched with a true "IsEditing" extra.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.CRMContacts
{
    [Module(Title = "CRMContacts", LicenseNames = new[] { "CustomerLookup", "SUB_CRM" }, SlideMenuIconResourceID = Resource.Drawable.folderusers, ListIconResourceID = Resource.Drawable.list_icon_user, SelectedListIconResourceID = Resource.Drawable.list_icon_user_selected, RequiresMiveNiaInstall = true)]
    [Activity(Label = "CRMContact List", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class CRMContactListActivity : BOListActivity<CRMContactListFrag>
    {
        // True means the options menu is suppressed. It is set only from the IsEditing extra and
        // stays false without it.
        private bool _shouldShowMenu;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The null-conditional tolerates a missing intent. The comparison with true is needed
            // because the expression is a bool? there.
            if (Intent?.HasExtra("IsEditing") == true)
            {
                _shouldShowMenu = Intent.GetBooleanExtra("IsEditing", false);
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (_shouldShowMenu)
            {
                // Returning false tells Android not to show the menu, and skipping base means no
                // items are built.
                return false;
            }

            return base.OnCreateOptionsMenu(menu);
        }
    }
}
