/*
 * Edits the quantity picked for one lot or serial row of a sales line. Init records the row's
 * starting quantity, and BuildCellDefinition combines it with QtyToPick and the line's serial
 * tracking to set up the quantity editor. FinishEditing turns a zero or explicitly deleted
 * quantity into a delete mark, then raises EditingComplete carrying the edited row.
 */
using System;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Args;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class FulfillmentEditHelper : BOEditListHelper<SalesLineLotNum>
    {
        public const string MAIN_TAG = "Main";

        /// <summary>
        /// LineItem must be set before the Qty cell is built, because BuildCellDefinition
        /// dereferences it.
        /// </summary>
        public SalesLineItem LineItem { get; set; }
        public decimal QtyToPick { get; set; }
        /// <summary>
        /// Set in Init to the row's quantity at the start of editing, or zero when the focused
        /// object is null or not a SalesLineLotNum.
        /// </summary>
        decimal _initialQty;

        public event EventHandler<FulfillmentEventArgs> EditingComplete;

        public override string PreferredTitle
        {
            get
            {
                return ResourceStrings.EditFulfillment;
            }
        }

        public override void Init(string editListType, BusinessObj focusedBusObj, string title = null)
        {
            base.Init(editListType, focusedBusObj, title);

            _initialQty = (focusedBusObj as SalesLineLotNum)?.Vals.Qty ?? Decimal.Zero;
        }

        public override void DefineEditGroups()
        {
            AddEditGroup(MAIN_TAG, new[] { 
                SalesLineLotNum.Cols.Qty.Name
            });
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef returnValue;
            var col = SalesLineLotNum.Cols.AllColumns[colName];

            if (col == SalesLineLotNum.Cols.Qty)
            {
                // If serial items, we use one
                decimal qty = LineItem.IsSerialTracked ? Decimal.One : QtyToPick + _initialQty;
                returnValue = new DecimalEditDef(this, colName, ResourceStrings.COL_QUANTITY,
                                                 false, (int) LineItem.Vals.Item_Qty_Dec,
                                                 true, 0, qty);
            }
            else
                returnValue = BuildDef(col);
        	return returnValue;
        }

        public void FinishEditing(bool isExplicitlyDeleting = false)
        {
            // Every finished edit marks the row modified, including a deletion.
            FocusedBusObj.Vals.Is_Modified = true;

            // A quantity of zero counts as a deletion even if the caller did not ask for one.
            if (isExplicitlyDeleting || FocusedBusObj.Vals.Qty == Decimal.Zero)
            {
                FocusedBusObj.Vals.Is_Marked_To_Delete = true;
            }
            // Any row marked for deletion, including one marked earlier, has its quantity forced
            // to zero before listeners are told.
            if (FocusedBusObj.Vals.Is_Marked_To_Delete)
            {
                FocusedBusObj.Vals.Qty = Decimal.Zero;    
            }
            
            TriggerOnEditingComplete();
        }

        private void TriggerOnEditingComplete()
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            var handler = EditingComplete;
            if (handler != null) handler(this, new FulfillmentEventArgs(FocusedBusObj));
        }
    }
}
