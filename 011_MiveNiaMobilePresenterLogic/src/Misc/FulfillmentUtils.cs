/*
 * Decides whether the serial and lot fulfillment records of a sales line item may be viewed, added
 * or edited, and builds, copies and regroups those records. The three public permission checks
 * share private helpers. Each one first requires the app to be online and the line to be tracked,
 * then checks the tab manager's fulfillment tab and its filter unless the caller says that was
 * already done. Adding and editing also need a security permission, edit rights on the tab, and an
 * order, invoice or return that is not read-only. The remaining methods build SqlWhere filters for
 * picking serial or lot numbers, create new SalesLineLotNum records tied to a line, and copy
 * records or group them by line number and component sequence number in a DualKeyDictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.Data;
using MiveNia.Core.Framework;
using MiveNia.Mobile.SharedConstants.Tabs;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public static class FulfillmentUtils
    {
        /// <summary>
        /// The common checks decide this for saved lines. A new line must also pass the full add
        /// check, so an unsaved line whose fulfillments cannot be added shows none. True is passed
        /// for hasCheckedTabManager because the internal check has just run with the caller's flag.
        /// </summary>
        public static bool ShouldFulfillmentsBeViewable(SalesDocument doc, SalesLineItem lineItem, bool hasCheckedTabManager = false)
        {
            if (!ShouldFulfillmentsBeViewableInternal(lineItem, hasCheckedTabManager))
                return false;
            if (lineItem.IsNew && !ShouldFulfillmentsBeAddable(doc, lineItem, true))
                return false;
            return true;
        }

        public static bool ShouldFulfillmentsBeAddable(SalesDocument doc, SalesLineItem lineItem, bool hasCheckedTabManager = false)
        {
            if (!PermissionsController.GetSecurityPermission<bool>("Can_Add_Fulfillments", false))
                return false;
            if (!ShouldFulfillmentsBeViewableInternal(lineItem, hasCheckedTabManager))
                return false;
            if (!DoesTabManagerAllowFulfillmentEdit())
                return false;
            if (!IsAcceptableDocTypeForFulfillmentEdit(doc))
                return false;
            // Once the earlier gates pass, an existing line, or any line on a return, can take
            // fulfillments. Only a new line on a document that is not a return goes on to the
            // workflow test.
            if (!lineItem.IsNew || doc.IsReturn)
                return true;
            else
            {
                Workflow cachedWorkflow = OrderEntryUtils.GetCachedWorkflow(doc.Vals.Sales_Doc_Type, doc.Vals.Sales_Doc_ID);
                // With no cached workflow for the document, adding is allowed. Otherwise the
                // workflow must have Use_Manual_Fulfillment set and Allocate_By equal to 1; for
                // example, manual fulfillment with Allocate_By 2 gives false.
                return cachedWorkflow == null || (cachedWorkflow.Vals.Use_Manual_Fulfillment && cachedWorkflow.Vals.Allocate_By == 1);
            }
        }

        /// <summary>
        /// Uses the same gates as adding, under a separate edit-and-delete permission, but without
        /// the new-line and workflow rule.
        /// </summary>
        public static bool ShouldFulfillmentsBeEditable(SalesDocument doc, SalesLineItem lineItem, bool hasCheckedTabManager = false)
        {
            if (!PermissionsController.GetSecurityPermission<bool>("Can_Edit_And_Delete_Fulfillments", false))
                return false;
            if (!ShouldFulfillmentsBeViewableInternal(lineItem, hasCheckedTabManager))
                return false;
            if (!DoesTabManagerAllowFulfillmentEdit())
                return false;
            return IsAcceptableDocTypeForFulfillmentEdit(doc);
        }

        /// <summary>
        /// A true hasCheckedTabManager skips only the tab and filter lookup. Being offline or
        /// having an untracked line still denies access.
        /// </summary>
        private static bool ShouldFulfillmentsBeViewableInternal(SalesLineItem lineItem, bool hasCheckedTabManager = false)
        {
            if (App.IsOffline || !lineItem.IsTracked)
                return false;
            if (!hasCheckedTabManager && !DoesTabManagerAllowFulfillmentTab(lineItem))
                return false;
            else
                return true;
        }

        private static bool DoesTabManagerAllowFulfillmentTab(SalesLineItem item)
        {
            TabManagerTab fulfillmentTabInfo = FulfillmentUtils.GetFulfillmentTabInfo();
            // The fulfillment tab must exist and allow viewing.
            if (fulfillmentTabInfo == null || !fulfillmentTabInfo.Vals.Can_View)
                return false;
            // Only the first filter whose Tab_ID matches the fulfillment tab is used. If there is
            // no such filter, the tab is allowed; otherwise the filter decides for this particular
            // line item.
            TabManagerFilter managerFilter = Utils.TabManagerFiltersInfo.Where(fil => fil.Vals.Tab_ID == fulfillmentTabInfo.Vals.Tab_ID).FirstOrDefault();
            if (managerFilter == null || managerFilter.TabIsAllowed((BusinessObj)item))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Edit rights come only from the tab's Can_Edit flag. Unlike the view check, no per-item
        /// filter is applied.
        /// </summary>
        private static bool DoesTabManagerAllowFulfillmentEdit()
        {
            TabManagerTab fulfillmentTabInfo = FulfillmentUtils.GetFulfillmentTabInfo();
            return fulfillmentTabInfo != null && fulfillmentTabInfo.Vals.Can_Edit;
        }

        private static bool IsAcceptableDocTypeForFulfillmentEdit(SalesDocument doc)
        {
            // Because && binds tighter than ||, this reads as (not order, invoice or return) or
            // read-only. A read-only invoice therefore returns false, as does a writable document
            // of any other type.
            if (!doc.IsOrder && !doc.IsInvoice && !doc.IsReturn || doc.Vals.ReadOnly)
                return false;
            else
                return true;
        }

        public static TabManagerTab GetFulfillmentTabInfo()
        {
            // Returns the first tab configured for sales line items with the fulfillment tab type,
            // or null if there is none. Every caller treats null as a denial.
            return Utils.TabManagerTabsInfo.FirstOrDefault(t => t.Vals.BO_Type == BO_Types.Sales_Line_Item && t.Vals.Tab_Type == (int)SalesLineItemTabs.FulfillmentTab);
        }

        public static SqlWhere GetSerialSelectionSqlWhere(SalesLineItem lineItem, string[] existingSerialNums)
        {
            // Serial candidates must match the line's item and warehouse, have zero quantity
            // allocated, and have the On Hand quantity type. Serial numbers passed in
            // existingSerialNums are then given <> conditions.
            SqlWhere sqlWhere = new SqlWhere(InventorySerialNum.Cols.Item_Number, "=", lineItem.Vals.Item_Number).And(InventorySerialNum.Cols.Qty_Allocated, "=", Decimal.Zero).And(InventorySerialNum.Cols.Location, "=", lineItem.Vals.Warehouse_Code).And(InventorySerialNum.Cols.Qty_Type, "=", "On Hand");
            foreach (string existingSerialNum in existingSerialNums)
                sqlWhere.And(InventorySerialNum.Cols.Serial_Num, "<>", existingSerialNum);
            return sqlWhere;
        }

        public static SqlWhere GetLotSelectionSqlWhere(SalesLineItem lineItem)
        {
            // Unlike serials, lots are filtered on Qty_Available > 0 instead of zero allocated,
            // and lots already chosen are not excluded.
            return new SqlWhere(InventoryLotNum.Cols.Item_Number, "=", lineItem.Vals.Item_Number).And(InventoryLotNum.Cols.Qty_Available, ">", Decimal.Zero).And(InventoryLotNum.Cols.Location, "=", lineItem.Vals.Warehouse_Code).And(InventoryLotNum.Cols.Qty_Type, "=", "On Hand");
        }

        public static SqlWhere GetSerialReturnSqlWhere(SalesLineItem lineItem, string[] existingSerialNums)
        {
            // Return candidates are filtered only on item number and the listed serials, with no
            // warehouse or quantity conditions.
            SqlWhere sqlWhere = new SqlWhere(ReturnableSerialNum.Cols.Item_Number, "=", lineItem.Vals.Item_Number);
            foreach (string existingSerialNum in existingSerialNums)
                sqlWhere.And(ReturnableSerialNum.Cols.Serial_Num, "<>", existingSerialNum);
            return sqlWhere;
        }

        public static SqlWhere GetLotReturnSqlWhere(SalesLineItem lineItem)
        {
            return new SqlWhere(ReturnableLotNum.Cols.Item_Number, "=", lineItem.Vals.Item_Number);
        }

        /// <summary>
        /// A serial fulfillment always has quantity one, and its bin is taken from the inventory
        /// serial record.
        /// </summary>
        public static SalesLineLotNum InitSerialFulfillment(SalesLineItem lineItem, InventorySerialNum serialNum)
        {
            SalesLineLotNum salesLineLotNum = FulfillmentUtils.InitFulfillment(lineItem);
            salesLineLotNum.Vals.Serial_Lot_Number = serialNum.Vals.Serial_Num;
            salesLineLotNum.Vals.Qty = Decimal.One;
            salesLineLotNum.Vals.Bin = serialNum.Vals.Bin;
            return salesLineLotNum;
        }

        public static SalesLineLotNum InitLotFulfillment(SalesLineItem lineItem, InventoryLotNum lotNum, Decimal qtySelected)
        {
            SalesLineLotNum salesLineLotNum = FulfillmentUtils.InitFulfillment(lineItem);
            salesLineLotNum.Vals.Serial_Lot_Number = lotNum.Vals.Lot_Num;
            // The requested quantity is capped at what the lot has available. For example,
            // selecting 5 from a lot with 3 available stores 3.
            salesLineLotNum.Vals.Qty = Math.Min(qtySelected, lotNum.Vals.Qty_Available);
            salesLineLotNum.Vals.Bin = lotNum.Vals.Bin;
            return salesLineLotNum;
        }

        public static SalesLineLotNum InitSerialReturn(SalesLineItem lineItem, string serialNum, string bin)
        {
            SalesLineLotNum salesLineLotNum = FulfillmentUtils.InitFulfillment(lineItem);
            salesLineLotNum.Vals.Serial_Lot_Number = serialNum;
            salesLineLotNum.Vals.Qty = Decimal.One;
            salesLineLotNum.Vals.Bin = bin;
            return salesLineLotNum;
        }

        public static SalesLineLotNum InitLotReturn(SalesLineItem lineItem, string lotNum, Decimal qtySelected, string bin)
        {
            SalesLineLotNum salesLineLotNum = FulfillmentUtils.InitFulfillment(lineItem);
            salesLineLotNum.Vals.Serial_Lot_Number = lotNum;
            // The return quantity is stored as given and is not capped, unlike in
            // InitLotFulfillment.
            salesLineLotNum.Vals.Qty = qtySelected;
            salesLineLotNum.Vals.Bin = bin;
            return salesLineLotNum;
        }

        /// <summary>
        /// Links the new record to its line through Line_Num and Component_Seq_Num, the same pair
        /// used as keys in the fulfillment dictionaries, and marks it as added.
        /// </summary>
        private static SalesLineLotNum InitFulfillment(SalesLineItem lineItem)
        {
            return new SalesLineLotNum()
            {
                Vals = {
          Line_Num = lineItem.Vals.Line_Num,
          Component_Seq_Num = lineItem.Vals.Component_Seq_Num,
          Is_Added = true
        }
            };
        }

        /// <summary>
        /// Each source record is copied into a new child of a new list through CopyFrom, so the
        /// result holds different objects from the source list.
        /// </summary>
        public static SalesLineLotNum_List CopyFulfillmentList(SalesLineLotNum_List sourceFulfillments)
        {
            SalesLineLotNum_List targetFulfillments = new SalesLineLotNum_List();
            sourceFulfillments.ForEach((Action<SalesLineLotNum>)(source => ((BusinessObjList<SalesLineLotNum>)targetFulfillments).AddNewChild().CopyFrom((BusinessObj)source)));
            return targetFulfillments;
        }

        public static SalesLineLotNum_List GetChangedFulfillments(DualKeyDictionary<int, int, SalesLineLotNum_List> fulfillments)
        {
            SalesLineLotNum_List changedFulfillments = new SalesLineLotNum_List();
            // Flattens every line's list and keeps only the records whose HasAnyChanges is true.
            fulfillments.Values.ToList().ForEach((Action<SalesLineLotNum_List>)(lineFulfillments => lineFulfillments.Where(ful => ful.HasAnyChanges).ToList().ForEach((Action<SalesLineLotNum>)(source => ((BusinessObjList<SalesLineLotNum>)changedFulfillments).AddNewChild().CopyFrom((BusinessObj)source)))));
            return changedFulfillments;
        }

        public static SalesLineLotNum_List GetFulfillmentsForLinesWithChangedFulfillments(DualKeyDictionary<int, int, SalesLineLotNum_List> fulfillments)
        {
            SalesLineLotNum_List fulfillmentsToReturn = new SalesLineLotNum_List();
            // Works per line: if any record on a line has changed, all of that line's records are
            // copied, unchanged ones included. For example, a line with three records and one
            // change contributes three, while a line with no changes contributes none.
            fulfillments.Values.Where(lineFulfillments => lineFulfillments.Any(ful => ful.HasAnyChanges)).ToList().ForEach((Action<SalesLineLotNum_List>)(lineFulfillments => lineFulfillments.ForEach((Action<SalesLineLotNum>)(source => ((BusinessObjList<SalesLineLotNum>)fulfillmentsToReturn).AddNewChild().CopyFrom((BusinessObj)source)))));
            return fulfillmentsToReturn;
        }

        /// <summary>
        /// Reverses the flattening by deserializing a flat list from XML and grouping it by
        /// Line_Num and Component_Seq_Num. Null, empty or whitespace-only XML gives an empty
        /// dictionary.
        /// </summary>
        public static DualKeyDictionary<int, int, SalesLineLotNum_List> RebuildFulfillmentsDictionary(string fulfillmentsXml)
        {
            DualKeyDictionary<int, int, SalesLineLotNum_List> fulfillmentsDictionary = new DualKeyDictionary<int, int, SalesLineLotNum_List>();
            if (string.IsNullOrWhiteSpace(fulfillmentsXml))
                return fulfillmentsDictionary;
            SalesLineLotNum_List salesLineLotNumList = new SalesLineLotNum_List();
            ((BusinessObjList<SalesLineLotNum>)salesLineLotNumList).Deserialize(fulfillmentsXml);
            ((List<SalesLineLotNum>)salesLineLotNumList).ForEach((Action<SalesLineLotNum>)(sourceFulfillment =>
            {
                // When the key pair already exists, a copy is appended to that list. Otherwise a
                // new list is created with the copy as its first item and is keyed by that item's
                // values, which equal the source's.
                if (fulfillmentsDictionary.ContainsKey(sourceFulfillment.Vals.Line_Num, sourceFulfillment.Vals.Component_Seq_Num))
                    ((BusinessObjList<SalesLineLotNum>)fulfillmentsDictionary[sourceFulfillment.Vals.Line_Num][sourceFulfillment.Vals.Component_Seq_Num]).AddNewChild().CopyFrom((BusinessObj)sourceFulfillment);
                else
                {
                    SalesLineLotNum_List component1;
                    ((BusinessObjList<SalesLineLotNum>)(component1 = new SalesLineLotNum_List())).AddNewChild().CopyFrom((BusinessObj)sourceFulfillment);
                    fulfillmentsDictionary.Add(((BusinessObjList<SalesLineLotNum>)component1)[0].Vals.Line_Num, ((BusinessObjList<SalesLineLotNum>)component1)[0].Vals.Component_Seq_Num, component1);
                }
            }));
            return fulfillmentsDictionary;
        }

    }
}
