/*
 * Shows one inventory item as a tabbed card. InitFrags creates or reuses one fragment per tab and
 * gives the details and notes fragments the shared helper. CreateTabs then reads the item master
 * tab configuration in sequence order and adds a tab for each recognised type, pairing each with a
 * load method that uses the item id in IDCol. The details and notes tabs load the record through
 * the helper's refresh task or through SetIdsAsync. The list tabs set an item number and, where
 * needed, a date limit, then search. UDF fragments gathered in UdfFragList commit on save, reload
 * on cancel and are unhooked on destroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;


using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.SharedConstants.Tabs;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Libraries;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Fragments.Inventory;
using MiveNia.Mobile.UI.And.Misc;

using static MiveNia.Mobile.Bus.ItemMaster.Cols;
using static MiveNia.Mobile.UI.And.Misc.CustomActivityAction;

using Android.Content;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Activities.Inventory
{
    [Module(
    Title = "ItemMaster",
    LicenseNames = new[] { "InventoryLookup", "SUB_Essentials" },
    ListIconResourceID = Resource.Drawable.DynamicsB,
    SlideMenuIconResourceID = Resource.Drawable.DynamicsB,
    EditMenuIconResourceID = Resource.Drawable.EditPencil)]
    [Activity(Label = "Inventory Card", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
     public class InventoryCard : BOCard<InventoryHelper>
    {
        // First entry of the helper's Ids; every tab loader passes it on as the item number or id.
        public string IDCol => _helper.Ids[0];

        [FragProp]
        public InventoryDetailsFrag DetailsFrag { get; set; }
        [FragProp]
        public InventoryWhseFrag WarehouseFrag { get; set; }
        [FragProp]
        public InventoryPurchFrag PurchFrag { get; set; }
        [FragProp]
        public InventorySalesFrag SalesFrag { get; set; }
        // Same fragment type as SalesFrag; LoadHistTabAsync tells it apart by setting Source to
        // "History" and a MinDocDate.
        [FragProp]
        public InventorySalesFrag HistFrag { get; set; }
        [FragProp]
        public InventoryPriceFrag PriceFrag { get; set; }
        [FragProp]
        public InventoryNotesFrag NotesFrag { get; set; }

        // Holds one fragment per UDFs tab that CreateTabs adds; PerformSave, CancelChangesAsync
        // and OnDestroy act on these.
        public List<InventoryUserfieldEditListFrag> UdfFragList { get; set; }
        protected override void InitFrags(Bundle bundle)
        {
            // The ?? keeps any fragment already set on the property and creates one only when it
            // is null.
            DetailsFrag = DetailsFrag ?? new InventoryDetailsFrag();            
            WarehouseFrag = WarehouseFrag ?? new InventoryWhseFrag();
            PurchFrag = PurchFrag ?? new InventoryPurchFrag();
            SalesFrag = SalesFrag ?? new InventorySalesFrag();
            HistFrag = HistFrag ?? new InventorySalesFrag();
            NotesFrag = NotesFrag ?? new InventoryNotesFrag();
            PriceFrag = PriceFrag ?? new InventoryPriceFrag();
        
            // Recreated empty on every InitFrags, so the next CreateTabs treats its first UDFs tab
            // as the primary one.
            UdfFragList = new List<InventoryUserfieldEditListFrag>();

            DetailsFrag.SetHelper(_helper);
            // The notes fragment gets its note column, helper and add-notes permission here,
            // before any tab loads it.
            NotesFrag.NoteColumn = Item_Note;
            NotesFrag.Helper = _helper;
            NotesFrag.HasPermissionToAddNotes = PermissionsController.GetSecurityPermission("Can_Add_Item_Notes", true);
        }

        protected override void CreateTabs(bool isInitialLoad)
        {
            // Only tabs configured for item master records are used, in ascending Sequence order.
            var tabs = Utils.TabManagerTabsInfo.Where(tab => tab.Vals.BO_Type == BO_Types.Item_Master).OrderBy(tab => tab.Vals.Sequence);

            foreach (var tab in tabs)
            {
                // Tab types not listed below are skipped, because the switch has no default
                // branch.
                switch (tab.Vals.Tab_Type)
                {
                    case (int)ItemMasterTabs.UDFsTab:
                        Func<Task> loadTabFunc = null;
                        // Only the first UDFs tab that yields a fragment gets
                        // LoadPrimaryUDFsTabAsync. Later UDFs tabs are added with a null loader.
                        if (!UdfFragList.Any())
                        {
                            loadTabFunc = LoadPrimaryUDFsTabAsync;
                        }

                        var udfFrag = AddUdfTab<InventoryUserfieldEditListFrag, ItemMasterUserFieldEditHelper>(tab, _helper.UdfEditHelper, loadTabFunc, isInitialLoad);
                        // AddUdfTab can return null. In that case nothing is recorded, and the
                        // next UDFs tab still counts as the first.
                        if (udfFrag != null)
                        {
                            UdfFragList.Add(udfFrag);
                            // The first UDF fragment's helper becomes the shared UdfEditHelper,
                            // which LoadPrimaryUDFsTabAsync and CancelChangesAsync use.
                            if (_helper.UdfEditHelper == null)
                            {
                                _helper.UdfEditHelper = udfFrag.Helper;
                            }
                        }
                        break;
                    case (int)ItemMasterTabs.MainTab:
                        AddTab(tab, Resource.Drawable.DynamicsB, DetailsFrag, "DetailsFrag", LoadDetailsTabAsync);
                        break;
                    case (int)ItemMasterTabs.WarehousesTab:
                        AddTab(tab, Resource.Drawable.Warehouse, WarehouseFrag, "WarehouseFrag", LoadWhseTabAsync);
                        break;
                    case (int)ItemMasterTabs.PurchasesTab:
                        // The purchases tab is added only when IsLicensedForModule accepts this
                        // pair of license names.
                        if (LicenseHandler.IsLicensedForModule(new[] { "InventoryLookup", "SUB_Purchasing" }))
                            AddTab(tab, Resource.Drawable.ListScroll, PurchFrag, "PurchFrag", LoadPurchTabAsync);
                        break;
                    case (int)ItemMasterTabs.SalesTab:
                        AddTab(tab, Resource.Drawable.OpenShopping, SalesFrag, "SalesFrag", LoadSalesTabAsync);
                        break;
                    case (int)ItemMasterTabs.HistoryTab:
                        AddTab(tab, Resource.Drawable.ClearShopping, HistFrag, "HistFrag", LoadHistTabAsync);
                        break;
                    case (int)ItemMasterTabs.NotesTab:
                        AddTab(tab, Resource.Drawable.Journal, NotesFrag, "NotesFrag", LoadNotesTabAsync);
                        break;
                    case (int)ItemMasterTabs.PricesTab:
                        AddTab(tab, Resource.Drawable.DollarSign, PriceFrag, "PriceFrag", LoadPriceTabAsync);
                        break;
                }
            }
        }


        public override bool CanEditCard()
        {
            // Editing is offered only when the item master has a UDFs tab.
            return Utils.HasUDFsTab(_helper.BO, BO_Types.Item_Master);
        }

        protected async Task LoadDetailsTabAsync()
        {

            // If a refresh is already running, the loader awaits that task instead of starting a
            // second load of the same ids.
            if (_helper.RefreshTask == null)
            {
                await DetailsFrag.SetIdsAsync(_cancellationTokenSource.Token, IDCol);
            }
            else
            {
                await _helper.RefreshTask;
            }

            // The item counts as not found when no BO is loaded or when the value of its first key
            // column is blank.
            if (_helper.BO == null || string.IsNullOrWhiteSpace(_helper.GetValue(_helper.BO.KeyCols.First().Value)))
            {
                RunOnUiThread(() =>
                {
                  // Without the AttachItem permission the card simply closes. With it, a dialog is
                  // shown whose Close button also finishes the activity.
                  if (SecurityLibrary.AttachItem == false)
                  {
                      Finish();
                  }
                  else
                  {
                      // The "Web Addin" license decides whether the dialog offers to attach the
                      // item.
                      var runActivity = LicenseHandler.IsLicensedForModule("Web Addin");
                      var builder = new AlertDialog.Builder(this);
                      builder.SetMessage(ResourceMessages.InventoryItemNotFound);
                      builder.SetNegativeButton(ResourceControls.Close, (ss, ee) =>
                      {
                          Finish();
                      });

                      if (runActivity) {
                          builder.SetPositiveButton(ResourceControls.AttachItem, (ss, ee) => {
                            var attachItem = new Intent(this, typeof(AttachItem));
                            // The AttachItem activity receives the missing item's number under the
                            // "InventoryCode" extra.
                            attachItem.PutExtra("InventoryCode", _helper.BO.Vals.Item_Number);
                            StartActivity(attachItem);
                          });
                      }
                      else
                      {
                        // Replaces the not-found message, so unlicensed users see only the lookup
                        // alert and the Close button.
                        builder.SetMessage(ResourceMessages.InventoryLookupAlert);
                      }

                      builder.Show();
                  }

                });
            }
        }

        protected async Task LoadWhseTabAsync()
        {
            WarehouseFrag.ItemNumber = IDCol;
            await WarehouseFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
        }

        protected async Task LoadPurchTabAsync()
        {

            PurchFrag.ItemNumber = IDCol;
            int numMonths = 9;
            int.TryParse(PermissionsController.GetSystemSetting("Number_of_Prior_Months_of_Item_Purchases_Shown", "9"), out numMonths);
            // With the default setting "9", MinPODate is nine months before now.
            PurchFrag.MinPODate = DateTime.Now.AddMonths(numMonths * -1);

            // Waits until the fragment's views exist before searching.
            await PurchFrag.ViewsLoaded;
            await PurchFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
        }

        protected async Task LoadSalesTabAsync()
        {

            SalesFrag.ItemNumber = IDCol;
            // SalesFrag and HistFrag differ only by this Source value and by HistFrag's date
            // limit.
            SalesFrag.Source = "Open";

            await SalesFrag.ViewsLoaded;
            await SalesFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
        }

        protected async Task LoadHistTabAsync()
        {
            HistFrag.ItemNumber = IDCol;
            HistFrag.Source = "History";
            int months = 12;

            // An unparsable setting falls back to 12 months. For example, "6" makes MinDocDate six
            // months before now.
            if (!int.TryParse(PermissionsController.GetSystemSetting("Number_of_Months_of_Historical_Documents_Shown", "12"), out months))
            {
                months = 12;
            }
            HistFrag.MinDocDate = DateTime.Now.AddMonths(-months);
            await HistFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
        }

        private async Task LoadPriceTabAsync()
        {
            PriceFrag.ItemNumber = IDCol;
            await PriceFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
        }

        // The notes tab loads the record the same way as the details tab; the notes fragment
        // shares _helper with the details fragment.
        protected async Task LoadNotesTabAsync()
        {
            if (_helper.RefreshTask == null)
            {
                await DetailsFrag.SetIdsAsync(_cancellationTokenSource.Token, IDCol);
            }
            else
            {
                await _helper.RefreshTask;
            }
        }

        protected async Task LoadPrimaryUDFsTabAsync()
        {
            // The item number must be set on the UDF helper before any preload. The preload itself
            // runs only when _shouldLoadUDFs is set.
            _helper.UdfEditHelper.ItemNum = _helper.BO.Vals.Item_Number;
            if (_shouldLoadUDFs)
            {
                await _helper.UdfEditHelper.PreloadAsync(true);
            }
        }

        protected override string GetEditMenuItemName(ModuleAttribute moduleAttribute)
        {
            return MiveNia.Mobile.Localization.Device.PCL.ResourceControls.EditItemUDFs;
        }

        public override bool PerformSave()
        {
            // Every UDF fragment commits its pending edits before the base save runs.
            UdfFragList.ForEach(frag => frag.CommitChanges());
            return base.PerformSave();
        }

        public override async Task CancelChangesAsync()
        {
            await base.CancelChangesAsync();
            // After the base cancel, cached UDF values are cleared and reloaded, so edited user
            // fields show their stored values again.
            if (_helper.UdfEditHelper != null)
            {
                _helper.UdfEditHelper.UserFieldValues = null;
                await _helper.UdfEditHelper.PreloadAsync(true);
            }
        }

        protected override void OnDestroy()
        {
            // Detaches FragOnSelectionRequested from every UDF fragment before the base teardown.
            UdfFragList.ForEach(frag => frag.SelectionRequested -= FragOnSelectionRequested);
            base.OnDestroy();
        }
    }
}
