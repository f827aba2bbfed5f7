/*
 * Drives editing of one opportunity line item. It defines one group of four columns, builds
 * editors for them, and fills or clears item data when the user picks an inventory item, types a
 * non-inventory item number, deletes the line or accepts it. Picking an item copies its number,
 * description, unit of measure and list price, then resets the unit-of-measure choices because
 * that editor filters on `Item_Number`. `SetItemNumForNonInv` flags the line as non-inventory, and
 * `ProcessAccept` later checks such lines against a prefix rule. Deletion either removes the row
 * locally or queues its line ID on `FocusedOpportunity`, then raises `ItemDeleted`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using System.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class OpportunityLineItemEditHelper : BOEditListHelper<OpportunityLineItem>
    {
        public const string LINE_ITEM_TAG = "LineItem";

        /// <summary>
        /// This is the parent opportunity. When online, `DeleteItemSelected` adds an existing
        /// line's ID to its `LineSeqsToDelete`, so it must be set before such a delete.
        /// </summary>
        public Opportunity FocusedOpportunity { get; set; }

        public event EventHandler<ItemAddedEventArgs> ItemAdded;
        public event EventHandler<ItemDeletedEventArgs> ItemDeleted;
        public event EventHandler<ItemMasterSelectedEventArgs> ItemSelected;

        public System.Action LeaveScreenAction;

        /// <summary>
        /// The caller sets this flag. `ProcessAccept` applies the non-inventory prefix check only
        /// when it is true.
        /// </summary>
        public bool IsNewItem { get; set; }

        public override string PreferredTitle
        {
            get
            {
                // With `Item_Number` "A100" the title is "A100". When the number is null, empty or
                // whitespace, the base title is used instead.
                return string.IsNullOrWhiteSpace(FocusedBusObj.Vals.Item_Number) ? base.PreferredTitle : FocusedBusObj.Vals.Item_Number;
            }
        }

        public override bool ShouldLoadWithoutDefs
        {
            get { return true; }
        }

        protected override AllowableColumnsFetcher ColumnFetcher
        {
            get
            {
                // Same lazy permission read as for opportunities, but with the line-item
                // permission key and an empty-string default.
                return new AllowableColumnsFetcher(() => PermissionsController.GetSecurityPermission("Available_Opportunity_Line_Item_Columns_For_Edit", string.Empty));
            }
        }

        public override void DefineEditGroups()
        {
            AddEditGroup(LINE_ITEM_TAG, new []
            {
                OpportunityLineItem.Cols.Item_Description.Name,
                OpportunityLineItem.Cols.Quantity.Name,
                OpportunityLineItem.Cols.UOfM.Name,
                OpportunityLineItem.Cols.Unit_Price.Name,
            });
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef def;

            var column = OpportunityLineItem.Cols.AllColumns[colName];

            if (column == OpportunityLineItem.Cols.Unit_Price)
            {
                // Unit price is shown as currency, with at least the functional currency decimal
                // places from `Utils`.
                def = new DecimalEditDef(this, column.Name, column.Caption, true, 5, true, column.Size)
                    {
                        IsCurrency = true,
                        MinDecimalPlaces = Utils.FunctionalCurrencyDec
                    };
            }
            else if (column == OpportunityLineItem.Cols.UOfM)
            {
                // The filter pairs `UofMByItemMaster.Item_Number` with the line's `Item_Number`,
                // so the units offered depend on the current item. `ItemMasterSelected` resets
                // this editor's lists when the item changes.
                def = new SelectionDef(this, column.Name, column.Caption, BOSelectionQualifier.UofMByItemMasterQualifier, false, new IFilter[]
                {
                    new FilterColumnPair(UofMByItemMaster.Cols.Item_Number, OpportunityLineItem.Cols.Item_Number), 
                });
            }
            else if (column == OpportunityLineItem.Cols.Quantity)
            {
                def = new DecimalEditDef(this, column.Name, column.Caption, true, 5, false, column.Size);
            }
            else
            {
                def = BuildDef(column);
            }

            return def;
        }

        /// <summary>
        /// Handles a typed item number that does not come from inventory. The old unit of measure
        /// is cleared because it belonged to the previous item. The non-inventory flag makes
        /// `ProcessAccept` apply the prefix rule.
        /// </summary>
        public void SetItemNumForNonInv(string itemNumber)
        {
            FocusedBusObj.Vals.Item_Number = itemNumber;
            FocusedBusObj.Vals.UOfM = string.Empty;
            FocusedBusObj.IsNewNonInventoryItem = true;
            UpdateUI();
        }

        public void ItemNumberSelected(string itemNumber)
        {
            var where = new SqlWhere(InventoryLookup.Cols.Item_Number, "=", itemNumber);
            var itemUomDP = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(where.Serialize(), MobileService.SVC.GetItemMasterList, 25, 25,
                false,
                false,
                false);

            // If nothing matches, the line is left unchanged. Otherwise only the first row
            // returned is applied.
            if (!itemUomDP.List.Any())
                return;

            var itemMaster = itemUomDP.GetAt(0);
            ItemMasterSelected(itemMaster);
        }

        public void ItemMasterSelected(ItemMaster im)
        {
            FocusedBusObj.Vals.Item_Number = im.Vals.Item_Number;
            FocusedBusObj.Vals.Item_Description = im.Vals.Item_Description;
            // The unit of measure is stored in upper case; a selling unit of "each" becomes
            // "EACH".
            FocusedBusObj.Vals.UOfM = im.Vals.Selling_U_of_M.ToUpper();
            FocusedBusObj.Vals.Unit_Price = im.Vals.List_Price;
            // Clearing the flag exempts an item chosen from inventory from the prefix check in
            // `ProcessAccept`.
            FocusedBusObj.IsNewNonInventoryItem = false;

            var defs = GetDefs();
            // The UofM editor exists only once its definition has been built, so this check avoids
            // a missing-key lookup. Resetting it makes it reload units for the new item number.
            if (defs.ContainsKey(OpportunityLineItem.Cols.UOfM.Name))
            {
                var uomEditDef = defs[OpportunityLineItem.Cols.UOfM.Name] as SelectionDef;
                uomEditDef.ResetLists();
            }

            UpdateUI();
        }

        public void DeleteItemSelected()
        {
            // The tuple of line ID and 0 describes the removed row to `ItemDeleted` listeners. It
            // is built before any branch changes the object.
            var deletedSortTuples = new List<Tuple<int, int>>
            {
                new Tuple<int, int>(FocusedBusObj.Vals.Opportunity_Line_ID, 0)
            };

            if (App.IsOffline)
            {
                // Offline, a newly added row is set unchanged before `Delete`, so it is deleted
                // from the same unchanged state as a loaded row rather than from Added.
                if (FocusedBusObj.RowState != DataRowState.Added)
                {
                    FocusedBusObj.Delete();
                }
                else
                {
                    FocusedBusObj.SetUnchanged();
                    FocusedBusObj.Delete();
                }
            }
            else
            {
                // Online, a new line is only deleted locally. An existing line is left in place,
                // and its line ID string is queued on the parent opportunity.
                if (FocusedBusObj.IsNew)
                {
                    FocusedBusObj.Delete();
                }
                else
                {
                    var sequenceKey = FocusedBusObj.Vals.Opportunity_Line_ID.ToString();
                    FocusedOpportunity.LineSeqsToDelete.Add(sequenceKey);
                }
            }

            // Raised after every branch, whether the line was deleted or only queued.
            if (ItemDeleted != null)
            {
                ItemDeleted(this, new ItemDeletedEventArgs(deletedSortTuples));
            }
        }

        /// <summary>
        /// Returns false after showing a prompt when the line may not be saved, and true otherwise.
        /// A blank item number always fails.
        /// </summary>
        public bool ProcessAccept()
        {
            if (string.IsNullOrWhiteSpace(FocusedBusObj.Vals.Item_Number))
            {
                TriggerPrompt(ResourceMessages.Error, ResourceMessages.MustEnterItemNumber);
                return false;
            }

            // Example: with the default prefix "ZZ-" and no any-prefix permission, a new
            // non-inventory line numbered "ZZ-100" is accepted. One numbered "100" is refused with
            // a message ending " (ZZ-)". Existing lines and inventory items skip this check.
            if (IsNewItem && FocusedBusObj.IsNewNonInventoryItem)
            {
                var canAddAnyItemNumber = PermissionsController.GetSecurityPermission("Can_Add_Non_Inventory_Opportunity_Line_Items_With_Any_Prefix", false);

                if (!canAddAnyItemNumber)
                {
                    // The comparison uses the invariant culture with default options, so case must
                    // match.
                    var compareInfo = System.Globalization.CultureInfo.InvariantCulture.CompareInfo;
                    var itemPrefix = PermissionsController.GetSystemSetting("Non_Inventory_Item_Prefix", "ZZ-");
                    var itemNumberHasCorrectPrefix = compareInfo.IsPrefix(FocusedBusObj.Vals.Item_Number, itemPrefix);
                    if (!itemNumberHasCorrectPrefix)
                    {
                        TriggerPrompt(
                            ResourceMessages.InvalidItem,
                            string.Concat(ResourceMessages.NonInventoryItemsCannotBeAddedWithoutMatchingPrefix, " (", itemPrefix, ")"));
                        return false;
                    }
                }
            }
            
            return true;
        }

        private void TriggerLeaveScreen()
        {
            if (LeaveScreenAction !=null)
            {
                LeaveScreenAction();
            }
        }
    }
}
