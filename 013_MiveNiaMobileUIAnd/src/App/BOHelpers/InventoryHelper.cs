/*
 * Sets up how an inventory item record is shown, looked up and saved in the mobile app. The
 * constructor registers captions and display formats for the item's columns. The ID column,
 * fetcher and title column tell the base helper how to load one item. SecondaryLookup starts three
 * independent lookups at once, which fill the quantity fields, the next expected receipt date and
 * the primary vendor details from other lists. The card saves only changed user field values,
 * while SaveNote saves the whole serialized item, online or through offline storage, and then
 * reloads it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.UI.And.App.BOHelpers {

    public class InventoryHelper : BOHelper<ItemMaster, ItemMaster_List, PresenterLogic.EditLists.UserFieldEditHelpers.ItemMasterUserFieldEditHelper>, ICardHelper, IBOHelper, INoteHelper {
        public InventoryHelper() {
            // Quantity format with thousands separators and up to five optional decimals, so
            // 1234.5 shows as "1,234.5", 2 shows as "2" and 0 shows as "0".
            var qtyFormat = "{0:#,##0.#####}";

            Columns[ItemMaster.Cols.Item_Description] = new ColumnHelper(ItemMaster.Cols.Item_Description) {
                Caption = ResourceStrings.Description
            };
            Columns[ItemMaster.Cols.Item_Type] = new ColumnHelper(ItemMaster.Cols.Item_Type) {
                Caption = ResourceStrings.Type
            };
            Columns[ItemMaster.Cols.Item_Class_Code] = new ColumnHelper(ItemMaster.Cols.Item_Class_Code) {
                Caption = ResourceStrings.Code
            };

            // The six user field list captions come from GpUdfUtils.Captions under the keys
            // ItemUDF1 to ItemUDF6, not from ResourceStrings.
            Columns[ItemMaster.Cols.UDF_List_1] = new ColumnHelper(ItemMaster.Cols.UDF_List_1) {
                Caption = GpUdfUtils.Captions["ItemUDF1"]
            };
            Columns[ItemMaster.Cols.UDF_List_2] = new ColumnHelper(ItemMaster.Cols.UDF_List_2) {
                Caption = GpUdfUtils.Captions["ItemUDF2"]
            };
            Columns[ItemMaster.Cols.UDF_List_3] = new ColumnHelper(ItemMaster.Cols.UDF_List_3) {
                Caption = GpUdfUtils.Captions["ItemUDF3"]
            };
            Columns[ItemMaster.Cols.UDF_List_4] = new ColumnHelper(ItemMaster.Cols.UDF_List_4) {
                Caption = GpUdfUtils.Captions["ItemUDF4"]
            };
            Columns[ItemMaster.Cols.UDF_List_5] = new ColumnHelper(ItemMaster.Cols.UDF_List_5) {
                Caption = GpUdfUtils.Captions["ItemUDF5"]
            };
            Columns[ItemMaster.Cols.UDF_List_6] = new ColumnHelper(ItemMaster.Cols.UDF_List_6) {
                Caption = GpUdfUtils.Captions["ItemUDF6"]
            };

            Columns[ItemMaster.Cols.On_Hand] = new ColumnHelper(ItemMaster.Cols.On_Hand) {
                Caption = ResourceStrings.OnHand,
                Format = qtyFormat
            };
            Columns[ItemMaster.Cols.Allocated] = new ColumnHelper(ItemMaster.Cols.Allocated) {
                Caption = ResourceStrings.Allocated,
                Format = qtyFormat
            };
            Columns[ItemMaster.Cols.Back_Ordered] = new ColumnHelper(ItemMaster.Cols.Back_Ordered) {
                Caption = ResourceStrings.Backordered,
                Format = qtyFormat
            };
            Columns[ItemMaster.Cols.Available] = new ColumnHelper(ItemMaster.Cols.Available) {
                Caption = ResourceStrings.Available,
                Format = qtyFormat
            };
            Columns[ItemMaster.Cols.Ordered] = new ColumnHelper(ItemMaster.Cols.Ordered) {
                Caption = ResourceStrings.OnOrder,
                Format = qtyFormat
            };

            Columns[ItemMaster.Cols.List_Price] = new CurrencyColumnHelper(ItemMaster.Cols.List_Price) {
                Caption = ResourceStrings.ListPrice
            };
            // These cost columns set no Caption, so they keep whatever caption
            // CurrencyColumnHelper gives them by default.
            Columns[ItemMaster.Cols.Cost] = new CurrencyColumnHelper(ItemMaster.Cols.Cost);
            Columns[ItemMaster.Cols.Average_Cost] = new CurrencyColumnHelper(ItemMaster.Cols.Average_Cost);
            Columns[ItemMaster.Cols.Current_Cost] = new CurrencyColumnHelper(ItemMaster.Cols.Current_Cost);
            Columns[ItemMaster.Cols.Standard_Cost] = new CurrencyColumnHelper(ItemMaster.Cols.Standard_Cost);

            Columns[ItemMaster.Cols.Next_Expected_Receipt] = new DateColumnHelper(ItemMaster.Cols.Next_Expected_Receipt);
            Columns[ItemMaster.Cols.Selling_U_of_M] = new ColumnHelper(ItemMaster.Cols.Selling_U_of_M) {
                Caption = ResourceStrings.SellingUofM
            };
        }

        /// <summary>
        /// A single instance, created once and then filled in place by LookupVendorDetails; it
        /// stays unfilled when vendor information is hidden or the app is offline.
        /// </summary>
        public VendorItem PrimaryVendorItem { get; } = new VendorItem();

        /// <summary>
        /// The item number alone identifies an item, and the lookups below compare it against
        /// ids[0].
        /// </summary>
        public override List<BusinessColumn> IDCols {
            get { return new List<BusinessColumn> { ItemMaster.Cols.Item_Number }; }
        }
        public override DataFetcher Fetcher {
            get { return new DataFetcher(MobileService.SVC.GetItemMasterList); }
        }
        public BusinessColumn TitleColumn {
            get { return ItemMaster.Cols.Item_Number; }
        }

        /// <summary>
        /// The card saves only the item's user fields: the changed values, or null when there is no
        /// user field edit helper.
        /// </summary>
        protected override SaveResult SaveAndDeserializeBO() {
            return new PresenterLogic.SaveHelpers.ItemMasterSaveHelper(BO).SaveUdfsAndReloadItem(UdfEditHelper?.ChangedUserFieldValues.Values.ToArray());
        }

        public bool ShowVendorInformation {
            // The permission defaults to false, so vendor details are shown only when the
            // permission is granted.
            get { return PermissionsController.GetSecurityPermission<bool>("Show_Vendor_Information_In_Properties", false); }
        }

        public override async Task SecondaryLookup(params string[] ids) {
            // Each lookup is started before any is awaited, so the three run together; they write
            // different columns, so their order of completion does not matter, and WhenAll
            // rethrows if any of them faults.
            var qty = LookupQuantities(ids);
            var nextExpected = LookupNextExpectedReciept(ids);
            var vendor = LookupVendorDetails(ids);
            await Task.WhenAll(qty, nextExpected, vendor);
        }

        private async Task LookupQuantities(string[] ids) {
            // Matches rows on the item number and an exact Warehouse value; only the first row of
            // the first page of 25 is used.
            var where = new SqlWhere(InventoryLookup.Cols.Item_Number, "=", ids[0]);
            where.And(InventoryLookup.Cols.Warehouse, "=", string.Empty);

            var puller = await MiveNia.Mobile.PresenterLogic.Misc.Utils.SetupDataPullerAsync<InventoryLookup, InventoryLookup_List>(where.Serialize(), MobileService.SVC.GetInventoryLookupList, this.CancelToken, pageSize: 25);
            // When nothing matches, a new InventoryLookup stands in, so the five quantity columns
            // receive its default values and no exception is thrown.
            var first = puller.List.Any() ? puller.GetAt(0) : new InventoryLookup();

            this.SetValue(ItemMaster.Cols.On_Hand, first.Vals.Qty_Onhand);
            this.SetValue(ItemMaster.Cols.Allocated, first.Vals.Qty_Allocated);
            this.SetValue(ItemMaster.Cols.Back_Ordered, first.Vals.Qty_Backordered);
            this.SetValue(ItemMaster.Cols.Available, first.Vals.Qty_Available);
            this.SetValue(ItemMaster.Cols.Ordered, first.Vals.Qty_Purchased);
        }
        private async Task LookupNextExpectedReciept(string[] ids) {
            // Keeps only purchase lines whose status is not Closed, Received or Cancelled, and
            // sorts them by Req_Date ascending, so the first row is the earliest requested date
            // among open lines; of two open lines, the one with the earlier Req_Date wins.
            var where = new SqlWhere(PurchaseLineSearch.Cols.Item_Number, "=", ids[0]);
            where.And(PurchaseLineSearch.Cols.Status, "<>", "Closed");
            where.And(PurchaseLineSearch.Cols.Status, "<>", "Received");
            where.And(PurchaseLineSearch.Cols.Status, "<>", "Cancelled");
            where.OrderBy = "Req_Date ASC";

            var puller = await MiveNia.Mobile.PresenterLogic.Misc.Utils.SetupDataPullerAsync<PurchaseLineSearch, PurchaseLineSearch_List>(where, MobileService.SVC.GetPurchaseLineSearchList, this.CancelToken, pageSize: 25);
            // With no open lines, an empty PurchaseLineSearch supplies a default Req_Date for the
            // column.
            var first = puller.List.Any() ? puller.GetAt(0) : new PurchaseLineSearch();

            this.SetValue(ItemMaster.Cols.Next_Expected_Receipt, first.Vals.Req_Date);
        }
        private async Task LookupVendorDetails(string[] ids) {
            // Returns at once when the permission is off or the app is offline, leaving
            // PrimaryVendorItem as it was.
            if (!ShowVendorInformation || MiveNia.Core.Framework.App.IsOffline) {
                return;
            }

            try {
                // Task.Run moves the synchronous user and vendor calls off the calling thread; the
                // current system user's warehouse scopes the primary vendor lookup.
                await Task.Run(() => {
                    var systemUser = MiveNia.Mobile.PresenterLogic.Misc.Utils.GetSystemUser(MiveNia.Mobile.PresenterLogic.Misc.Utils.GetCurrentUserName());
                    MiveNia.Core.Misc.Utils.WrapCall(() => {
                        var response = ((AlleViaService)MobileService.SVC).GetPrimaryVendorItem(ids[0], systemUser.Vals.Warehouse);
                        PrimaryVendorItem.Vals.Vendor_ID = response.VendorID;
                        PrimaryVendorItem.Vals.Vendor_Name = response.VendorName;
                        PrimaryVendorItem.Vals.Vend_Item_Number = response.VendorItemNumber;
                        PrimaryVendorItem.Vals.Vend_Item_Desc = response.VendorItemDescription;
                    });
                });
            } catch (System.Exception ex) {
                // Errors are shown to the user rather than rethrown, so a vendor lookup failure
                // never faults the WhenAll in SecondaryLookup.
                MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex);
            }
        }

        /// <summary>
        /// async void means callers cannot await or catch from this method, so every failure is
        /// routed to TriggerSaveErrorPrompt. Online, the serialized item goes to ItemMaster_Save on
        /// the service; offline, it is stored through OfflineMappedUtils. The item is then reloaded
        /// with the current Ids so the card shows the saved state.
        /// </summary>
        public async void SaveNote() {
            try {
                if (!MiveNia.Core.Framework.App.IsOffline) {
                    MiveNia.Core.Misc.Utils.WrapCall(() => ((MiveNia.Mobile.PresenterLogic.AlleViaService.AlleViaService)MiveNia.Mobile.PresenterLogic.MobileService.SVC).ItemMaster_Save(BO.Serialize()));
                } else {
                    OfflineMappedUtils.ItemMaster_Save(BO);
                }
                await this.LookupObjectAsync(this.CancelToken, this.Ids);
            } catch (System.Exception ex) {
                TriggerSaveErrorPrompt(ex);
            }
        }
    }
}
