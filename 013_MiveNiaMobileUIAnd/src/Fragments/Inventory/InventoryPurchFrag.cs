/*
 * Lists purchase order lines for an item, filtered by item number and a minimum PO date set
 * through write-only properties. Each row is a property list with a bold PO number, quantity,
 * unit, vendor, dates and, when the container allows it, the purchase line's user-defined fields.
 * After each refresh, an empty result puts a no-results label into the header.
 */
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Views;
using System;
using System.Linq;

namespace MiveNia.Mobile.UI.And.Fragments.Inventory
{
    using Core.Attributes;
    using Core.ExtensionMethods;
    using Localization.Device.PCL;

    [Module(Title = "PurchaseLineSearch")]
    public class InventoryPurchFrag : BOListFrag
    {
        /// <summary>
        /// Each assignment adds another filter. `MinPODate` keeps lines whose PO date is on or
        /// after the given value.
        /// </summary>
        public string ItemNumber { set { AddFilter(PurchaseLineSearch.Cols.Item_Number, value); } }
        public DateTime MinPODate { set { AddFilter(PurchaseLineSearch.Cols.PO_Date, ">=", value); } }
        public override BOSummaryView.PropViewType ExtraPropType => BOSummaryView.PropViewType.PR;

        protected override void DefineListContainer()
        {
            _listContainer = new PurchaseLineSearchDataPullerListContainer();
            // Searching is turned off for this list, unlike the lookup lists.
            _listContainer.Init(null, null, false);
        }
        public override void FillView(BOSummaryView view, int position)
        {
            var item = ListContainer.GetAt(position) as PurchaseLineSearch;
            if (item == null || item.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            // Title and caption are cleared, so the row shows only the property list below.
            view.Title = null;
            view.Caption = null;

            view.AddProperty(ResourceStrings.PurchaseOrderNumber, item.Vals.PO_Number);
            // The bold row is located by the caption just added, so it must come after the
            // `AddProperty` call.
            view.BoldPropertyRow(ResourceStrings.PurchaseOrderNumber);
            view.AddProperty(ResourceStrings.QtyOrdered, String.Format("{0:#,##0.#####}", item.Vals.Qty_Ordered));
            view.AddProperty(ResourceStrings.TBL_UOFM, item.Vals.UofM);
            view.AddProperty(ResourceStrings.COL_VENDOR_ID, item.Vals.Vendor_ID);
            view.AddProperty(ResourceStrings.COL_PO_DATE, item.Vals.PO_Date.ToShortDateString());
            view.AddProperty(ResourceStrings.RequestedDate, item.Vals.Req_Date.ToShortDateString());

            // Add user-defined columns
            var lc = ListContainer as MiveNia.Mobile.PresenterLogic.ListContainers.PurchaseLineSearchDataPullerListContainer;
            if (lc != null)
                if (lc.ShouldShowUdfs)
                    foreach (var udfName in lc.PurchaseLineItemUdfNames)
                    {
                        // The caption comes from visible user-field metadata for purchase line
                        // items when any exists. Otherwise the result is null, and the field name
                        // is used instead below.
                        var udfCaption = PresenterLogic.Misc.Utils.HasVisibleUserfieldMetadata(BO_Types.Purchase_Line_Item) ? PresenterLogic.Misc.Utils.VisibleUserfieldMetadata[BO_Types.Purchase_Line_Item].FirstOrDefault(u => u.FieldName.spEquals(udfName))?.Caption : null;
                        if (string.IsNullOrWhiteSpace(udfCaption))
                            udfCaption = udfName;

                        // A field with no value on this line, or a line with no user-field values,
                        // shows an empty string.
                        var udfVal = item.UserfieldValues?.FirstOrDefault(u => u.FieldName.spEquals(udfName))?.Value?.ToString() ?? string.Empty;
                        view.AddProperty(udfCaption, udfVal);
                    }
        }

        public override void PostRefresh()
        {
            // The label is added on the UI thread, and only while the fragment is alive and still
            // attached to an activity.
            base.PostRefresh();
            if (!Destroyed && Activity != null)
                Activity.RunOnUiThread(() =>
                {
                    // The no-results text is added to the header only when the list is empty and
                    // the text is not already attached (the tab's two refreshes may both end empty).
                    if (ListContainer.Count == 0 && _noResultsFoundTextView.Parent == null)
                        Header.AddView(_noResultsFoundTextView);
                });
        }
    }
}
