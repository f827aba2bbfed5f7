/*
 * Holds two inventory list fragments. InventorySalesFrag lists sales lines from the sales-line
 * search service, newest document date first, narrowed by filters the caller sets through
 * write-only properties. Its display type chooses whether a row leads with the document or with
 * the item, and a tap opens either the sales line item edit screen or the sales document card.
 * AddDocTypeFilters builds an OR filter of document types from two security permissions.
 * InventoryWhseFrag lists quantities per location for an item and hides locations whose four
 * quantities are all zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Fragments.Generic;

namespace MiveNia.Mobile.UI.And.Fragments.Inventory
{
    [Module(Title = "SalesLineSearch")]
    public class InventorySalesFrag : Generic.GenericBOListFrag<SalesLineSearch, SalesLineSearch_List>
    {
        /// <summary>
        /// FromItem rows lead with the document number and customer; FromCustomer rows lead with
        /// the item number, description and source.
        /// </summary>
        public enum DisplayType
        {
            FromItem,
            FromCustomer
        }
        private DisplayType _currDisplayType = DisplayType.FromItem;
        public DisplayType CurrDisplayType
        {
            get { return _currDisplayType; }
            set { _currDisplayType = value; }
        }
        protected override MiveNia.Data.Ares.Data.DataFetcher Fetcher { get { return new MiveNia.Data.Ares.Data.DataFetcher(MiveNia.Mobile.PresenterLogic.MobileService.SVC.GetSalesLineSearchList); } }
        /// <summary>
        /// These three columns identify a row; the same three values are passed to LaunchCard when
        /// a row is tapped.
        /// </summary>
        protected override System.Collections.Generic.List<BusinessColumn> IdCols { get { return new List<BusinessColumn> { SalesLineSearch.Cols.Sales_Doc_Num, SalesLineSearch.Cols.Sales_Doc_Type, SalesLineSearch.Cols.Source }; } }
        protected override string SortString { get { return $"{SalesLineSearch.Cols.Doc_Date.Name} desc"; } }

        /// <summary>
        /// Each setter turns its value into a filter, and the value cannot be read back.
        /// </summary>
        public string ItemNumber { set { AddFilter(SalesLineSearch.Cols.Item_Number, value); } }
        public string ItemID { set { AddFilter(SalesLineSearch.Cols.Item_ID, value); } }
        public string CustomerNumber { set { AddFilter(SalesLineSearch.Cols.Customer_Num, value); } }
        public string Source { set { AddFilter(SalesLineSearch.Cols.Source, value); } }
        /// <summary>
        /// Keeps only documents dated on or after the given date.
        /// </summary>
        public DateTime MinDocDate { set { AddFilter(SalesLineSearch.Cols.Doc_Date, ">=", value); } }

        /// <summary>
        /// Example: open types "A; B" and history types "B;C" give B for any source, A only with
        /// source Open, and C only with source History, all joined with OR. If both settings are
        /// empty, no filter is added.
        /// </summary>
        public void AddDocTypeFilters()
        {
            var openDocTypes = PermissionsController.GetSecurityPermission<string>("GP_Doc_Types_For_Items_Tab", string.Empty);
            var historyDocTypes = PermissionsController.GetSecurityPermission<string>("GP_Historical_Doc_Types_For_Items_Tab", string.Empty);
            // Each setting is split on semicolons, empty entries are dropped, and each entry is
            // then trimmed.
            var openTypes = openDocTypes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(str => str.Trim());
            var historyTypes = historyDocTypes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(str => str.Trim());

            // Types present in both settings match any source; Intersect and Except also drop
            // duplicates.
            var all = openTypes.Intersect(historyTypes).ToList();
            var openHistory = openTypes.Except(all).ToList();
            var historyOpen = historyTypes.Except(all).ToList();

            var filter = new SqlWhere();
            all.ForEach(docType => filter = BuildDocTypesFilter(filter, docType, string.Empty));
            openHistory.ForEach(docType => filter = BuildDocTypesFilter(filter, docType, "Open"));
            historyOpen.ForEach(docType => filter = BuildDocTypesFilter(filter, docType, "History"));

            if (!filter.IsEmpty)
                AddFilter(filter);
        }

        private SqlWhere BuildDocTypesFilter(SqlWhere current, string docType, string source)
        {
            var next = new SqlWhere(SalesLineSearch.Cols.Sales_Doc_Type, "=", docType);
            if (!string.IsNullOrWhiteSpace(source))
                next.And(SalesLineSearch.Cols.Source, "=", source);
            // The first condition starts the filter, and each later one is joined to it with OR.
            return current.IsEmpty ? next : current.Or(next);
        }

        protected override Type CardType { get { return typeof(SalesDocumentCard); } }

        /// <summary>
        /// Header rows come first in the list positions, so with one header, position 3 is data row
        /// 2, and a tap on a header is ignored.
        /// </summary>
        public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var headerCount = this.HeaderViews == null ? 0 : this.HeaderViews.Count;
            if (e.Position < headerCount)
                return;

            var search = base.GenericListContainer.DataPuller.GetAt(e.Position - headerCount);

            // Line editing opens only in FromItem mode and only when the system setting is on;
            // otherwise the document card opens using the three id values.
            if (CurrDisplayType == DisplayType.FromItem &&
                PermissionsController.GetSystemSetting<bool>("Launch_Sales_Line_Item_UDFs_From_Item_Search", false))
                LaunchSLIActivity(search);
            else
                Misc.AndroidUtils.LaunchCard(this.Activity, this.CardType, false, new[] { search.Vals.Sales_Doc_Num, search.Vals.Sales_Doc_Type, search.Vals.Source });
        }

        private void LaunchSLIActivity(SalesLineSearch search)
        {
            // Without a UDF license, a message is shown and nothing is opened.
            if (!MiveNia.Mobile.PresenterLogic.Licensing.LicenseHandler.IsLicensedForUDFs)
            {
                MiveNia.Core.Misc.MessageBuilder.ShowMessage(this.Activity, ResourceMessages.MissingLicense, ResourceMessages.UDFsRequireProfessionalLicense);
                return;
            }

            // Clears UDFs held by the shared helper before a different line is opened.
            UI.And.App.SalesLineItemUDFHelper.Instance.ClearUDFs();
            // Only the four key values are copied. The line is serialized into the intent and
            // marked as an existing item rather than a new one.
            var sli = new SalesLineItem();
            sli.Vals.Sales_Doc_Num = search.Vals.Sales_Doc_Num;
            sli.Vals.Sales_Doc_Type = search.Vals.Sales_Doc_Type;
            sli.Vals.Line_Num = search.Vals.Line_Num;
            sli.Vals.Component_Seq_Num = search.Vals.Component_Seq_Num;

            var i = new Intent(this.Activity, typeof(SalesLineItemEditActivity));
            i.PutExtra(SELECTED_BO_TAG, sli.Serialize());
            i.PutExtra(Fragments.EditLists.EditListFrag.EDIT_LIST_TYPE_TAG, "LineItem");
            i.PutExtra(Fragments.SalesDocuments.SalesLineItemEditFrag.IS_NEW_ITEM_TAG, false);

            this.Activity.StartActivity(i);
        }

        public override void FillView(MiveNia.Mobile.UI.And.Views.BOSummaryView view, int position)
        {
            var search = base.GenericListContainer.DataPuller.GetAt(position);
            // Caption is fixed at two lines to fit the two-line captions built below.
            view.LblCaption.SetLines(2);
            // Null or new rows fall back to the base rendering.
            if (search != null && !search.IsNew)
            {
                if (CurrDisplayType == DisplayType.FromItem)
                {
                    view.Title = search.Vals.Sales_Doc_Num;
                    view.Caption = $"{search.Vals.Doc_Date.ToShortDateString()}\n{search.Vals.Customer}";
                }
                else
                {
                    view.Title = search.Vals.Item_Number;
                    view.SuppTop = search.Vals.Sales_Doc_Num;
                    view.Caption = $"{search.Vals.Doc_Date.ToShortDateString()}\n{search.Vals.Source}";
                    view.SuppBot = search.Vals.Item_Description;
                }

                view.AddProperty(search.Vals.Warehouse_Code, search.Vals.Sales_Person_ID);
                view.AddProperty(ResourceStrings.UOfM, search.Vals.Unit_Of_Measure);
                // For example, 1234.5 shows as "1,234.5" and 2 shows as "2"; up to five decimals
                // are kept and trailing zeros are dropped.
                view.AddProperty(ResourceStrings.Qty, $"{search.Vals.Quantity:#,##0.#####}");
                // The price is shown unless the permission denies it, and it defaults to allowed
                // when the permission is unset.
                if (PermissionsController.GetSecurityPermission<bool>("Can_View_Unit_Pricing", true))
                {
                    view.AddProperty(ResourceStrings.UnitPrice, $"{search.Vals.Unit_Price:c}");
                }
            }
            else
            {
                base.FillView(view, position);
            }
        }

        /// <summary>
        /// Handed to the container in DefineListContainer. The list covers every column read by
        /// FillView, by the click handler and by LaunchSLIActivity.
        /// </summary>
        protected override System.Collections.Generic.List<MiveNia.Data.Ares.Data.BusinessColumn> SerializableColumns
        {
            get
            {
                return new List<MiveNia.Data.Ares.Data.BusinessColumn>()
                {
                    SalesLineSearch.Cols.Sales_Doc_Num,
                    SalesLineSearch.Cols.Sales_Doc_Type,
                    SalesLineSearch.Cols.Source,
                    SalesLineSearch.Cols.Item_Number,
                    SalesLineSearch.Cols.Doc_Date,
                    SalesLineSearch.Cols.Customer,
                    SalesLineSearch.Cols.Unit_Of_Measure,
                    SalesLineSearch.Cols.Quantity,
                    SalesLineSearch.Cols.Unit_Price,
                    SalesLineSearch.Cols.Item_Description,
                    SalesLineSearch.Cols.Line_Num,
                    SalesLineSearch.Cols.Component_Seq_Num,
                    SalesLineSearch.Cols.Warehouse_Code,
                    SalesLineSearch.Cols.Sales_Person_ID
                };
            }
        }

        /// <summary>
        /// After a refresh, and only while the fragment is alive and attached, an empty result adds
        /// the no-results view to the header on the UI thread. The Parent check stops it from being
        /// added a second time, which Android rejects for a view that already has a parent.
        /// </summary>
        public override void PostRefresh()
        {
            base.PostRefresh();

            if (!this.Destroyed && this.Activity != null)
                this.Activity.RunOnUiThread(() =>
                {
                    if (this.ListContainer.Count == 0)
                        if (this._noResultsFoundTextView.Parent == null)
                            ((global::Android.Views.ViewGroup)this.Header).AddView(this._noResultsFoundTextView);
                });
        }
    }

    [Module(Title="InventoryWarehouses")]
    public class InventoryWhseFrag : BOListFrag
    {
        public string ItemNumber { set { AddFilter(InventoryByLoc.Cols.Item_Number, value); } }

        protected override MiveNia.Data.Ares.Data.SqlWhere DefaultFilter
        {
            get
            {
                // A location with 0 on hand, allocated, backordered and available is excluded,
                // while one with 5 backordered is kept. The result is combined with AND onto the
                // base default filter.
                var nonZeroValues = new SqlWhere(InventoryByLoc.Cols.Onhand, "<>", 0)
                    .Or(InventoryByLoc.Cols.Allocated, "<>", 0)
                    .Or(InventoryByLoc.Cols.Backordered, "<>", 0)
                    .Or(InventoryByLoc.Cols.Available, "<>", 0);
                return base.DefaultFilter.And(nonZeroValues);
            }
        }

        public override MiveNia.Mobile.UI.And.Views.BOSummaryView.PropViewType ExtraPropType { get { return UI.And.Views.BOSummaryView.PropViewType.PR; } }

        /// <summary>
        /// The watermark is shown even though this list is not searchable.
        /// </summary>
        protected override bool ShowWatermarkOnNonSearchableLists { get { return true; } }

        protected override void DefineListContainer()
        {
            this._listContainer = new MiveNia.Mobile.PresenterLogic.ListContainers.InventoryByLocDataPullerListContainer();
        }
        public override void FillView(MiveNia.Mobile.UI.And.Views.BOSummaryView view, int position)
        {
            var inv = (InventoryByLoc)this._listContainer.GetAt(position);
            if (inv != null && !inv.IsNew)
            {
                view.Title = inv.Vals.Location;
                view.Caption = null;
                // For example, 1234.567 shows as "1,234.57" and 0 shows as "0".
                view.AddProperty(ResourceStrings.OnHand, inv.Vals.Onhand.ToString("#,##0.##"));
                view.AddProperty(ResourceStrings.Allocated, inv.Vals.Allocated.ToString("#,##0.##"));
                view.AddProperty(ResourceStrings.Backordered, inv.Vals.Backordered.ToString("#,##0.##"));
                view.AddProperty(ResourceStrings.Available, inv.Vals.Available.ToString("#,##0.##"));
            }
            else
            {
                base.FillView(view, position);
            }
        }
    }
}
