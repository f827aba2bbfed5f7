/*
 * Opens the inventory list and, after base creation, passes two optional intent extras to its list
 * fragment: a location code, and whether inactive items are hidden. When an extra is absent, the
 * fragment's corresponding setting is left unchanged.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Fragments.Inventory;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.Inventory
{
    [Module(
      Title = "Inventory",
      LicenseNames = new[] { "InventoryLookup", "SUB_Essentials" },
      SlideMenuIconResourceID = Resource.Drawable.DynamicsB,
      ListIconResourceID = Resource.Drawable.ic_itemlist,
      SelectedListIconResourceID = Resource.Drawable.ic_itemlist_sel)]
    [Activity(Label = "Inventory List", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize) ]
    public class InventoryListActivity : BOListActivity<InventoryListFrag>
    {
        // Intent extra keys that callers set. InventoryLookupCard reads the same "LocationCode"
        // key.
        public const string LOCATION_CODE = "LocationCode";
        public const string HIDE_INACTIVE_ITEMS = "HIDE_INACTIVE_ITEMS";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Without this extra, the list fragment keeps its current Location.
            if (Intent.HasExtra(LOCATION_CODE))
            {
                _list.Location = Intent.GetStringExtra(LOCATION_CODE);
            }

         

            // Because HasExtra is checked first, GetBooleanExtra's default of true is never used
            // here.
            if(Intent.HasExtra(HIDE_INACTIVE_ITEMS))
            {
                // Hide Inactive items unless caller directs otherwise
                _list.ShouldHideInactiveItems = Intent.GetBooleanExtra(HIDE_INACTIVE_ITEMS, true);
            }
        }
    }

 }
