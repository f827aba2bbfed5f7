/*
 * Holds the lot, serial and bin fulfillment rows of one sales line item, and derives pick and
 * fulfilled quantities from them. Rows come either from a cached list passed to the constructor or
 * from a background query that RefreshFulfillments runs through MobileService. Add, delete and
 * edit calls change Fulfillments, call RefreshData and then write QuantityFulfilled back to the
 * line item's Qty_Fulfilled. Rows marked to delete stay in Fulfillments but are filtered out of
 * BOCollection by ResetBOCollection. Picking a different item through HandleItemSelected clears
 * everything so that the next refresh can load rows for the new item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    public class FulfillmentListContainer : EnumerableListContainer<SalesLineLotNum>
    {
        private readonly SalesDocument _doc;
        private readonly SalesLineItem _lineItem;
        /// <summary>
        /// Column names passed with every GetFulfillments call, filled once by the static
        /// constructor.
        /// </summary>
        private static readonly string[] _serializableColumns;
        /// <summary>
        /// Item number that the current rows belong to, compared by HandleItemSelected to detect an
        /// item change.
        /// </summary>
        private string _currentItemNumber;
        /// <summary>
        /// Set only after a fetch and deserialize both succeed; cleared by ClearFulfillments.
        /// </summary>
        private bool _hasSuccessfullyLoaded;
        private bool _isUsingCachedFulfillments;

        /// <summary>
        /// Every row, including those flagged Is_Marked_To_Delete; BOCollection is the filtered
        /// view of this list.
        /// </summary>
        public SalesLineLotNum_List Fulfillments { get; private set; }

        public bool IsModified
        {
            get { return Fulfillments.Any(fulfillment => fulfillment.HasAnyChanges); }
        }

        public bool CanFulfillmentsBeCached
        {
            // When any of these holds, RefreshFulfillments only refilters the local rows; the
            // service is queried only for an existing, unedited line whose rows were neither
            // loaded nor supplied from a cache.
            get { return _hasSuccessfullyLoaded || _isUsingCachedFulfillments || _lineItem.IsNew || IsModified; }
        }

        public decimal QuantitySelected
        {
            // Sums BOCollection, so rows marked to delete are excluded.
            get { return BOCollection.Sum(fulfillment => fulfillment.Vals.Qty); }
        }

        public decimal QuantityFulfilled
        {
            // Converts base units back to line units, rounded to the item's decimal places: 24
            // selected with Qty_Base_UofM 12 gives 2.
            get { return Math.Round(QuantitySelected / _lineItem.Vals.Qty_Base_UofM, (int)_lineItem.Vals.Item_Qty_Dec); }
        }

        public decimal QuantityBackordered
        {
            // A new line has no backorder yet, so it counts as 0.
            get { return !_lineItem.IsNew ? _lineItem.Vals.Qty_Backordered : 0M; }
        }

        public decimal QuantityToPick
        {
            get
            {
                //Short-circuit exit
                if (CannotPickDueToNoAllocations) { return 0; }

                if (IsReturn)
                {
                    // Returns ignore backorders: Quantity -5 with base 12 and 24 selected leaves
                    // 60 - 24 = 36.
                    var returnResult = (Math.Abs(_lineItem.Vals.Quantity) * _lineItem.Vals.Qty_Base_UofM) - QuantitySelected;
                    return returnResult;
                }

                //If there is no cached workflow, or the cached workflow uses manual fulfillments,
                //this is the default behavior
                var defaultResult = (Math.Abs(_lineItem.Vals.Quantity) * _lineItem.Vals.Qty_Base_UofM) - (QuantityBackordered*_lineItem.Vals.Qty_Base_UofM) - QuantitySelected;

                // True only when a cached workflow exists for this document and its
                // Use_Manual_Fulfillment is false.
                var flowUsingAutomaticFulfillment = (OrderEntryUtils.GetCachedWorkflow(_doc.Vals.Sales_Doc_Type, _doc.Vals.Sales_Doc_ID) != null)
                    && !(OrderEntryUtils.GetCachedWorkflow(_doc.Vals.Sales_Doc_Type, _doc.Vals.Sales_Doc_ID).Vals.Use_Manual_Fulfillment);

                if (!flowUsingAutomaticFulfillment)
                { return defaultResult; }

                //Note we don't want to invoice more than has been shipped
                //Therefore the value is the minimum of Qty_Remaining and the default Qty_To_Pick
                var invoiceResult = Math.Min(
                                            (Math.Abs(_lineItem.Vals.Qty_Remaining) * _lineItem.Vals.Qty_Base_UofM) - (QuantityBackordered * _lineItem.Vals.Qty_Base_UofM) - QuantitySelected,
                                            defaultResult
                                        );

                return invoiceResult;
            }
        }

        public bool IsReturn
        {
            // An invoice line with a negative quantity is treated like a return line.
            get { return _doc.IsReturn || (_doc.IsInvoice && _lineItem.Vals.Quantity < 0); }
        }

        public bool CannotPickDueToNoAllocations
        {
            get
            {
                // Any allocated quantity, positive or negative, allows picking.
                if (_lineItem.Vals.Qty_Allocated != 0) { return false; }

                // With nothing allocated, only returns, misc charges, services, flat fees and new
                // lines may still be picked.
                var cannotPick = !(
                                    IsReturn
                                    || _lineItem.IsMiscCharge || _lineItem.IsService || _lineItem.IsFlatFee
                                    || _lineItem.IsNew
                                 );

                return cannotPick;
            }
        }

        static FulfillmentListContainer()
        {
            _serializableColumns = new[]
            {
                SalesLineLotNum.Cols.Line_Num.Name,
                SalesLineLotNum.Cols.Component_Seq_Num.Name,
                SalesLineLotNum.Cols.Qty_Type.Name,
                SalesLineLotNum.Cols.Serial_Lot_Seq.Name,
                SalesLineLotNum.Cols.Serial_Lot_Number.Name,
                SalesLineLotNum.Cols.Bin.Name,
                SalesLineLotNum.Cols.Expiration_Date.Name,
                SalesLineLotNum.Cols.Qty.Name
            };
        }
        
        public FulfillmentListContainer(SalesDocument doc, SalesLineItem lineItem, SalesLineLotNum_List cachedFulfillments = null)
        {
            _doc = doc;
            _lineItem = lineItem;
            _currentItemNumber = _lineItem.Vals.Item_Number;

            // Supplied rows go through FulfillmentUtils.CopyFulfillmentList, and the flag makes
            // CanFulfillmentsBeCached true, so refreshes never query the service for this
            // container.
            if (cachedFulfillments != null) 
            {
                Fulfillments = FulfillmentUtils.CopyFulfillmentList(cachedFulfillments);
                _isUsingCachedFulfillments = true;
            }
            else 
            {
                Fulfillments = new SalesLineLotNum_List();
            }

            // BOCollection must be set before the base container reads any row.
            ResetBOCollection();

            // Hands RefreshFulfillments to the base container as its refresh action.
            RefAction = RefreshFulfillments;
        }

        private void ResetBOCollection()
        {
            // Where is lazy, so BOCollection reflects later flag changes on rows of this same
            // list; a replaced Fulfillments needs another reset.
            BOCollection = Fulfillments.Where(fulfill => !fulfill.Vals.Is_Marked_To_Delete);
        }

        private Task RefreshFulfillments()
        {
            // Runs on a thread-pool task, so the fields it sets are written off the calling
            // thread.
            return Task.Run(() => 
            {
                if (CanFulfillmentsBeCached) 
                {
                    ResetBOCollection();
                    return;
                }

                // Matches this line's document number, type, line number, component sequence and
                // item number, ordered by Serial_Lot_Seq ascending.
                var fulfillmentSqlw = new MiveNia.Data.Ares.Data.SqlWhere(SalesLineLotNum.Cols.Sales_Doc_Num, "=", _lineItem.Vals.Sales_Doc_Num)
                                      .And(SalesLineLotNum.Cols.Sales_Doc_Type, "=", _lineItem.Vals.Sales_Doc_Type)
                                      .And(SalesLineLotNum.Cols.Line_Num, "=", _lineItem.Vals.Line_Num)
                                      .And(SalesLineLotNum.Cols.Component_Seq_Num, "=", _lineItem.Vals.Component_Seq_Num)
                                      .And(SalesLineLotNum.Cols.Item_Number, "=", _lineItem.Vals.Item_Number)
                                      ;

                fulfillmentSqlw.OrderBy = string.Format("{0} asc", SalesLineLotNum.Cols.Serial_Lot_Seq);

                try
                {
                    var fulfillmentXml = string.Empty;
                    MiveNia.Core.Misc.Utils.WrapCall(() => { fulfillmentXml = MobileService.SVC.GetFulfillments(fulfillmentSqlw.Serialize(), _serializableColumns); });

                    // The list is replaced only after the fetch returns, so a failed fetch keeps
                    // the earlier rows.
                    Fulfillments = new SalesLineLotNum_List();
                    Fulfillments.Deserialize(fulfillmentXml);

                    ResetBOCollection();

                    _hasSuccessfullyLoaded = true;
                }
                catch (Exception exception)
                {
                    // Errors are reported through TriggerMessageUpdate and _hasSuccessfullyLoaded
                    // stays false, so a later refresh queries again unless another
                    // CanFulfillmentsBeCached condition holds.
                    TriggerMessageUpdate(exception);
                }
            });
        }

        public SalesLineLotNum GetFulfillmentAt(Int32 position)
        {
            // Returns null only when position exceeds Count; otherwise the base GetObjectAt result
            // is cast.
            if (Count < position)
            {
                return null;
            }

            return GetObjectAt(position) as SalesLineLotNum;
        }

        public void AddFulfillment(SalesLineLotNum fulfillment)
        {
            // Numbers the new row one past the highest sequence, counting rows marked to delete:
            // sequences 1, 2 and 5 give 6, and an empty list gives 1.
            fulfillment.Vals.Serial_Lot_Seq = Fulfillments.Any() ? Fulfillments.Max(f => f.Vals.Serial_Lot_Seq) + 1 : 1;

            // A new child row takes the values of the passed fulfillment, which has already had
            // its Serial_Lot_Seq set.
            Fulfillments.AddNewChild().CopyFrom(fulfillment);
            RefreshData();

            _lineItem.Vals.Qty_Fulfilled = QuantityFulfilled;
        }

        public void DeleteFulfillment(SalesLineLotNum fulfillment)
        {
            // Rows added since loading are dropped outright; loaded rows are only flagged, which
            // hides them from BOCollection and QuantitySelected.
            if (fulfillment.Vals.Is_Added)
            {
                Fulfillments.Remove(fulfillment);
            }
            else
            {
                fulfillment.Vals.Is_Marked_To_Delete = true; 
            }
            
            RefreshData();

            _lineItem.Vals.Qty_Fulfilled = QuantityFulfilled;
        }

        public void HandleFulfillmentEdited(SalesLineLotNum editedFulfillment)
        {
            // Rows are matched on Serial_Lot_Seq plus a case-insensitive Qty_Type; with no match
            // the edit is ignored.
            var fulfillmentToEdit = Fulfillments.FirstOrDefault(f => f.Vals.Serial_Lot_Seq == editedFulfillment.Vals.Serial_Lot_Seq
                && f.Vals.Qty_Type.Equals(editedFulfillment.Vals.Qty_Type, System.StringComparison.OrdinalIgnoreCase));

            if (fulfillmentToEdit == null) { return; }

            // An added row that the edit marks for deletion is removed; any other edit replaces
            // the stored object with the edited one.
            if (editedFulfillment.Vals.Is_Marked_To_Delete && editedFulfillment.Vals.Is_Added)
            {
                Fulfillments.Remove(fulfillmentToEdit);
            }
            else
            {
                Fulfillments[Fulfillments.IndexOf(fulfillmentToEdit)] = editedFulfillment;
            }

            RefreshData();

            _lineItem.Vals.Qty_Fulfilled = QuantityFulfilled;
        }

        public void HandleItemSelected(ItemMasterSelectedEventArgs args)
        {
            // A null current item or a different item number, compared case-insensitively, clears
            // the rows; the same item keeps them.
            if (_currentItemNumber == null || !_currentItemNumber.Equals(args.ItemNumber, System.StringComparison.OrdinalIgnoreCase))
            {
                ClearFulfillments();
            }

            _currentItemNumber = args.ItemNumber;
        }

        private void ClearFulfillments()
        {
            // Both references share one new empty list, and clearing both flags lets the next
            // RefreshFulfillments query the service unless the line is new.
            BOCollection = Fulfillments = new SalesLineLotNum_List();

            _hasSuccessfullyLoaded = false;
            _isUsingCachedFulfillments = false;

            RefreshData();
        }
    }
}
