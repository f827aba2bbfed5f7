/*
 * Extension methods that fill a sales document line from related records (the document, the item
 * master, a customer line, inventory by location) and keep its price, cost and margin figures
 * current. Populating from a customer line runs in a fixed order: copy document header fields,
 * load the item master (from the local store offline, through a paged service pull online), copy
 * item fields and resolve the unit of measure, apply the customer quantity and unit, settle the
 * price level, then price the line. Pricing failures only show a warning on the current activity,
 * while a failed unit conversion or a missing unit of measure schedule throws. KeepCols is a
 * static list built once and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Core.Misc;
using MiveNia.Core.ExtensionMethods;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Content;
using MiveNia.Core.Framework;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.Extensions
{
    public static class SalesLineItemExtensions
    {
        /// <summary>
        /// Asks the pricing controller to price and apply the result to the line. On failure it
        /// shows a warning dialog and returns normally, so callers carry on with whatever values
        /// the line now holds.
        /// </summary>
        public static void RefreshItemPrice(this SalesLineItem sli, SalesDocument sd)
        {
            var priceInfo = PricingController.Instance.GetAndApplyPricing(sli, sd);
            if (priceInfo.Failed)
            {
                MessageBuilder.ShowMessage((Context) GlobalApplication.CurrentActivity,
                    ResourceControls.Warning, priceInfo.ErrorMessage, MessageBuilder.MessageType.Message);
            }
        }

        /// <summary>
        /// Unlike RefreshItemPrice, this returns the controller's Price to the caller instead of
        /// applying it. The price is returned even after a failure warning, so callers get whatever
        /// value the failed result carries.
        /// </summary>
        public static decimal GetItemPrice(this SalesLineItem sli, SalesDocument sd)
        {
            var priceInfo = PricingController.Instance.GetPrice(sli, sd);
            if (priceInfo.Failed)
            {
                MessageBuilder.ShowMessage((Context)GlobalApplication.CurrentActivity,
                    ResourceControls.Warning, priceInfo.ErrorMessage, MessageBuilder.MessageType.Message);
            }
            return priceInfo.Price;
        }

        /// <summary>
        /// Copies only the allocated, available and backordered quantities; every other line field
        /// is left as it was.
        /// </summary>
        public static void PopulateWithInventoryByLoc(this SalesLineItem sli, InventoryByLoc invByLoc)
        {
            sli.Vals.Qty_Allocated = invByLoc.Vals.Allocated;
            sli.Vals.Qty_Avail = invByLoc.Vals.Available;
            sli.Vals.Qty_Backordered = invByLoc.Vals.Backordered;
        }

        /// <summary>
        /// The document info goes first so that line numbers, warehouse and a fallback price level
        /// exist before the item data and pricing steps run.
        /// </summary>
        public static void PopulateFromCustomerLine(this SalesLineItem sli, CustomerLineItem cli, SalesDocument doc)
        {
            sli.PopulateWithSalesDocInfo(doc);

            ItemMaster imaster = null;

            // Offline, the item is loaded from the local store with the same item-number filter
            // used online.
            if (App.IsOffline)
            {
                imaster = new ItemMaster();
                imaster.Load(new SqlWhere(ItemMaster.Cols.Item_Number, "=", cli.Vals.Item_Number));
            }
            else
            {
                // Only the first matching item is used; with no match GetAt(0) throws, as the
                // populate call does offline for an item not found, and the caller shows it.
                imaster = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(new SqlWhere(ItemMaster.Cols.Item_Number, "=", cli.Vals.Item_Number).Serialize(), MobileService.SVC.GetItemMasterList, pageSize: 25, chunkSize: 25).GetAt(0);
            }

            sli.PopulateWithItemMasterInfo(imaster);

            // Quantity and unit from the customer line are applied after the item master copy,
            // which sets the unit to the selling UofM. A unit other than the selling unit takes its
            // own base quantity and unit cost, as the line editor does when its unit changes.
            sli.Vals.Quantity = cli.Vals.Qty;
            // The comparison is case-sensitive. The unit assignment below runs either way, so a
            // blank customer unit still replaces the selling unit set by the item master copy.
            if (!string.IsNullOrWhiteSpace(cli.Vals.UofM) && cli.Vals.UofM != sli.Vals.Unit_Of_Measure)
            {
                var qtyBaseUofm = OrderEntryUtils.GetQtyBaseUofm(cli.Vals.UofM, sli.Vals.UofM_Schedule);
                // If the conversion fails, Qty_Base_UofM and Unit_Cost keep the selling-unit
                // values. Example: valuation cost 2.50 per base unit and a case holding 12 base
                // units give a unit cost of 30.00.
                if (qtyBaseUofm.Succeeded)
                {
                    sli.Vals.Qty_Base_UofM = qtyBaseUofm.Result;
                    sli.Vals.Unit_Cost = imaster.GetValuationMethodCost() * qtyBaseUofm.Result;
                }
            }
            sli.Vals.Unit_Of_Measure = cli.Vals.UofM;
            sli.Vals.Item_Number = cli.Vals.Item_Number;
            sli.Vals.Item_Description = cli.Vals.Item_Description;

            // Runs after the document info has filled Price_Level and before RefreshItemPrice
            // prices the line.
            sli.DeterminePriceLevelForLine(doc);

            sli.RefreshItemPrice(doc);
        }

        /// <summary>
        /// Online-only lookup by the search row's item number. The first match is used, and the
        /// search quantity is applied after the item copy.
        /// </summary>
        public static void PopulateWithItemMasterInfo(this SalesLineItem sli, SalesLineSearch sls)
        {
            var imaster = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(new SqlWhere(ItemMaster.Cols.Item_Number, "=", sls.Vals.Item_Number).Serialize(), MobileService.SVC.GetItemMasterList, pageSize: 25, chunkSize: 25).GetAt(0);
            sli.PopulateWithItemMasterInfo(imaster);
            sli.Vals.Quantity = sls.Vals.Quantity;
        }

        /// <summary>
        /// Same online lookup as the search-row overload, but the line quantity is not touched.
        /// </summary>
        public static void PopulateWithItemMasterInfo(this SalesLineItem sli, InventoryLookup il)
        {
            var imaster = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(new SqlWhere(ItemMaster.Cols.Item_Number, "=", il.Vals.Item_Number).Serialize(), MobileService.SVC.GetItemMasterList, pageSize: 25, chunkSize: 25).GetAt(0);
            sli.PopulateWithItemMasterInfo(imaster);
        }

        /// <summary>
        /// Unit_Price starts at the item's list price. Unit_Cost starts as the valuation cost per
        /// base unit and is scaled by the selling unit's base quantity below.
        /// </summary>
        public static void PopulateWithItemMasterInfo(this SalesLineItem sli, ItemMaster parent)
        {
            sli.Vals.Base_UofM = parent.Vals.Selling_U_of_M;
            sli.Vals.Item_Description = parent.Vals.Item_Description;
            sli.Vals.Item_Number = parent.Vals.Item_Number;
            sli.Vals.Unit_Price = parent.Vals.List_Price;
            sli.Vals.UofM_Schedule = parent.Vals.UofM_Schedule;
            sli.Vals.Item_Type = parent.Vals.Item_Type;
            sli.Vals.Item_Tracking = parent.Vals.Item_Tracking_Option;
            sli.Vals.Item_Curr_Dec = parent.Vals.Item_Curr_Dec;
            sli.Vals.Item_Qty_Dec = parent.Vals.Item_Qty_Dec;
            sli.Vals.Item_ID = parent.Vals.Item_ID;

            sli.Vals.Unit_Cost = parent.GetValuationMethodCost();
            sli.Vals.Standard_Cost = parent.Vals.Standard_Cost;

            // With a selling unit, both Base_UofM and Unit_Of_Measure become that unit. Example:
            // valuation cost 2.50 and a selling unit of 12 base units give Qty_Base_UofM 12 and
            // Unit_Cost 30.00.
            if (!string.IsNullOrWhiteSpace(parent.Vals.Selling_U_of_M))
            {
                sli.Vals.Unit_Of_Measure = sli.Vals.Base_UofM = parent.Vals.Selling_U_of_M;

                var qtyBaseUofm = OrderEntryUtils.GetQtyBaseUofm(sli.Vals.Unit_Of_Measure, sli.Vals.UofM_Schedule);
                if (qtyBaseUofm.Succeeded)
                {
                    sli.Vals.Qty_Base_UofM = qtyBaseUofm.Result;
                    sli.Vals.Unit_Cost *= sli.Vals.Qty_Base_UofM;
                }
                else
                {
                    // A unit that cannot be converted through the item's schedule stops population
                    // with the result's exception.
                    qtyBaseUofm.Throw();
                }


            }
            else // no base UofM, then use schedule
            {
                // With no selling unit, the base unit of the item's schedule is used with a base
                // quantity of 1. A schedule that is not found raises the NoUofMScheduleFound
                // message.
                var data = new DataPuller<UofmSchedule, UofmSchedule_List>(MobileService.SVC.GetUofMScheduleList);
                var where = new SqlWhere(UofmSchedule.Cols.UofM_Schedule, "=", sli.Vals.UofM_Schedule);
                data.Init(where.Serialize(), null, 0);
                data.RefreshData();

                if (data.List.Count > 0)
                {
                    var uofm = data.GetAt(0);
                    sli.Vals.Unit_Of_Measure = sli.Vals.Base_UofM = uofm.Vals.Base_UofM;
                    sli.Vals.Qty_Base_UofM = 1;
                }
                else
                {
                    throw new Exception(ResourceMessages.NoUofMScheduleFound);
                }
            }

            // Every line filled from an item master is marked as an inventory item. Tracked items
            // have their fulfilled quantity reset to zero.
            sli.Vals.Is_Non_Inventory = false;

            if(sli.IsTracked)
            {
                sli.Vals.Qty_Fulfilled = 0;
            }
        }

        /// <summary>
        /// Line and temp line numbers are taken from the document only while they are zero, so
        /// repopulating a line keeps its numbering. Warehouse and price level are kept if already
        /// set, while tax, shipping, salesperson, territory and ship-to fields are always
        /// overwritten from the document.
        /// </summary>
        public static void PopulateWithSalesDocInfo(this SalesLineItem sli, SalesDocument parent, int parentItemSeq = -1)
        {
            sli.Vals.Doc_ID = parent.Vals.Doc_ID;
            sli.Vals.Sales_Doc_Num = parent.Vals.Sales_Doc_Num;
            sli.Vals.Sales_Doc_Type = parent.Vals.Sales_Doc_Type;
            sli.Vals.Source = parent.Vals.Source;

            if (sli.Vals.Line_Num == 0)
                sli.Vals.Line_Num = parent.GetNextLineNum();

            if (sli.Vals.Temp_Line_Num == 0)
                sli.Vals.Temp_Line_Num = parent.GetNextTempLineNum();

            if (string.IsNullOrEmpty(sli.Vals.Warehouse_Code))
                sli.Vals.Warehouse_Code = parent.Vals.Location_Code;

            sli.Vals.Tax_Schedule = parent.Vals.Tax_Schedule;
            sli.Vals.Shipping_Method = parent.Vals.Shipping_Method;
            sli.Vals.Sales_Person_ID = parent.Vals.Sales_Person_ID;
            sli.Vals.Sales_Territory = parent.Vals.Sales_Territory;

            sli.Vals.Ship_To_Address_Code = parent.Vals.Ship_To_Addr_Code;
            sli.Vals.Contact_Person = parent.Vals.Ship_To_Contact;
            sli.Vals.Address_Line_1 = parent.Vals.Ship_To_Address_1;
            sli.Vals.Address_Line_2 = parent.Vals.Ship_To_Address_2;
            sli.Vals.Address_Line_3 = parent.Vals.Ship_To_Address_3;
            sli.Vals.City = parent.Vals.Ship_To_City;
            sli.Vals.State = parent.Vals.Ship_To_State;
            sli.Vals.Zip = parent.Vals.Ship_To_Zip;
            sli.Vals.Country = parent.Vals.Ship_To_Country;
            sli.Vals.Phone_1 = parent.Vals.Ship_To_Phone;
            sli.Vals.Phone_2 = parent.Vals.Ship_To_Phone_2;
            sli.Vals.Phone_3 = parent.Vals.Ship_To_Phone_3;

            if (string.IsNullOrEmpty(sli.Vals.Price_Level))
            {
                sli.Vals.Price_Level = parent.Vals.Price_Level;
            }
        }

        /// <summary>
        /// The line-specific lookup runs only when the line's level equals the document's, compared
        /// case-insensitively, and the Correct_Line_Item_Price_Levels setting is on. Any exception
        /// from the lookup falls back to the document level. A blank result after all of this also
        /// takes the document level.
        /// </summary>
        public static void DeterminePriceLevelForLine(this SalesLineItem sli, SalesDocument parent)
        {
            if (sli.Vals.Price_Level.Equals(parent.Vals.Price_Level, StringComparison.OrdinalIgnoreCase) && PermissionsController.GetSystemSetting("Correct_Line_Item_Price_Levels", false))
            {
                try
                {
                    if (App.IsOffline)
                    {
                        sli.Vals.Price_Level = OfflineMappedUtils.GetPriceLevelForLineItem(sli, parent);
                    }
                    else
                    {
                        MiveNia.Core.Misc.Utils.WrapCall(() => sli.Vals.Price_Level = MobileService.SVC.GetPriceLevelForLineItem(sli.Serialize(), parent.Serialize()));
                    }

                }
                catch
                {
                    sli.Vals.Price_Level = parent.Vals.Price_Level;
                }
            }

            if (string.IsNullOrWhiteSpace(sli.Vals.Price_Level))
            {
                sli.Vals.Price_Level = parent.Vals.Price_Level;
            }
        }

        /// <summary>
        /// Holds the columns that ClearAndRepopulate keeps. It is created on first access and
        /// reused for every later call.
        /// </summary>
        private static List<string> _keepCols;
        private static List<string> KeepCols
        {
            get
            {
                if(_keepCols == null)
                {
                    _keepCols = new List<string>()
                {
                    SalesLineItem.Cols.Doc_ID.Name,
                    SalesLineItem.Cols.Sales_Doc_Num.Name,
                    SalesLineItem.Cols.Sales_Doc_Type.Name,
                    SalesLineItem.Cols.Source.Name,
                    SalesLineItem.Cols.Item_Curr_Dec.Name,
                    SalesLineItem.Cols.Item_Qty_Dec.Name,
                    SalesLineItem.Cols.Quantity.Name,
                    SalesLineItem.Cols.Unit_Price.Name,
                    SalesLineItem.Cols.Line_Num.Name,
                    SalesLineItem.Cols.Temp_Line_Num.Name,
                    SalesLineItem.Cols.Seq.Name,
                    SalesLineItem.Cols.Item_Description.Name,
                    SalesLineItem.Cols.Comment.Name,
                    SalesLineItem.Cols.Warehouse_Code.Name

                };
                }
                return _keepCols;
            }
        }

        /// <summary>
        /// Passes KeepCols to Clear, so document identity, line numbering, quantity, unit price,
        /// description, comment and warehouse are the columns named to keep.
        /// </summary>
        public static void ClearAndRepopulate(this SalesLineItem sli)
        {
            sli.Clear(KeepCols);
        }

        /// <summary>
        /// Looks up inventory for the line's item at its warehouse. If the pull yields no puller or
        /// no rows, the line's quantities stay unchanged; otherwise the first row is copied.
        /// </summary>
        public static void CorrectLineItemQuantities(this SalesLineItem sli)
        {
            var where = new SqlWhere(InventoryByLoc.Cols.Item_Number, "=", sli.Vals.Item_Number).And(
                            InventoryByLoc.Cols.Location, "=", sli.Vals.Warehouse_Code);

            DataPuller<InventoryByLoc, InventoryByLoc_List> dp = null;
            MiveNia.Core.Misc.Utils.WrapCall(() =>
            {
                dp = Utils.SetupDataPuller<InventoryByLoc, InventoryByLoc_List>(where, MobileService.SVC.GetInventoryByLocList);
            });

            if (dp != null && dp.List.Any())
            {
                var inv = dp.List.First();
                sli.PopulateWithInventoryByLoc(inv);
            }
        }

        /// <summary>
        /// Group subtotal lines only get a zero margin; their price and cost are not recalculated.
        /// Extended cost is rounded to the document's currency decimals. Example: unit cost 1.234
        /// times quantity 3 is 3.702, which becomes 3.70 with 2 decimals.
        /// </summary>
        public static void UpdatePriceCostMargin(this SalesLineItem sli, SalesDocument doc)
        {
            if (sli.Vals.Item_Type.spEquals("Group-Subtotal"))
            {
                sli.Vals.Curr_Margin_Pct = 0;
                return;
            }

            sli.UpdateExtendedPrice(doc);
            sli.Vals.Extended_Cost = decimal.Round(sli.Vals.Unit_Cost * sli.Vals.Quantity, doc.Vals.Currency_Decimals);

            sli.UpdateGrossMargin();
        }

        /// <summary>
        /// Margin percent is (extended price minus cost) divided by extended price, times 100.
        /// Standard cost, scaled by quantity and base-unit quantity, is used only when the
        /// Cost_Field_For_Margins setting selects it and the item is an inventory item. Example:
        /// price 100 and cost 75 give 25.
        /// </summary>
        public static void UpdateGrossMargin(this SalesLineItem sli)
        {
            decimal cost = 0;
            if (PermissionsController.GetSystemSetting("Cost_Field_For_Margins", "Extended Cost").spEquals("Standard Cost") && !sli.Vals.Is_Non_Inventory)
            {
                cost = sli.Vals.Standard_Cost * sli.Vals.Quantity * sli.Vals.Qty_Base_UofM;
            }
            else
            {
                cost = sli.Vals.Extended_Cost;
            }

            // A zero extended price gives a zero margin, which also keeps the division below from
            // dividing by zero.
            if (sli.Vals.Extended_Price == 0)
            {
                sli.Vals.Curr_Margin_Pct = 0.0m;
                return;
            }
            else
            {
                sli.Vals.Curr_Margin_Pct = ((sli.Vals.Extended_Price - cost) / sli.Vals.Extended_Price) * 100;
            }
        }
    }
}
