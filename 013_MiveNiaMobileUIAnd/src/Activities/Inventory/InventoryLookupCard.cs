/*
 * Inventory lookup card with an items tab and an optional vendor items tab. The items fragment is
 * filtered by the "LocationCode" intent extra, or by an empty string when the extra is absent. The
 * vendor tab appears only when the Vendor_Item_Searching system setting is on and the app is not
 * offline. Both fragments are created in InitFrags, even when the vendor tab is not shown.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using AndroidX.Fragment.App;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Fragments.Inventory;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Core.Framework;


namespace MiveNia.Mobile.UI.And.Activities.Inventory
{
    [Module(
     Title = "Inventory",
     LicenseNames = new[] { "InventoryLookup", "SUB_Essentials" },
     ListIconResourceID = Resource.Drawable.ic_itemlist,
     SelectedListIconResourceID = Resource.Drawable.ic_itemlist_sel,
     SlideMenuIconResourceID = Resource.Drawable.DynamicsB)]
    [Activity(Label = "Inventory List", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class InventoryLookupCard : LookupCard
    {
        [FragProp]
        public InventoryListFrag InventoryFrag { get; set; }
        [FragProp]
        public InventoryVendorListFrag VendorFrag { get; set; }

        protected override void InitFrags(Bundle bundle)
        {
            InventoryFrag = InventoryFrag ?? new InventoryListFrag();
            // An empty string stands in for a missing extra, so Location is never null here.
            InventoryFrag.Location = Intent.GetStringExtra("LocationCode") ?? string.Empty;
            VendorFrag = VendorFrag ?? new InventoryVendorListFrag();
        }

        protected override void CreateTabs(bool isInitialLoad)
        {
            // The items tab is always added. Its title comes from the resources and no load
            // function is passed.
            AddTab(ResourceControls.ItemsTab, Resource.Drawable.DynamicsB, InventoryFrag, "InventoryFrag");

            // Both conditions are needed: the setting must be enabled and the app must be online.
            if(PermissionsController.GetSystemSetting("Vendor_Item_Searching", false) && !MiveNia.Core.Framework.App.IsOffline)
                AddTab(ResourceControls.VendorItemsTab, Resource.Drawable.DynamicsB, VendorFrag, "VendorFrag");
        }
    }
}
