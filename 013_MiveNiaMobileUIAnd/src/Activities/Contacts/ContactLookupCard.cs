/*
 * Builds a contact lookup card with a customer contacts tab. A CRM contacts tab is added when the
 * SQL product is GP, the CRM-contacts permission is granted and the CRM module is licensed.
 * InitFrags keeps any fragment already held in the FragProp properties, creates the missing ones
 * and sets each list's display mode. CreateTabs then registers the fragments as tabs, each under a
 * tag string equal to its property name.
 */
namespace MiveNia.Mobile.UI.And.Activities.Contacts
{
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.OS;
    using MiveNia.Core.Attributes;
    using Localization = MiveNia.Mobile.Localization.Device.PCL;
    using MiveNia.Mobile.PresenterLogic.Licensing;
    using MiveNia.Mobile.PresenterLogic;
    using MiveNia.Mobile.PresenterLogic.Misc;
    using MiveNia.Mobile.UI.And.Fragments.Contacts;
    using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
    using MiveNia.Mobile.UI.And.Misc;
    using AndroidX.Fragment.App;

    [Module(
        Title = "Contacts",
        LicenseNames = new[] { "CustomerLookup", "SUB_Essentials" },
        SlideMenuIconResourceID = Resource.Drawable.tab_contact,
        ListIconResourceID = Resource.Drawable.IconContactList,
        SelectedListIconResourceID = Resource.Drawable.IconContactListSelected)]
    [Activity(Label = "Contact Lookup Card", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class ContactLookupCard : LookupCard
    {
        [FragProp]
        public ContactListFrag CustomerContactsFrag { get; set; }

        [FragProp]
        public CRMContactListFrag CRMContactsFrag { get; set; }

        protected override void InitFrags(Bundle bundle)
        {
            // Only null properties get new fragments. The display mode is set on both paths, so a
            // kept fragment is reset to Header.
            CustomerContactsFrag = CustomerContactsFrag ?? new ContactListFrag();
            CustomerContactsFrag.CurrentMode = ContactListFrag.DisplayMode.Header;

            CRMContactsFrag = CRMContactsFrag ?? new CRMContactListFrag();
            // CRM contacts are listed by prospect number, not in header mode.
            CRMContactsFrag.CurrentMode = CRMContactListFrag.DisplayMode.ProspectNumber;
        }

        protected override void CreateTabs(bool isInitialLoad)
        {
            AddTab(
                    Localization.ResourceControls.CustomerContactsTab,
                    Resource.Drawable.tab_contact,
                    CustomerContactsFrag,
                    "CustomerContactsFrag");

            // All three checks must pass. The permission lookup passes false as its fallback.
            if (MobileService.CurrentSqlProduct == SqlProduct.GP
                    && PermissionsController.GetSecurityPermission<bool>("Include_CRM_Contacts_In_Contact_Lookup", false)
                    && LicenseHandler.IsLicensedForModule("CustomerLookup", "SUB_CRM"))
            {
                AddTab(
                    Localization.ResourceControls.CRMContactsTab,
                    Resource.Drawable.tab_contact_crm,
                    CRMContactsFrag,
                    "CRMContactsFrag");
            }
        }
    }
}
