/*
 * Drives the edit screen for one sales line item inside a sales document. It decides which columns
 * are visible and editable, builds a typed cell for each column, and reacts to cell edits by
 * recalculating price, cost, markdown and extended price on the line before refreshing the UI.
 * Choosing an item, either from the item master or as a non-inventory number, fills the line,
 * reprices it and resets decimal precision on the cells. Prices are tracked three ways: the last
 * fetched price is a floor, the typed price is compared against that floor, and the last applied
 * price is compared with quantity-break pricing on accept. ProcessAccept validates the line before
 * the screen closes, and results reach the owning screen through events and the
 * LeaveScreenAndCommitChangesAction callback.
 */
namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using MiveNia.Core.EditLists;
    using MiveNia.Core.EditLists.EditDefs;
    using MiveNia.Core.Framework;
    using MiveNia.Core.Misc;
    using MiveNia.Data.Ares.Data;
    using MiveNia.Mobile.Bus;
    using MiveNia.Mobile.Localization.Device.PCL;
    using MiveNia.Mobile.PresenterLogic.Args;
    using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
    using MiveNia.Mobile.PresenterLogic.Extensions;
    using MiveNia.Mobile.PresenterLogic.Licensing;
    using MiveNia.Mobile.PresenterLogic.Misc;
    using MiveNia.Mobile.PresenterLogic.Pricing;
    using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

    public class SalesLineItemEditHelper : BOEditListHelper<SalesLineItem>
    {
        /// <summary>
        /// Tag under which DefineEditGroups registers the line item columns.
        /// </summary>
        public const string LINE_ITEM_TAG = "LineItem";
        public const string GROUP_ITEM_TAG = "GroupItem";
        /// <summary>
        /// Key of the system setting, on by default, that turns on the floor price check in
        /// ProcessAccept.
        /// </summary>
        private const string PREVENT_REDUCING_PRICE_BELOW_FLOOR_PRICE = "Prevent_Reducing_Price_Below_Floor_Price";
        /// <summary>
        /// Price the line had when loaded, or when UpdatePrice last repriced it. ProcessAccept
        /// compares quantity-break pricing against it and treats an equal price as nothing new to
        /// offer.
        /// </summary>
        private decimal _lastUpdatedPrice;
        private decimal _lastPriceQty;
        /// <summary>
        /// Column names the user may edit, filled when ColumnFetcher runs. BuildCellDefinition
        /// marks every column not listed here read-only, so the fetcher must have run before any
        /// cell is built.
        /// </summary>
        private List<string> _editableColumns;
        private string _lastUnitOfMeasure;
        /// <summary>
        /// ProcessAccept treats -1 as a group item with no parent. Such an item is handed to
        /// ItemAdded instead of being filled from the sales document.
        /// </summary>
        private int _parentItemSeq = -1;

        public SalesDocument FocusedSalesDoc { get; set; }

        public bool IsNewItem { get; set; }

        /// <summary>
        /// Floor price, set from pricing by UpdatePrice or GetPrice. ProcessAccept rejects any
        /// UpdatedPrice below it when the floor setting is on.
        /// </summary>
        public decimal? LastFetchedPrice { get; set; }

        /// <summary>
        /// Price typed into the Unit_Price cell, or the refreshed price after UpdatePrice.
        /// </summary>
        public decimal? UpdatedPrice { get; set; }

        public int ParentItemSeq
        {
            get { return this._parentItemSeq; }
            set { this._parentItemSeq = value; }
        }

        /// <summary>
        /// Closes the screen and commits once a price prompt raised by ProcessAccept has been
        /// answered, because ProcessAccept returns false while that prompt is pending.
        /// </summary>
        public Action LeaveScreenAndCommitChangesAction;

        /// <summary>
        /// Raised by ProcessAccept for new kits and top-level group items, carrying the line's
        /// temporary line number.
        /// </summary>
        public event EventHandler<ItemAddedEventArgs> ItemAdded;

        /// <summary>
        /// Raised by DeleteItemSelected with one (Line_Num, Component_Seq_Num) pair per removed
        /// line.
        /// </summary>
        public event EventHandler<ItemDeletedEventArgs> ItemDeleted;

        /// <summary>
        /// Raised at the end of ItemMasterSelected with the chosen item number.
        /// </summary>
        public event EventHandler<CopyUDFEventArgs> CopyUDFs;

        public event EventHandler<ItemMasterSelectedEventArgs> ItemSelected;

        public event EventHandler<QuantityUpdatedEventArgs> QuantityUpdated;

        public override string PreferredTitle
        {
            get
            {
                // The item number becomes the title once one is set; a blank or whitespace number
                // falls back to the base title.
                if (string.IsNullOrWhiteSpace(this.FocusedBusObj.Vals.Item_Number))
                {
                    return base.PreferredTitle;
                }

                return this.FocusedBusObj.Vals.Item_Number;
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
                // Reads two permission lists. The editable list is split on "; " exactly, so
                // "Quantity; Unit_Price" gives two names while "Quantity;Unit_Price" stays one
                // name. When the viewing list is blank, the editable list also serves as the
                // visible list.
                return () =>
                {
                    string availableColumns = PermissionsController.GetSecurityPermission("Available_Line_Item_Columns_For_Viewing_In_Item_Tab", string.Empty);
                    string editableColumns = PermissionsController.GetSecurityPermission("Available_Line_Item_Columns_For_Edit", string.Empty);
                    this._editableColumns = new List<string>(editableColumns.Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries));

                    if (string.IsNullOrWhiteSpace(availableColumns))
                    {
                        return editableColumns;
                    }

                    return availableColumns;
                };
            }
        }

        public override void Init(string editListType, BusinessObj focusedBusObj, string title = null)
        {
            base.Init(editListType, focusedBusObj);

            // We need to set these when we load the def
            if (!this.IsNewItem)
            {
                // Saved lines keep the price and quantity they were loaded with, so a later
                // quantity-break check compares against the stored price. For a new item,
                // UpdatePrice sets these once an item is chosen.
                this._lastUpdatedPrice = this.FocusedBusObj.Vals.Unit_Price;
                this._lastPriceQty = this.FocusedBusObj.Vals.Quantity;
                this._lastUnitOfMeasure = this.FocusedBusObj.Vals.Unit_Of_Measure;
            }

            // New lines take the current user's warehouse when the permission is on. A missing
            // user or a blank warehouse leaves Warehouse_Code unchanged.
            if (focusedBusObj.IsNew && PermissionsController.GetSecurityPermission("Use_Users_Location_During_Line_Item_Entry", false))
            {
                SystemUser user = Utils.GetSystemUser(Utils.GetCurrentUserName());

                if (user != null && !string.IsNullOrWhiteSpace(user.Vals.Warehouse))
                {
                    this.FocusedBusObj.Vals.Warehouse_Code = user.Vals.Warehouse;
                }
            }
        }

        public void OnItemMasterUpdate(ItemMaster im)
        {
            // Acts only once cell definitions exist.
            if (this.GetDefs().Any())
            {
                Dictionary<string, IEditDef> _defs = this.GetDefs();

                IEditDef _unitOfMeasureDef = null;

                if (_defs.ContainsKey(SalesLineItem.Cols.Unit_Of_Measure.Name))
                {
                    _unitOfMeasureDef = _defs[SalesLineItem.Cols.Unit_Of_Measure.Name];
                }

                // Clears the cached unit of measure choices, since that list is filtered by the
                // line's UofM_Schedule, which a new item can change.
                if (_unitOfMeasureDef is SelectionDef)
                {
                    (_unitOfMeasureDef as SelectionDef).ResetLists();
                }

                this.ToggleQuantityFulfilled(_defs);
            }
        }

        /// <summary>
        /// Makes Qty_Fulfilled read-only for tracked items and asks the screen to rebuild its cells
        /// so the change shows. It does nothing when there are no definitions or no Qty_Fulfilled
        /// cell.
        /// </summary>
        public void ToggleQuantityFulfilled(Dictionary<string, IEditDef> defs = null)
        {
            if (defs == null)
            {
                defs = this.GetDefs();
            }

            if (!defs.Any())
            {
                return;
            }

            // For tracked items
            if (defs.ContainsKey(SalesLineItem.Cols.Qty_Fulfilled.Name))
            {
                defs[SalesLineItem.Cols.Qty_Fulfilled.Name].IsReadOnly = this.FocusedBusObj.IsTracked;
                this.TriggerRebuildCells();
            }
        }

        /// <summary>
        /// Registers these columns, in this order, under LINE_ITEM_TAG.
        /// </summary>
        public override void DefineEditGroups()
        {
            this.AddEditGroup(SalesLineItemEditHelper.LINE_ITEM_TAG,
                SalesLineItem.Cols.Is_Non_Inventory.Name,
                SalesLineItem.Cols.Item_Tracking.Name,
                SalesLineItem.Cols.Quantity.Name,
                SalesLineItem.Cols.Qty_Fulfilled.Name,
                SalesLineItem.Cols.Qty_Backordered.Name,
                SalesLineItem.Cols.Unit_Of_Measure.Name,
                SalesLineItem.Cols.Unit_Price.Name,
                SalesLineItem.Cols.Unit_Cost.Name,
                SalesLineItem.Cols.Standard_Cost.Name,
                SalesLineItem.Cols.Extended_Price.Name,
                SalesLineItem.Cols.Price_Source.Name,
                SalesLineItem.Cols.Item_Description.Name,
                SalesLineItem.Cols.Comment.Name,
                SalesLineItem.Cols.Markdown_Amount.Name,
                SalesLineItem.Cols.Markdown_Pct.Name,
                SalesLineItem.Cols.Warehouse_Code.Name,
                SalesLineItem.Cols.Price_Level.Name,
                SalesLineItem.Cols.Is_Dropship.Name);
        }

        /// <summary>
        /// A fixed set of columns gets purpose-built definitions and change handlers; every other
        /// column comes from BuildDef. The final check then makes the cell read-only whenever the
        /// column is absent from _editableColumns, so edit permissions override the per-column
        /// settings chosen here.
        /// </summary>
        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef def;

            BusinessColumn col = SalesLineItem.Cols.AllColumns[colName];

            if (col == SalesLineItem.Cols.Unit_Price)
            {
                // Currency cells take their precision from Item_Curr_Dec, which UpdateDecimals
                // resets when another item is chosen.
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 0, true, col.Size)
                {
                    IsCurrency = true,
                    AllowsNegatives = true,
                    Decimals = this.FocusedBusObj.Vals.Item_Curr_Dec
                };

                // Each edit stores the typed price in UpdatedPrice for the floor check and
                // recalculates the extended price.
                def.ValueUpdated += this.OnUnitPriceUpdated;
            }
            else if (col == SalesLineItem.Cols.Unit_Cost)
            {
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 0, true, col.Size)
                {
                    IsReadOnly = true,
                    Decimals = this.FocusedBusObj.Vals.Item_Curr_Dec,
                    IsCurrency = true,
                };
            }
            else if (col == SalesLineItem.Cols.Standard_Cost)
            {
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 0, true, col.Size)
                {
                    IsReadOnly = true,
                    Decimals = this.FocusedBusObj.Vals.Item_Curr_Dec,
                    IsCurrency = true,
                };
            }
            else if (col == SalesLineItem.Cols.Unit_Of_Measure)
            {
                // Choices are limited to units of measure whose schedule equals the line's
                // UofM_Schedule.
                def = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.UofMQualifier, false,
                    new FilterColumnPair(UofM.Cols.UofM_Schedule, SalesLineItem.Cols.UofM_Schedule));

                def.ValueUpdated += this.OnUofMUpdated;
            }

            // NonTracked
            else if (col == SalesLineItem.Cols.Is_Non_Inventory)
            {
                // Is_Non_Inventory is read-only in both branches; only the definition type differs
                // between new and saved lines.
                if (this.IsNewItem)
                {
                    def = this.BuildDef(col);
                    def.IsReadOnly = true;
                }
                else
                {
                    def = new EditDef<bool>(this, col.Name, col.Caption)
                    {
                        IsReadOnly = true
                    };
                }
            }
            else if (col == SalesLineItem.Cols.Item_Tracking)
            {
                def = new TextEditDef(this, col.Name, col.Caption)
                {
                    IsReadOnly = true
                };
            }
            else if (col == SalesLineItem.Cols.Quantity)
            {
                // Negative quantities are allowed only when Sales_Doc_Type is "invoice" in any
                // letter case. For example, "Invoice" allows -2 while "order" does not.
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 0, true, col.Size)
                {
                    AllowsNegatives = this.FocusedBusObj.Vals.Sales_Doc_Type.Equals("invoice", StringComparison.OrdinalIgnoreCase),
                    Decimals = this.FocusedBusObj.Vals.Item_Qty_Dec,
                    ShowTrailingZeros = false
                };
                def.ValueUpdated += this.OnQuantityUpdated;
            }
            else if (col == SalesLineItem.Cols.Qty_Fulfilled)
            {
                // Locked for tracked items; ToggleQuantityFulfilled reapplies the same rule after
                // the item changes.
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 0, true, col.Size)
                {
                    IsReadOnly = this.FocusedBusObj.IsTracked,
                    Decimals = this.FocusedBusObj.Vals.Item_Qty_Dec,
                    ShowTrailingZeros = false
                };
            }
            else if (col == SalesLineItem.Cols.Qty_Backordered)
            {
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 0, true, col.Size)
                {
                    Decimals = this.FocusedBusObj.Vals.Item_Qty_Dec,
                    AllowsNegatives = true,
                    ShowTrailingZeros = false,
                    IsReadOnly = true
                };
            }
            else if (col == SalesLineItem.Cols.Markdown_Amount)
            {
                // Amount and percent markdowns exclude each other: each handler below zeroes the
                // other field when its own value changes.
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 0, true, col.Size)
                {
                    IsCurrency = true,
                    Decimals = this.FocusedBusObj.Vals.Item_Curr_Dec,
                    DefaultIdentifierValue = SalesLineItem.Cols.Funct_Markdown_Amount.Name,
                };
                def.ValueUpdated += this.OnMarkdownUpdated;
            }
            else if (col == SalesLineItem.Cols.Markdown_Pct)
            {
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 2, true, col.Size)
                {
                    DefaultIdentifierValue = SalesLineItem.Cols.Funct_Markdown_Pct.Name,
                };
                def.ValueUpdated += this.OnMarkdownPercentUpdated;
            }
            else if (col == SalesLineItem.Cols.Warehouse_Code)
            {
                def = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.LocationQualifier, false);
                def.ValueUpdated += this.OnWarehouseUpdated;
            }
            else if (col == SalesLineItem.Cols.Price_Level)
            {
                def = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.PriceLevelQualifier, false);
                def.ValueUpdated += this.OnPriceLevelUpdated;
            }
            else if (col == SalesLineItem.Cols.Extended_Price)
            {
                def = new DecimalEditDef(this, col.Name, col.Caption, false, 0, true, col.Size)
                {
                    IsCurrency = true,
                    AllowsNegatives = true,
                    Decimals = this.FocusedBusObj.Vals.Item_Curr_Dec,
                    IsReadOnly = true
                };
            }
            else if (col == SalesLineItem.Cols.Price_Source)
            {
                def = new TextEditDef(this, col.Name, col.Caption, col.Size)
                {
                    IsReadOnly = true
                };
            }
            else if (col == SalesLineItem.Cols.Comment)
            {
                // Without edit rights the comment is plain read-only text. With them it becomes a
                // memo picker of sales comments, which is select-only when
                // Can_Edit_Sales_Line_Item_Comments is false.
                if (!this._editableColumns.Contains(colName))
                {
                    def = new TextEditDef(this, col.Name, col.Caption, 0, TextKeyboardType.Alpha, true);
                }
                else
                {
                    def = new MemoSelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.SalesCommentQualifier, false)
                    {
                        IsSelectOnly = !PermissionsController.GetSystemSetting("Can_Edit_Sales_Line_Item_Comments", true)
                    };
                }
            }
            else if (col == SalesLineItem.Cols.Is_Dropship)
            {
                def = new EditDef<bool>(this, col.Name, ResourceStrings.COL_DROPSHIP);
            }
            else
            {
                def = this.BuildDef(col);
            }

            // Applied last, so it overrides any cell above that was left editable.
            if (!this._editableColumns.Contains(colName))
            {
                def.IsReadOnly = true;
            }

            return def;
        }

        /// <summary>
        /// Reprices for the newly chosen unit of measure, then reloads the item master to reset
        /// Unit_Cost from its valuation cost, converts that cost to the new unit and recomputes
        /// margin. Any failure shows a prompt and leaves the remaining steps undone.
        /// </summary>
        private void OnUofMUpdated(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
        {
            try
            {
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                {
                    // UpdatePrice will use the new UOM to retrieve the price
                    this.UpdatePrice();
                });

                // Get the associated item master
                DataPuller<ItemMaster, ItemMaster_List> dataPuller = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(new SqlWhere(ItemMaster.Cols.Item_Number, "=", this.FocusedBusObj.Vals.Item_Number), MobileService.SVC.GetItemMasterList, 25, 25);

                // An empty result stops here. A request error is shown with its exception;
                // otherwise a generic failure message is shown.
                if (dataPuller.List.Any() == false)
                {
                    if (dataPuller.LastException != null)
                    {
                        this.TriggerErrorPrompt(dataPuller.LastException, ResourceMessages.FailedToRetrieveItemMaster);
                    }
                    else
                    {
                        this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.FailedToRetrieveItemMaster);
                    }

                    return;
                }

                ItemMaster im = dataPuller.GetAt(0);

                // Update the cost, it should follow the same logic as the price
                this.FocusedBusObj.Vals.Unit_Cost = im.GetValuationMethodCost();

                // Update the price and the cost to fit the new unit of measure
                OperationResult<decimal> result = OrderEntryUtils.GetQtyBaseUofm(this.FocusedBusObj.Vals.Unit_Of_Measure, this.FocusedBusObj.Vals.UofM_Schedule);

                // A conversion failure shows either the exception or the returned message, and
                // Unit_Cost keeps the unconverted item master cost.
                if (!result.Succeeded)
                {
                    if (result.Ex != null)
                    {
                        this.TriggerErrorPrompt(result.Ex);
                    }
                    else
                    {
                        this.TriggerPrompt(ResourceMessages.Error, result.Message);
                    }

                    return;
                }

                this.FocusedBusObj.Vals.Qty_Base_UofM = result.Result;
                // Cost is scaled by the number of base units the chosen unit holds. For example,
                // an item master cost of 2.50 with a unit worth 12 base units gives 30.00.
                this.FocusedBusObj.Vals.Unit_Cost = this.FocusedBusObj.Vals.Unit_Cost * this.FocusedBusObj.Vals.Qty_Base_UofM;

                // Runs after the cost change so the margin uses the converted cost.
                this.FocusedBusObj.UpdatePriceCostMargin(this.FocusedSalesDoc);

                // Because we may be re-adjusting the unit cost down, we need to update
                // the fields within the edit def to be accurate
                this.UpdateUI();
            }
            catch (Exception ex)
            {
                this.TriggerErrorPrompt(ex);
            }
        }

        /// <summary>
        /// Changing the warehouse re-runs the line's quantity correction, the same step
        /// ItemMasterSelected takes after repricing.
        /// </summary>
        private void OnWarehouseUpdated(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
        {
            this.FocusedBusObj.CorrectLineItemQuantities();
        }

        /// <summary>
        /// Recalculates the extended price, refreshes the cells, then reports the new quantity
        /// through QuantityUpdated.
        /// </summary>
        private void OnQuantityUpdated(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
        {
            this.FocusedBusObj.UpdateExtendedPrice(this.FocusedSalesDoc);
            this.UpdateUI();

            this.TriggerQuantityUpdated();
        }

        private void TriggerQuantityUpdated()
        {
            if (this.QuantityUpdated != null)
            {
                this.QuantityUpdated(this, new QuantityUpdatedEventArgs(this.FocusedBusObj.Vals.Quantity));
            }
        }

        /// <summary>
        /// Reprices for the newly chosen price level and recomputes margin. Unlike OnUofMUpdated,
        /// an exception anywhere in this chain raises no prompt, and steps already done stay in
        /// place.
        /// </summary>
        private void OnPriceLevelUpdated(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
        {
            try
            {
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                {
                    this.UpdatePrice();
                    this.FocusedBusObj.UpdatePriceCostMargin(this.FocusedSalesDoc);
                    this.UpdateUI();
                });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the line's price from pricing and resets the price trackers. When
        /// Use_Item_Default_List_Price is on, only Price_Source changes and the trackers keep their
        /// old values; group items return before anything changes.
        /// </summary>
        public void UpdatePrice()
        {
            if (PermissionsController.GetSystemSetting<bool>("Use_Item_Default_List_Price", false))
            {
                this.FocusedBusObj.Vals.Price_Source = "List Price";
                return;
            }

            // Were having issues where groups items just need their default price to be set, they don't get set
            // by using any of the following code so as a quick fix we're just going to return right now.  I don't
            // like returning in the middle of a method normally, but not sure why we wouldn't want to.
            if (this.FocusedBusObj.Vals.Item_Type.Equals("Group"))
            {
                return;
            }

            // The price level is chosen first because the refresh that follows prices the line at
            // that level.
            this.FocusedBusObj.DeterminePriceLevelForLine(this.FocusedSalesDoc);
            this.FocusedBusObj.RefreshItemPrice(this.FocusedSalesDoc);
            // All three trackers end on the same value, so the floor check passes until the user
            // types a lower price. For example, a refreshed 10.00 sets LastFetchedPrice,
            // UpdatedPrice and _lastUpdatedPrice to 10.00; a later typed 8.00 makes UpdatedPrice
            // 8.00, which fails the floor check.
            this.LastFetchedPrice = this._lastUpdatedPrice = this.FocusedBusObj.Vals.Unit_Price;
            this.UpdatedPrice = this.LastFetchedPrice;
            this._lastPriceQty = this.FocusedBusObj.Vals.Quantity;
        }

        /// <summary>
        /// Fetches the current price into LastFetchedPrice only. Unit_Price and UpdatedPrice are
        /// left alone, so ProcessAccept can obtain a floor without overwriting the user's price.
        /// </summary>
        public void GetPrice()
        {
            this.FocusedBusObj.DeterminePriceLevelForLine(this.FocusedSalesDoc);
            this.LastFetchedPrice = this.FocusedBusObj.GetItemPrice(this.FocusedSalesDoc);
        }

        /// <summary>
        /// Turns the line into a non-inventory item with the given number. The line is cleared
        /// before the new values are written.
        /// </summary>
        public void SetItemNumForNonInv(string itemNumber)
        {
            this.FocusedBusObj.ClearAndRepopulate();

            this.FocusedBusObj.Vals.Item_Number = itemNumber;
            this.FocusedBusObj.Vals.Is_Non_Inventory = true;

            // Currency decimals default to the sales setting. A document currency with
            // SOP_NI_Currency_Decimals above zero overrides that with its value minus one, so 3
            // gives 2; a value of 0, or no currency found, keeps the default.
            short decs = OrderEntryUtils.SalesSettings.Vals.Non_Inventory_Currency_Decimals;
            if (!string.IsNullOrWhiteSpace(this.FocusedSalesDoc.Vals.Currency))
            {
                Currency curr = Utils.GetCurrency(this.FocusedSalesDoc.Vals.Currency);
                if (curr != null && curr.Vals.SOP_NI_Currency_Decimals > 0)
                {
                    decs = (short)(curr.Vals.SOP_NI_Currency_Decimals - 1);
                }
            }

            // Decimals are stored on the line first, because UpdateDecimals copies them from there
            // into the cells.
            this.FocusedBusObj.Vals.Item_Curr_Dec = decs;
            this.FocusedBusObj.Vals.Item_Qty_Dec = OrderEntryUtils.SalesSettings.Vals.Non_Inventory_Qty_Decimals;
            this.UpdateDecimals();

            // Listeners, then cell locks and the UI, see the finished non-inventory line.
            this.TriggerItemSelected();
            this.ToggleQuantityFulfilled();
            this.UpdateUI();
        }

        /// <summary>
        /// Looks up the item master by number, applies the first match to the line and returns it.
        /// When nothing matches it returns null without a prompt.
        /// </summary>
        public ItemMaster ItemNumberSelected(string itemNumber)
        {
            var itemNumberQualifiers = new SqlWhere(InventoryLookup.Cols.Item_Number, "=", itemNumber);

            DataPuller<ItemMaster, ItemMaster_List> dataPuller = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(itemNumberQualifiers.Serialize(), MobileService.SVC.GetItemMasterList, 25, 25);

            if (dataPuller.List.Any() == false)
            {
                return null;
            }

            ItemMaster im = dataPuller.GetAt(0);
            this.ItemMasterSelected(im);
            return im;
        }

        /// <summary>
        /// Fills the line from the item master, then follows a fixed order. Pricing runs after
        /// population, then quantity correction and the unit of measure reset, then cell decimals
        /// before ItemSelected. The extended price comes last so it uses the refreshed price and
        /// quantity, and CopyUDFs fires after the UI refresh.
        /// </summary>
        public void ItemMasterSelected(ItemMaster im)
        {
            this.FocusedBusObj.PopulateWithItemMasterInfo(im);
            this.UpdatePrice();
            this.FocusedBusObj.CorrectLineItemQuantities();
            this.OnItemMasterUpdate(im);
            this.UpdateDecimals();
            this.TriggerItemSelected();

            this.FocusedBusObj.UpdateExtendedPrice(this.FocusedSalesDoc);

            this.UpdateUI();

            if (this.CopyUDFs != null)
            {
                this.CopyUDFs(this, new CopyUDFEventArgs(im.Vals.Item_Number));
            }
        }

        /// <summary>
        /// Reapplies precision after an item change: every currency decimal cell gets
        /// Item_Curr_Dec, and the Quantity and Qty_Fulfilled cells get Item_Qty_Dec. The casts hold
        /// because BuildCellDefinition builds both of those cells as DecimalEditDef.
        /// </summary>
        private void UpdateDecimals()
        {
            var allDefs = this.GetDefs();

            allDefs.Where(def => def.Value is DecimalEditDef && (def.Value as DecimalEditDef).IsCurrency).Select(def => def.Value as DecimalEditDef).ToList().ForEach(def =>
            {
                def.Decimals = this.FocusedBusObj.Vals.Item_Curr_Dec;
            });

            if (allDefs.Keys.Contains(SalesLineItem.Cols.Quantity.Name))
            {
                ((DecimalEditDef)allDefs[SalesLineItem.Cols.Quantity.Name]).Decimals = this.FocusedBusObj.Vals.Item_Qty_Dec;
            }

            if (allDefs.Keys.Contains(SalesLineItem.Cols.Qty_Fulfilled.Name))
            {
                ((DecimalEditDef)allDefs[SalesLineItem.Cols.Qty_Fulfilled.Name]).Decimals = this.FocusedBusObj.Vals.Item_Qty_Dec;
            }
        }

        /// <summary>
        /// Sends the item number, the document's customer number and the non-inventory flag, so
        /// FocusedSalesDoc must be set.
        /// </summary>
        private void TriggerItemSelected()
        {
            if (this.ItemSelected != null)
            {
                this.ItemSelected(this, new ItemMasterSelectedEventArgs(this.FocusedBusObj.Vals.Item_Number, this.FocusedSalesDoc.Vals.Customer_Num, this.FocusedBusObj.Vals.Is_Non_Inventory));
            }
        }

        /// <summary>
        /// The sender is the Unit_Price cell. Its value becomes UpdatedPrice before the extended
        /// price is recomputed.
        /// </summary>
        private void OnUnitPriceUpdated(object sender, EditDefUpdateEventArgs e)
        {
            this.UpdatedPrice = ((DecimalEditDef)sender).Value;

            this.FocusedBusObj.UpdateExtendedPrice(this.FocusedSalesDoc);
            this.UpdateUI();
        }

        /// <summary>
        /// Acts only when ValDidUpdate is set; a markdown amount then replaces any percent. For
        /// example, entering 5.00 sets Markdown_Pct to 0 before the extended price is recalculated.
        /// </summary>
        private void OnMarkdownUpdated(object sender, EditDefUpdateEventArgs e)
        {
            var editDef = (NumberEditDef<decimal>)sender;

            if (editDef.ValDidUpdate)
            {
                // Erase the markdown percent
                this.FocusedBusObj.Vals.Markdown_Pct = 0.0m;

                this.FocusedBusObj.UpdateExtendedPrice(this.FocusedSalesDoc);
                this.UpdateUI();
            }
        }

        /// <summary>
        /// Mirror of the amount handler: entering 10 percent sets Markdown_Amount to 0 before the
        /// extended price is recalculated.
        /// </summary>
        private void OnMarkdownPercentUpdated(object sender, EditDefUpdateEventArgs e)
        {
            var editDef = (NumberEditDef<decimal>)sender;

            if (editDef.ValDidUpdate)
            {
                // Erase the markdown amount
                this.FocusedBusObj.Vals.Markdown_Amount = 0.0m;

                this.FocusedBusObj.UpdateExtendedPrice(this.FocusedSalesDoc);
                this.UpdateUI();
            }
        }

        /// <summary>
        /// Removes the line and reports the removed (Line_Num, Component_Seq_Num) pairs through
        /// ItemDeleted. Online new lines are deleted directly, online saved lines are only queued
        /// by number in LineSeqsToDelete, and offline lines are deleted directly after any modified
        /// state is reset.
        /// </summary>
        public void DeleteItemSelected()
        {
            var deletedLineNum = new List<Tuple<int, int>>();

            if (App.IsOffline == false)
            {
                if (this.FocusedBusObj.IsNew)
                {
                    // Every line in the document with the kit's Line_Num is deleted and recorded,
                    // the header included.
                    if (this.FocusedBusObj.Vals.Item_Type.Equals("kit", StringComparison.OrdinalIgnoreCase))
                    {
                        // Kit headers will result in components under them getting deleted.. with this logic lets make sure those components get deleted from a list we keep track of
                        this.FocusedSalesDoc.SalesLineItems.Where(t => t.Vals.Line_Num == this.FocusedBusObj.Vals.Line_Num).ToList().ForEach(t =>
                        {
                            deletedLineNum.Add(new Tuple<int, int>(t.Vals.Line_Num, t.Vals.Component_Seq_Num));
                            t.Delete();
                        });
                    }
                    else
                    {
                        deletedLineNum.Add(new Tuple<int, int>(this.FocusedBusObj.Vals.Line_Num, this.FocusedBusObj.Vals.Component_Seq_Num));
                        this.FocusedBusObj.Delete();
                    }
                }
                else
                {
                    // Make sure we keep track of the line number for our record of deleted line items
                    deletedLineNum.Add(new Tuple<int, int>(this.FocusedBusObj.Vals.Line_Num, this.FocusedBusObj.Vals.Component_Seq_Num));
                    // The saved line is not deleted here; only its line number, as text, is added
                    // to the document's deletion list.
                    this.FocusedSalesDoc.LineSeqsToDelete.Add(this.FocusedBusObj.Vals.Line_Num.ToString());
                }
            }
            else
            {
                // Make sure we keep track of the line number for our record of deleted line items
                deletedLineNum.Add(new Tuple<int, int>(this.FocusedBusObj.Vals.Line_Num, this.FocusedBusObj.Vals.Component_Seq_Num));

                if (this.FocusedBusObj.RowState == DataRowState.Modified)
                {
                    // Because the save code will mark MODIFIED rows as modified we need to "SetUnchanged" to make
                    // sure that it the save logic is aware that this should not be saved
                    // https://msdn.microsoft.com/en-us/library/system.data.datarowstate%28v=vs.110%29.aspx
                    this.FocusedBusObj.SetUnchanged();
                }

                // Edit helpers fail to "deep" list comparison because when delete is called the line item is set as deleted, which
                // means that line item is not in SalesLineItems list of the sales document anymore, but does exist in FocusedSalesDoc.Vals.Original_Sales_Doc
                this.FocusedBusObj.Delete();
            }

            // Raised after every path, with a single entry for each non-kit path.
            if (this.ItemDeleted != null)
            {
                this.ItemDeleted(this, new ItemDeletedEventArgs(deletedLineNum));
            }
        }

        /// <summary>
        /// Validates the line when the user accepts it and returns whether the screen may close. A
        /// false result means a prompt has been shown; for the price prompts,
        /// LeaveScreenAndCommitChangesAction may still close the screen once the user answers.
        /// </summary>
        public bool ProcessAccept()
        {
            string itemNum = this.FocusedBusObj.Vals.Item_Number;

            if (string.IsNullOrWhiteSpace(itemNum))
            {
                this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.MustEnterItemNumber);
                return false;
            }

            if (this.IsNewItem)
            {
                // Inventory items must exist in the item master. Non-inventory items pass if the
                // user holds Can_Add_Non_Inventory_Items or the number starts with the configured
                // prefix under invariant culture, such as "ZZ-FREIGHT" with the default "ZZ-".
                if (this.FocusedBusObj.Vals.Is_Non_Inventory == false)
                {
                    // Validate the item number exists
                    var dataPuller = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(new SqlWhere(ItemMaster.Cols.Item_Number, "=", this.FocusedBusObj.Vals.Item_Number), MobileService.SVC.GetItemMasterList, 25, 25);

                    if (dataPuller.List.Any() == false)
                    {
                        this.TriggerPrompt(ResourceMessages.InvalidItem, ResourceMessages.ItemEnteredCouldNotBeFound);
                        return false;
                    }
                }
                else
                {
                    // If the pref is for our non tracked items
                    var compareInfo = CultureInfo.InvariantCulture.CompareInfo;
                    if (!PermissionsController.GetSecurityPermission<bool>("Can_Add_Non_Inventory_Items", false) && !compareInfo.IsPrefix(this.FocusedBusObj.Vals.Item_Number, PermissionsController.GetSystemSetting<string>("Non_Inventory_Item_Prefix", "ZZ-")))
                    {
                        this.TriggerPrompt(ResourceMessages.InvalidItem, ResourceMessages.NonInventoryItemCannotBeAdded);
                        return false;
                    }
                }

                // New kits and parentless group items go to ItemAdded and are accepted at once,
                // skipping the fulfillment, floor price and quantity-break checks below. An
                // exception from a handler makes the accept fail. Item_Type must match "Group"
                // exactly, while "kit" matches in any case. Other new lines are filled from the
                // sales document and continue.
                if (this.FocusedBusObj.Vals.Item_Type.Equals("kit", StringComparison.OrdinalIgnoreCase) || (this.FocusedBusObj.Vals.Item_Type.Equals("Group") && this.ParentItemSeq.Equals(-1)))
                {
                    try
                    {
                        if (this.ItemAdded != null)
                        {
                            this.ItemAdded(this, new ItemAddedEventArgs(this.FocusedBusObj.Vals.Temp_Line_Num));
                        }

                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else
                {
                    // NOTE: Changing this to -1, I don't see a reason why we should pass in our new sales document items index..
                    this.FocusedBusObj.PopulateWithSalesDocInfo(this.FocusedSalesDoc, -1);
                }
            }

            // Online, the quantity is compared by its size, so negative invoice quantities count.
            // For example, -3 with 5 fulfilled is caught, while -6 with 5 fulfilled is not.
            if (App.IsOffline == false)
            {
                // Check whether the quantity is less than qty fulfilled
                if (Math.Abs(this.FocusedBusObj.Vals.Quantity) < this.FocusedBusObj.Vals.Qty_Fulfilled)
                {
                    // Prevent from making changes when fulfillment is editable to not violate
                    // desired field states
                    if (FulfillmentUtils.ShouldFulfillmentsBeEditable(this.FocusedSalesDoc, this.FocusedBusObj) == true)
                    {
                        // When fulfillments are editable, the user must lower Qty_Fulfilled
                        // themselves, so the accept is refused.
                        this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.QuantityLessThanQtyFulfilledPleaseFixOnTab);
                        return false;
                    }

                    // If this sales item is not new
                    if (this.FocusedBusObj.IsNew == false)
                    {
                        // Applies to saved lines only. Kits are refused; non-tracked,
                        // non-inventory, service, flat fee and misc charge lines have
                        // Qty_Fulfilled lowered to Quantity. Tracked items are lowered only when
                        // the document's workflow does not use manual fulfillment; with no cached
                        // workflow nothing changes and the accept continues.
                        bool qtyFulfillMatchesOrderQty = false;

                        if (this.FocusedBusObj.IsKit == true)
                        {
                            // This logic prevents the req of returning line item qty and removing qty fulfill but not picking / picking / packing components
                            this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.YouMustReduceQtyFulfilled);
                            return false;
                        }
                        else if (this.FocusedBusObj.IsNonTracked || this.FocusedBusObj.Vals.Is_Non_Inventory || this.FocusedBusObj.IsService || this.FocusedBusObj.IsFlatFee || this.FocusedBusObj.IsMiscCharge)
                        {
                            qtyFulfillMatchesOrderQty = true;
                        }
                        else
                        {
                            Workflow wf = OrderEntryUtils.GetCachedWorkflow(this.FocusedSalesDoc.Vals.Sales_Doc_Type, this.FocusedSalesDoc.Vals.Sales_Doc_ID);
                            if (wf != null)
                            {
                                // Shipping tab will adjust qty fulfilled to make the sales doc work, from what I can tell
                                if (wf.Vals.Use_Manual_Fulfillment)
                                {
                                    this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.CannotReduceQuantityBelowFulfillmentForTracked);
                                    return false;
                                }
                                else
                                {
                                    qtyFulfillMatchesOrderQty = true;
                                }
                            }
                        }

                        if (qtyFulfillMatchesOrderQty)
                        {
                            // Sets fulfilled to the signed Quantity, so quantity 3 with 5
                            // fulfilled becomes 3 fulfilled.
                            this.FocusedBusObj.Vals.Qty_Fulfilled = this.FocusedBusObj.Vals.Quantity;
                        }
                    }
                }
            }

            // Offline, signed values are compared instead of the online absolute check. Fulfilled
            // above quantity is refused when Item_Tracking_Option is anything other than "None";
            // otherwise fulfilled is lowered to quantity. If the lookup finds nothing or throws,
            // the fulfilled quantity stays and the checks below still run.
            if (App.IsOffline == true && this.FocusedBusObj.Vals.Is_Non_Inventory == false)
            {
                // Let's just try acquiring the item master.. if found, check whether the qty fulfilled has to be reduced
                try
                {
                    var dataPuller = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(new SqlWhere(ItemMaster.Cols.Item_Number, "=", this.FocusedBusObj.Vals.Item_Number), MobileService.SVC.GetItemMasterList, 25, 25);

                    if (dataPuller.List.Any())
                    {
                        ItemMaster im = dataPuller.List.First();

                        if (this.FocusedBusObj.Vals.Qty_Fulfilled > this.FocusedBusObj.Vals.Quantity)
                        {
                            if (!im.Vals.Item_Tracking_Option.Equals("None", StringComparison.OrdinalIgnoreCase))
                            {
                                this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.YouMustReduceQtyFulfilled);
                                return false;
                            }

                            this.FocusedBusObj.Vals.Qty_Fulfilled = this.FocusedBusObj.Vals.Quantity;
                        }
                    }
                }
                catch
                {
                }
            }

            if (PermissionsController.GetSystemSetting<bool>(SalesLineItemEditHelper.PREVENT_REDUCING_PRICE_BELOW_FLOOR_PRICE, true))
            {
                // Make sure that the user isn't reducing the price Below last fetched price (floor price)
                if (this.LastFetchedPrice == null && this.UpdatedPrice != null)
                {
                    // A typed price with no fetched price yet gets a floor fetched now, so the
                    // comparison below has something to compare against.
                    this.GetPrice();
                }

                // For example, with 12.00 fetched, a typed 11.50 is refused with 12.00 in the
                // message, while 12.00 or more passes. Nothing is checked while UpdatedPrice is
                // null.
                if (this.UpdatedPrice != null && this.LastFetchedPrice != null && this.UpdatedPrice < this.LastFetchedPrice)
                {
                    this.TriggerPrompt(ResourceMessages.Error, String.Format(ResourceStrings.YouCannotReduceThePriceBelow, this.LastFetchedPrice));
                    return false;
                }
            }

            // Reprices at the current quantity and compares the result with _lastUpdatedPrice. A
            // failed lookup shows a warning whose OK closes and commits, and an unchanged price
            // accepts at once. A changed price is either offered in a prompt or, when
            // Show_Quantity_Price_Change_Prompt is off, applied before accepting.
            if (PermissionsController.GetSystemSetting<bool>("Check_For_Price_Update_On_Qty_Breaks", false))
            {
                PriceInfo priceInfo = PricingController.Instance.GetPrice(this.FocusedBusObj, this.FocusedSalesDoc);

                decimal latestPrice = priceInfo.Price;
                if (priceInfo.Failed)
                {
                    this.TriggerPrompt(ResourceControls.Warning, priceInfo.ErrorMessage, ResourceControls.OK, this.TriggerLeaveScreenAndCommitChanges);

                    return false;
                }

                if (latestPrice == this._lastUpdatedPrice)
                {
                    return true;
                }

                // Yes applies the new price and closes, No closes and commits without the new
                // price, and Cancel does nothing further. False is returned so the caller waits
                // for the answer instead of closing.
                if (PermissionsController.GetSystemSetting<bool>("Show_Quantity_Price_Change_Prompt", true))
                {
                    this.TriggerPrompt(ResourceMessages.NewPriceFound, string.Format("{0} ${1:N2} {2}. {3}", ResourceMessages.ProceduresReturnedNewPrice, latestPrice, ResourceMessages.ForThisItem, ResourceMessages.PromptToUseUpdatedPrice), ResourceControls.Yes, () =>
                    {
                        this.UseNewPriceSelected(priceInfo);
                    }, ResourceControls.Cancel, null, ResourceControls.No, this.TriggerLeaveScreenAndCommitChanges);
                    return false;
                }
                else
                {
                    this.UseNewPrice(priceInfo);
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the price onto the line, then recomputes margin so it reflects that price.
        /// </summary>
        private void UseNewPrice(PriceInfo priceInfo)
        {
            PricingController.Instance.ApplyPricing(this.FocusedBusObj, priceInfo);

            this.FocusedBusObj.UpdatePriceCostMargin(this.FocusedSalesDoc);
        }

        private void UseNewPriceSelected(PriceInfo priceInfo)
        {
            this.UseNewPrice(priceInfo);
            this.TriggerLeaveScreenAndCommitChanges();
        }

        /// <summary>
        /// Does nothing when no callback is set.
        /// </summary>
        private void TriggerLeaveScreenAndCommitChanges()
        {
            if (this.LeaveScreenAndCommitChangesAction != null)
            {
                this.LeaveScreenAndCommitChangesAction();
            }
        }

        /// <summary>
        /// Raised by ToggleQuantityFulfilled so the screen redraws its cells after their read-only
        /// state changes.
        /// </summary>
        public event EventHandler RebuildCells;

        public void TriggerRebuildCells()
        {
            if (this.RebuildCells != null)
            {
                this.RebuildCells(this, new EventArgs());
            }
        }

        /// <summary>
        /// Decides whether the item counts as a matrix item. It requires the permission, the
        /// license, online mode and a non-blank number. A description containing "(matrix)",
        /// matched case-sensitively, answers yes without a lookup; otherwise finding one
        /// MatrixLinkedItem row for the number decides.
        /// </summary>
        public bool IsActionableMatrixItem(string itemNumber, string itemDescription = null)
        {
            if (!PermissionsController.GetSecurityPermission<bool>("Can_Add_Matrix_Items", false) || !LicenseHandler.IsLicensedForModule("SalesDocumentEntry", "SUB_Professional") || App.IsOffline == true || string.IsNullOrWhiteSpace(itemNumber))
            {
                return false;
            }

            // Matrix items can also be recognized by (matrix) in their description
            if (!string.IsNullOrWhiteSpace(itemDescription) && itemDescription.Contains("(matrix)"))
            {
                return true;
            }

            var foundMatrixPuller = Utils.SetupDataPuller<MatrixLinkedItem, MatrixLinkedItem_List>(new SqlWhere(MatrixLinkedItem.Cols.Item_Number, "=", itemNumber), MobileService.SVC.GetMatrixLinkedItemList, 1, 1);

            if (foundMatrixPuller.List.Any())
            {
                return true;
            }

            // A failed lookup is shown to the user but still returns false, the same as no match.
            if (foundMatrixPuller.LastException != null)
            {
                this.TriggerErrorPrompt(foundMatrixPuller.LastException, ResourceMessages.FailedToLoadMatrixItemInformation);
            }

            return false;
        }
    }
}
