/*
 * Shows the contact list fragment and picks its display mode from saved state first, then from the
 * launching intent, and otherwise uses Header. The mode is written back on state save, so it
 * survives recreation. An IsEditing extra suppresses the options menu.
 */
namespace MiveNia.Mobile.UI.And.Activities.Contacts
{
    using System;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;
    using MiveNia.Core.Attributes;
    using MiveNia.Mobile.PresenterLogic;
    using MiveNia.Mobile.UI.And.Fragments.Contacts;

    [Module(
        Title = "Contacts",
        LicenseNames = new[] { "CustomerLookup", "SUB_Essentials" },
        SlideMenuIconResourceID = Resource.Drawable.tab_contact,
        ListIconResourceID = Resource.Drawable.IconContactList,
        SelectedListIconResourceID = Resource.Drawable.IconContactListSelected)]
    [Activity(Label = "Contact List", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class ContactListActivity : BOListActivity<ContactListFrag>
    {
        // False unless the launching intent carries an IsEditing extra.
        bool _isEditing;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Header applies only when neither the bundle nor the intent holds a Mode entry.
            if ((bundle == null || !bundle.ContainsKey("Mode"))
                && !(this.Intent != null && this.Intent.HasExtra("Mode")))
            {
                _list.CurrentMode = ContactListFrag.DisplayMode.Header;
            }
            else
            {
                ContactListFrag.DisplayMode mode;
                if (bundle != null && bundle.ContainsKey("Mode"))
                {
                    // An unparsable string leaves mode at the enum's default value, since TryParse
                    // sets its out value to default on failure.
                    Enum.TryParse(bundle.GetString("Mode"), out mode);
                }
                else if (this.Intent != null && this.Intent.HasExtra("Mode"))
                {
                    Enum.TryParse(this.Intent.GetStringExtra("Mode"), out mode);
                }
                else
                {
                    mode = ContactListFrag.DisplayMode.Header;
                }
                _list.CurrentMode = mode;
            }

            if (this.Intent?.HasExtra("IsEditing") ?? false)
            {
                _isEditing = this.Intent.GetBooleanExtra("IsEditing", false);
            }
            
        }

        public override bool OnCreateOptionsMenu(global::Android.Views.IMenu menu)
        {
            // Returning false keeps Android from showing the options menu while editing.
            if (_isEditing) return false;

            return base.OnCreateOptionsMenu(menu);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // The enum name stored here is what the Enum.TryParse in OnCreate reads back.
            outState.PutString("Mode", _list.CurrentMode.ToString());
        }
    }
}
