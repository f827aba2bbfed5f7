/*
 * Builds and manages the editable cell definitions for a sales document and reacts to edits on its
 * header fields. Init records the starting margin, DefineEditGroups registers the column groups of
 * GPEditGroups, and BuildCellDefinition creates one def per column and wires ValueUpdated handlers
 * to some of them. Those handlers recompute totals or offer to copy header values such as price
 * level, warehouse, shipping method, tax schedule and sales territory down to the line items. Tax
 * schedules are resolved from shipping method, location and ship-to address through three lazily
 * filled per-instance caches. Static helpers check permissions against the same column groups, and
 * ProcessAccept reprices lines when the margin percent is changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.ExtensionMethods;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Pricing;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
  /// <summary>
  /// Edit-list helper bound to one SalesDocument (FocusedBusObj); the active group is chosen by the
  /// editListType passed to Init and compared against the tag constants below.
  /// </summary>
  public class SalesDocumentEditHelper : BOEditListHelper<SalesDocument>
  {
    #region Constants

    /// <summary>
    /// Tag of the totals group; selecting it enables the currency-decimal sync in DefineEditGroups,
    /// the amount-received cell and the margin repricing in ProcessAccept.
    /// </summary>
    public const string TOTALS_TAG = "Totals";
    public const string PROPERTIES_TAG = "Properties";
    /// <summary>
    /// Tag of the ship-to group; HasExtraCells is true whenever this group is the active edit list.
    /// </summary>
    public const string SHIP_TO_TAG = "ShipTo";
    /// <summary>
    /// Tag of the entry group; in this group the Currency cell is always a selection rather than
    /// read-only text.
    /// </summary>
    public const string ENTRY_TAG = "DocEntry";

    /// <summary>
    /// Maps each group tag to the column names it shows. The same map feeds AddEditGroup in
    /// DefineGPEditGroups and the column-permission checks in PermissionsAllowEditing and
    /// PermissionsAllowEntry, so a column added here also becomes part of those checks.
    /// </summary>
    public static readonly Dictionary<string, List<string>> GPEditGroups = new Dictionary<string, List<string>>
    {
      { TOTALS_TAG, new List<string> { SalesDocument.Cols.Sub_Total.Name, SalesDocument.Cols.Discount.Name, SalesDocument.Cols.Trade_Discount_Pct.Name, SalesDocument.Cols.Misc_Amt.Name, SalesDocument.Cols.Tax.Name, SalesDocument.Cols.Total.Name, SalesDocument.Cols.Freight.Name, SalesDocument.Cols.GM_Pct.Name } },
      { 
        PROPERTIES_TAG, new List<string> { 
          SalesDocument.Cols.Sales_Batch.Name, SalesDocument.Cols.Customer_PO_Num.Name, SalesDocument.Cols.Doc_Date.Name, SalesDocument.Cols.Req_Ship_Date.Name, SalesDocument.Cols.Payment_Terms.Name, SalesDocument.Cols.Shipping_Method.Name, SalesDocument.Cols.Sales_Person_ID.Name, 
          SalesDocument.Cols.Location_Code.Name, SalesDocument.Cols.Currency.Name, SalesDocument.Cols.Price_Level.Name, SalesDocument.Cols.Payment_Terms.Name, SalesDocument.Cols.Sales_Territory.Name, 
          SalesDocument.Cols.UDF_List_1.Name, SalesDocument.Cols.UDF_List_2.Name, SalesDocument.Cols.UDF_List_3.Name, SalesDocument.Cols.UDF_Date_1.Name, SalesDocument.Cols.UDF_Date_2.Name, 
          SalesDocument.Cols.UDF_Text_1.Name, SalesDocument.Cols.UDF_Text_2.Name, SalesDocument.Cols.UDF_Text_3.Name, SalesDocument.Cols.UDF_Text_4.Name, SalesDocument.Cols.UDF_Text_5.Name
      } },
      { 
        SHIP_TO_TAG, new List<string> { 
          SalesDocument.Cols.Ship_To_Contact.Name, SalesDocument.Cols.Ship_To_Address_1.Name, SalesDocument.Cols.Ship_To_Address_2.Name, SalesDocument.Cols.Ship_To_Address_3.Name, SalesDocument.Cols.Ship_To_City.Name, 
          SalesDocument.Cols.Ship_To_State.Name, SalesDocument.Cols.Ship_To_Zip.Name, SalesDocument.Cols.Ship_To_Phone.Name, SalesDocument.Cols.Ship_To_Fax.Name, SalesDocument.Cols.Tax_Schedule.Name
      } },
      { 
        ENTRY_TAG, new List<string> { 
          SalesDocument.Cols.Customer_PO_Num.Name, SalesDocument.Cols.Req_Ship_Date.Name, SalesDocument.Cols.Doc_Date.Name, SalesDocument.Cols.Payment_Terms.Name, SalesDocument.Cols.Shipping_Method.Name, 
          SalesDocument.Cols.Sales_Person_ID.Name, SalesDocument.Cols.Location_Code.Name, SalesDocument.Cols.Currency.Name, SalesDocument.Cols.Price_Level.Name, 
          SalesDocument.Cols.Payment_Terms.Name, SalesDocument.Cols.Sales_Territory.Name, SalesDocument.Cols.UDF_List_1.Name, SalesDocument.Cols.UDF_List_2.Name, SalesDocument.Cols.UDF_List_3.Name, 
          SalesDocument.Cols.UDF_Date_1.Name, SalesDocument.Cols.UDF_Date_2.Name, SalesDocument.Cols.UDF_Text_1.Name, SalesDocument.Cols.UDF_Text_2.Name, SalesDocument.Cols.UDF_Text_3.Name, 
          SalesDocument.Cols.UDF_Text_4.Name, SalesDocument.Cols.UDF_Text_5.Name
      } }
    };

    #region Security ROLL Constants

    /// <summary>
    /// Names of system settings read with a default of true; when a setting is absent, the matching
    /// ship-to value is copied onto the header and lines in PopulateHeaderForShipTo and
    /// PopulateLineForShipTo.
    /// </summary>
    private static string ROLL_SHIPPING_METHOD_TAG = "Populate_Document_Shipping_Method_From_Ship_To_Address";
    private static string ROLL_TAX_SCHEDULE_TAG = "Populate_Document_Tax_Schedule_From_Ship_To_Address";
    private static string ROLL_LOCATION_CODE_TAG = "Populate_Document_Location_Code_From_Ship_To_Address";
    private static string ROLL_SALES_REP_TAG = "Populate_Document_Sales_Rep_From_Ship_To_Address";
    private static string ROLL_SALES_TERRITORY_TAG = "Populate_Document_Sales_Territory_From_Ship_To_Address";

    #endregion

    #endregion

    #region Private Fields

    /// <summary>
    /// GM_Pct of the document captured in Init; OnMarginCleared writes it back into the margin cell
    /// when the user clears it.
    /// </summary>
    private decimal _initialMarginPercent;
    /// <summary>
    /// Caches keyed by code or name. A failed lookup is stored as a null entry, so the same missing
    /// code is not queried again for the life of this helper.
    /// </summary>
    private Dictionary<string, CustomerAddr> _cachedShipTos;
    private Dictionary<string, ShippingMethod> _cachedShippingMethods;
    private Dictionary<string, Location> _cachedLocations;
    #endregion

    #region Public Properties

    /// <summary>
    /// Decimal count handed to the currency DecimalEditDefs when BuildCellDefinition creates them;
    /// in the totals group DefineEditGroups later overwrites these with the document's
    /// Currency_Decimals.
    /// </summary>
    public int AllowedCurrencyDecimals { get; set; }

    #endregion

    #region Private

    /// <summary>
    /// Returns the address with this code for the document's current Customer_Num, querying the
    /// service once per code and caching the first row found, or null when the query yields
    /// nothing. The cache key is the code alone, so a later change of customer on the document
    /// still gets the cached entry.
    /// </summary>
    private CustomerAddr RetrieveShipTo(string addrCode)
    {
      if (_cachedShipTos == null)
      {
        _cachedShipTos = new Dictionary<string, CustomerAddr>();
      }

      if (!_cachedShipTos.ContainsKey(addrCode))
      {
        var result = Utils.SetupDataPuller<CustomerAddr, CustomerAddr_List>(
                                                                            new SqlWhere(
                                                                                         CustomerAddr.Cols.Customer_Num,
                                                                                         "=",
                                                                                         FocusedBusObj.Vals.Customer_Num)
                                                                              .And(
                                                                                   CustomerAddr.Cols.Address_Code,
                                                                                   "=",
                                                                                   addrCode),
                                                                            MobileService.SVC.GetCustomerAddrList);

        // A null result, a null list or an empty list are all treated as a miss and cached as
        // null.
        if (result != null && result.List != null && result.List.Any())
        {
          _cachedShipTos.Add(addrCode, result.List.First());
        }
        else
        {
          _cachedShipTos.Add(
                             addrCode,
                             null);
        }
      }

      return _cachedShipTos[addrCode];
    }

    #endregion

    #region BaseOverrides

    /// <summary>
    /// Extra cells are shown for the ship-to group, or for the totals group when amount received
    /// may be displayed.
    /// </summary>
    public override bool HasExtraCells => EditListType == SHIP_TO_TAG || ShouldShowAmountReceived;

    /// <summary>
    /// True only when the totals group is active, the app is online, the document is an order or an
    /// invoice, and the "Can_View_Amount_Received" permission (default true) allows it.
    /// </summary>
    public bool ShouldShowAmountReceived
    {
      get
      {
        if (EditListType == TOTALS_TAG && !App.IsOffline)
        {
          if (FocusedBusObj.IsOrder || FocusedBusObj.IsInvoice)
          {
            return PermissionsController
              .GetSecurityPermission("Can_View_Amount_Received", true);
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Each read returns a new fetcher; the permission string listing editable columns is read only
    /// when the fetcher invokes its delegate, and defaults to empty.
    /// </summary>
    protected override AllowableColumnsFetcher ColumnFetcher
    {
      get
      {
        return new AllowableColumnsFetcher(() =>
                                          {
                                            return PermissionsController
                                              .GetSecurityPermission(
                                                                     "Available_Sales_Document_Columns_For_Edit",
                                                                     String
                                                                       .Empty);
                                          });
      }
    }

    /// <summary>
    /// Decimal built from 9999999 with scale 5, i.e. 99.99999. It serves as the upper bound for the
    /// margin cell and as the rejection limit in ProcessAccept.
    /// </summary>
    protected decimal MarginMaxPercentage
    {
      get { return new decimal(9999999, 0, 0, false, 5); }
    }

    /// <summary>
    /// base.Init must run first so FocusedBusObj is set before its GM_Pct is read.
    /// </summary>
    public override void Init(string editListType, BusinessObj focusedBusObj, string title = null)
    {
      base.Init(editListType, focusedBusObj, title);

      _initialMarginPercent = FocusedBusObj.Vals.GM_Pct;
    }

    /// <summary>
    /// Registers every group of GPEditGroups, then, for the totals group only, aligns the precision
    /// of the money cells with the document's own Currency_Decimals. Only defs already returned by
    /// GetDefs at this point are adjusted, and each is skipped if it is not of the expected def
    /// type.
    /// </summary>
    public override void DefineEditGroups()
    {
      DefineGPEditGroups();

      if (_editListType == TOTALS_TAG)
      {
        var defs = GetDefs();
        if (defs.Any())
        {
          //sync the Currency_Decimals from the SalesDoc GP over to the def
          if (defs.ContainsKey(SalesDocument.Cols.Sub_Total.Name))
          {
            var def = defs[SalesDocument.Cols.Sub_Total.Name] as INumberDef;

            if (def != null)
            {
              def.Decimals = FocusedBusObj.Vals.Currency_Decimals;
            }
          }

          if (defs.ContainsKey(SalesDocument.Cols.Tax.Name))
          {
            var def = defs[SalesDocument.Cols.Tax.Name] as INumberDef;

            if (def != null)
            {
              def.Decimals = FocusedBusObj.Vals.Currency_Decimals;
            }
          }

          if (defs.ContainsKey(SalesDocument.Cols.Total.Name))
          {
            var def = defs[SalesDocument.Cols.Total.Name] as INumberDef;

            if (def != null)
            {
              def.Decimals = FocusedBusObj.Vals.Currency_Decimals;
            }
          }

          if (defs.ContainsKey(SalesDocument.Cols.Misc_Amt.Name))
          {
            var def = defs[SalesDocument.Cols.Misc_Amt.Name] as INumberDef;

            if (def != null)
            {
              def.Decimals = FocusedBusObj.Vals.Currency_Decimals;
            }
          }

          if (defs.ContainsKey(SalesDocument.Cols.Discount.Name))
          {
            var def = defs[SalesDocument.Cols.Discount.Name] as INumberDef;

            if (def != null)
            {
              def.Decimals = FocusedBusObj.Vals.Currency_Decimals;
            }
          }

          // This overrides the 2 decimals given to the trade discount percent def in
          // BuildCellDefinition with the currency decimal count.
          if (defs.ContainsKey(SalesDocument.Cols.Trade_Discount_Pct.Name))
          {
            var def = defs[SalesDocument.Cols.Trade_Discount_Pct.Name] as INumberDef;

            if (def != null)
            {
              def.Decimals = FocusedBusObj.Vals.Currency_Decimals;
            }
          }

          if (defs.ContainsKey(SalesDocument.Cols.Freight.Name))
          {
            var def = defs[SalesDocument.Cols.Freight.Name] as INumberDef;

            if (def != null)
            {
              def.Decimals = FocusedBusObj.Vals.Currency_Decimals;
            }
          }

          // The margin def is cast to DecimalEditDef instead of INumberDef because MaxValue is set
          // on it as well as Decimals.
          if (defs.ContainsKey(SalesDocument.Cols.GM_Pct.Name))
          {
            var def = defs[SalesDocument.Cols.GM_Pct.Name] as DecimalEditDef;

            if (def != null)
            {
              def.Decimals = FocusedBusObj.Vals.Currency_Decimals;

              // Truncates 99.99999 down to the currency precision so the maximum is displayable.
              // With Currency_Decimals = 2: multiplier 100, 99.99999 * 100 = 9999.999, floor gives
              // 9999, divided by 100 gives 99.99.
              var max = MarginMaxPercentage;

              var multiplier = (decimal)Math.Pow(
                                                 10,
                                                 FocusedBusObj.Vals
                                                   .Currency_Decimals);

              max = max * multiplier;
              max = Math.Floor(max);
              max = max / multiplier;

              def.MaxValue = max;
            }
          }
        }
      }
    }

    /// <summary>
    /// Every group is added whatever the active edit list type; the copied key list lets the map be
    /// read while iterating.
    /// </summary>
    private void DefineGPEditGroups()
    {
      GPEditGroups.Keys.ToList().ForEach(key =>
                                         {
                                           AddEditGroup(
                                                        key,
                                                        GPEditGroups[key]
                                                          .ToArray());
                                         });
    }

    /// <summary>
    /// Creates the cell definition for one column, choosing the editor type, selection source,
    /// caption and ValueUpdated handler by column; columns not listed fall through to BuildDef.
    /// colName must be a key of SalesDocument.Cols.AllColumns.
    /// </summary>
    public override IEditDef BuildCellDefinition(string colName)
    {
      IEditDef def;

      var col = SalesDocument.Cols.AllColumns[colName];

      if (col == SalesDocument.Cols.Sales_Batch)
      {
        // For the SP product the batch is picked from workflow queues, matching the queue's doc
        // type and ID to the document's; otherwise it is free text.
        if (MobileService.CurrentSqlProduct == SqlProduct.SP)
        {
          var filters = new List<FilterColumnPair>
                        {
                          new FilterColumnPair(
                                               WorkflowQueue.Cols.Sales_Doc_Type,
                                               SalesDocument.Cols.Sales_Doc_Type),
                          new FilterColumnPair(
                                               WorkflowQueue.Cols.Sales_Doc_ID,
                                               SalesDocument.Cols
                                                 .Sales_Doc_ID)
                        };

          def = new SelectionDef(
                                 this,
                                 col.Name,
                                 col.Caption,
                                 BOSelectionQualifier.WorkflowQueueSelectionQualifier,
                                 false,
                                 filters.ToArray());
        }
        else
        {
          def = new TextEditDef(
                                this,
                                col.Name,
                                col.Caption);
        }
      }
      else if (col == SalesDocument.Cols.Currency)
      {
        // Currency is selectable in the entry group, or offline outside demo mode; elsewhere it is
        // shown as read-only text.
        if (_editListType == ENTRY_TAG || (App.IsOffline && !App.IsDemo))
        {
          def = new SelectionDef(
                                 this,
                                 col.Name,
                                 col.Caption,
                                 BOSelectionQualifier.CurrencyQualifier,
                                 false);
        }
        else
        {
          def = new TextEditDef(
                                this,
                                col.Name,
                                col.Caption) { IsReadOnly = true };
        }
      }
      else if (col == SalesDocument.Cols.Payment_Terms)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               col.Caption,
                               BOSelectionQualifier.PaymentTermsQualifier,
                               false);
      }
      else if (col == SalesDocument.Cols.Shipping_Method)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               col.Caption,
                               BOSelectionQualifier.ShippingMethodQualifier,
                               false);

        // A new shipping method can change which tax schedule applies, so the handler re-resolves
        // it and may roll the method to the lines.
        def.ValueUpdated += OnShippingMethodUpdated;
      }
      else if (col == SalesDocument.Cols.Sales_Person_ID)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               col.Caption,
                               BOSelectionQualifier.SalesPersonQualifier,
                               false);

        // With the "Sales_Person_ID_Required" permission (default false) a not-empty constraint is
        // added, enforced on existing documents too.
        if (PermissionsController
            .GetSecurityPermission(
                                   "Sales_Person_ID_Required",
                                   false))
        {
          ApplyConstraint(
                          new NotEmptyEditListConstraint(col)
                          {
                            EnforceOnExistingBO = true
                          });
        }
      }
      else if (col == SalesDocument.Cols.Location_Code)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               col.Caption,
                               BOSelectionQualifier.LocationQualifier,
                               false);

        // Changing the location changes the tax schedule source for non-warehouse shipping
        // methods, so the handler reconciles it before offering to roll the change.
        def.ValueUpdated += OnWarehouseUpdated;
      }
      else if (col == SalesDocument.Cols.Price_Level)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               col.Caption,
                               BOSelectionQualifier.PriceLevelQualifier,
                               false);

        def.ValueUpdated += OnPriceLevelUpdated;
      }
      else if (col == SalesDocument.Cols.Tax_Schedule)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               col.Caption,
                               BOSelectionQualifier.TaxScheduleQualifier,
                               false);

        def.ValueUpdated += OnTaxScheduledUpdated;
      }
      else if (col == SalesDocument.Cols.Sales_Territory)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               col.Caption,
                               BOSelectionQualifier.SalesTerritoryQualifier,
                               false);

        def.ValueUpdated += OnSalesTerritoryUpdated;
      }
      else if (col == SalesDocument.Cols.Req_Ship_Date)
      {
        def = new EditDef<DateTime>(
                                    this,
                                    col.Name,
                                    col.Caption);
      }
      else if (col == SalesDocument.Cols.UDF_List_1)
      {
        // The three UDF list cells share one qualifier and are told apart by a List_Index filter
        // of 1, 2 or 3; their captions come from GpUdfUtils.Captions rather than the column.
        def = new SelectionDef(
                               this,
                               col.Name,
                               GpUdfUtils.Captions["DocUDFList1"],
                               BOSelectionQualifier
                                 .SalesDocumentGPUDFListValueQualifier,
                               false,
                               new[]
                               {
                                 new FilterSingleColumn(
                                                        SalesDocumentGPUDFListValue.Cols.List_Index,
                                                        1)
                               });
      }
      else if (col == SalesDocument.Cols.UDF_List_2)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               GpUdfUtils.Captions["DocUDFList2"],
                               BOSelectionQualifier
                                 .SalesDocumentGPUDFListValueQualifier,
                               false,
                               new[]
                               {
                                 new FilterSingleColumn(
                                                        SalesDocumentGPUDFListValue.Cols.List_Index,
                                                        2)
                               });
      }
      else if (col == SalesDocument.Cols.UDF_List_3)
      {
        def = new SelectionDef(
                               this,
                               col.Name,
                               GpUdfUtils.Captions["DocUDFList3"],
                               BOSelectionQualifier
                                 .SalesDocumentGPUDFListValueQualifier,
                               false,
                               new[]
                               {
                                 new FilterSingleColumn(
                                                        SalesDocumentGPUDFListValue.Cols.List_Index,
                                                        3)
                               });
      }

      else if (col == SalesDocument.Cols.UDF_Date_1)
      {
        def = new EditDef<DateTime>(
                                    this,
                                    col.Name,
                                    GpUdfUtils.Captions["DocUDFDate1"]);
      }
      else if (col == SalesDocument.Cols.UDF_Date_2)
      {
        def = new EditDef<DateTime>(
                                    this,
                                    col.Name,
                                    GpUdfUtils.Captions["DocUDFDate2"]);
      }
      else if (col == SalesDocument.Cols.UDF_Text_1)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              GpUdfUtils.Captions["DocUDFText1"]);
      }
      else if (col == SalesDocument.Cols.UDF_Text_2)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              GpUdfUtils.Captions["DocUDFText2"]);
      }
      else if (col == SalesDocument.Cols.UDF_Text_3)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              GpUdfUtils.Captions["DocUDFText3"]);
      }
      else if (col == SalesDocument.Cols.UDF_Text_4)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              GpUdfUtils.Captions["DocUDFText4"]);
      }
      else if (col == SalesDocument.Cols.UDF_Text_5)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              GpUdfUtils.Captions["DocUDFText5"]);
      }
      else if (col == SalesDocument.Cols.Sub_Total || col == SalesDocument.Cols.Tax || col == SalesDocument.Cols.Total)
      {
        // Sub total, tax and total are read-only here; they change only through CalcTotals after
        // other edits.
        def = new DecimalEditDef(
                                 this,
                                 col.Name,
                                 col.Caption,
                                 decimals: AllowedCurrencyDecimals)
              {
                IsReadOnly = true
              };
      }
      else if (col == SalesDocument.Cols.Misc_Amt)
      {
        def = new DecimalEditDef(
                                 this,
                                 col.Name,
                                 col.Caption,
                                 decimals: AllowedCurrencyDecimals);
        // Misc amount, freight and discount edits recalculate the totals and refresh the UI via
        // their handlers.
        def.ValueUpdated += OnMiscAmountUpdated;
      }
      else if (col == SalesDocument.Cols.Ship_To_Contact)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              col.Caption,
                              keyboardType: TextKeyboardType.Name);
      }
      else if (col == SalesDocument.Cols.Ship_To_Address_1 || col == SalesDocument.Cols.Ship_To_Address_2 || col == SalesDocument.Cols.Ship_To_Address_3)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              col.Caption,
                              keyboardType: TextKeyboardType.Alpha);
      }
      else if (col == SalesDocument.Cols.Ship_To_Zip)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              col.Caption,
                              keyboardType: TextKeyboardType.Numeric);
      }
      else if (col == SalesDocument.Cols.Ship_To_Phone || col == SalesDocument.Cols.Ship_To_Fax)
      {
        def = new TextEditDef(
                              this,
                              col.Name,
                              col.Caption,
                              keyboardType: TextKeyboardType.Phone);
      }
      else if (col == SalesDocument.Cols.Trade_Discount_Pct)
      {
        def = new DecimalEditDef(
                                 this,
                                 col.Name,
                                 col.Caption,
                                 false,
                                 2,
                                 true,
                                 0,
                                 100.00m);

        // Discount percent and discount amount clear each other when set to a non-zero value; see
        // OnDiscountPercentUpdated and OnDiscountUpdated.
        def.ValueUpdated += OnDiscountPercentUpdated;
      }
      else if (col == SalesDocument.Cols.Discount)
      {
        def = new DecimalEditDef(
                                 this,
                                 col.Name,
                                 col.Caption,
                                 decimals: AllowedCurrencyDecimals);

        def.ValueUpdated += OnDiscountUpdated;
      }
      else if (col == SalesDocument.Cols.Customer_PO_Num)
      {
        // The column size minus one is passed as the fourth argument of this TextEditDef.
        def = new TextEditDef(
                              this,
                              col.Name,
                              col.Caption,
                              col.Size - 1);
      }
      else if (col == SalesDocument.Cols.Freight)
      {
        def = new DecimalEditDef(
                                 this,
                                 col.Name,
                                 col.Caption,
                                 decimals: AllowedCurrencyDecimals);

        def.ValueUpdated += OnFreightUpdated;
      }
      else if (col == SalesDocument.Cols.GM_Pct)
      {
        // The margin cell is editable only when the helper is not read-only and the
        // "SalesDocumentEntry" module is licensed for "SUB_Professional"; when editable its
        // caption becomes the desired margin text.
        var canEdit = !ReadOnly && LicenseHandler
                                     .IsLicensedForModule(
                                                          "SalesDocumentEntry",
                                                          "SUB_Professional");

        var marginDef = new DecimalEditDef(
                                           this,
                                           col.Name,
                                           col.Caption,
                                           true,
                                           AllowedCurrencyDecimals)
                        {
                          IsReadOnly = !canEdit,
                          Caption = canEdit
                                      ? ResourceStrings.DesiredGMPercent
                                      : col.Caption,
                          ShouldShowInitialValueAsHint = true
                        };

        // Clearing the cell does not leave it empty: OnMarginCleared restores the margin captured
        // in Init.
        marginDef.ValueClearedOverride += OnMarginCleared;

        def = marginDef;
      }
      else
      {
        def = BuildDef(col);
      }

      // Applied to every def, so "Ship To City" is shown as "City"; both prefixes are removed
      // wherever they occur in the caption.
      def.Caption = def.Caption.Replace("Ship To ", string.Empty)
                       .Replace("Bill To ", string.Empty);

      return def;
    }

    #endregion

    #region Small Events

    /// <summary>
    /// Prompts only when the document already has line items; answering yes copies the price level
    /// and reprices every non-deleted line, answering no leaves the lines untouched.
    /// </summary>
    private void OnPriceLevelUpdated(object sender, EditDefUpdateEventArgs e)
    {
      if (FocusedBusObj.SalesLineItems != null && FocusedBusObj.SalesLineItems.Any())
      {
        TriggerPrompt(
                      string.Empty,
                      string.Format(
                                    ResourceMessages
                                      .PromptToRollChangesToLines,
                                    ResourceStrings.COL_PRICE_LEVEL,
                                    FocusedBusObj.Vals.Price_Level),
                      ResourceControls.Yes,
                      UpdatePriceLevelOnLines,
                      ResourceControls.No,
                      null);
      }
    }

    /// <summary>
    /// For each non-deleted line, sets the header price level, runs pricing, and recomputes price,
    /// cost and margin even when pricing failed. Each failure adds one line of text ending in a
    /// period, and all failures are shown together in a single warning once the loop ends, so one
    /// bad line does not stop the others.
    /// </summary>
    private void UpdatePriceLevelOnLines()
    {
      var aggregateErrorMessage = new System.Text.StringBuilder();

      FocusedBusObj.GetNonDeletedLines().ForEach(sli =>
                                                 {
                                                   sli.Vals.Price_Level = FocusedBusObj.Vals.Price_Level;

                                                   var priceInfo = PricingController.Instance.GetAndApplyPricing(sli, FocusedBusObj);

                                                   if (priceInfo.Failed)
                                                   {
                                                     aggregateErrorMessage.AppendLine($"{priceInfo.ErrorMessage}.");
                                                   }

                                                   sli.UpdatePriceCostMargin(FocusedBusObj);
                                                 });

      if (aggregateErrorMessage.Length > 0)
      {
        MessageBuilder
          .ShowMessage(GlobalApplication.CurrentActivity,
                       ResourceControls.Warning,
                       aggregateErrorMessage.ToString(),
                       MessageBuilder.MessageType.Message);
      }
    }

    /// <summary>
    /// Same prompt pattern as price level; yes copies the header sales territory to the lines.
    /// </summary>
    private void OnSalesTerritoryUpdated(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
    {
      if (FocusedBusObj.SalesLineItems != null && FocusedBusObj.SalesLineItems.Any())
      {
        TriggerPrompt(
                      string.Empty,
                      String.Format(
                                    ResourceMessages
                                      .PromptToRollChangesToLines,
                                    ResourceStrings
                                      .COL_SALES_TERRITORY,
                                    FocusedBusObj.Vals.Sales_Territory),
                      ResourceControls.Yes,
                      UpdateSalesTerritory,
                      ResourceControls.No,
                      null);
      }
    }

    /// <summary>
    /// Copies only the territory to non-deleted lines; no repricing or totals recalculation
    /// follows.
    /// </summary>
    private void UpdateSalesTerritory()
    {
      FocusedBusObj.GetNonDeletedLines().ForEach(sli =>
                                                 {
                                                   sli.Vals.Sales_Territory = FocusedBusObj.Vals.Sales_Territory;
                                                 });
    }

    /// <summary>
    /// The header tax schedule is re-resolved immediately, before the prompt and whatever the user
    /// answers; only the lines depend on the yes answer.
    /// </summary>
    private void OnShippingMethodUpdated(object sender, EditDefUpdateEventArgs args)
    {
      FocusedBusObj.Vals.Tax_Schedule = GetTaxScheduleForShippingMethodChange(
                                                                              FocusedBusObj.Vals
                                                                                .Shipping_Method,
                                                                              FocusedBusObj.Vals
                                                                                .Location_Code);
      if (FocusedBusObj.SalesLineItems != null && FocusedBusObj.SalesLineItems.Any())
      {
        TriggerPrompt(
                      string.Empty,
                      String.Format(
                                    ResourceMessages
                                      .PromptToRollChangesToLines,
                                    ResourceStrings
                                      .COL_SHIPPING_METHOD,
                                    FocusedBusObj.Vals.Shipping_Method),
                      ResourceControls.Yes,
                      UpdateShippingMethodOnLines,
                      ResourceControls.No,
                      null);
      }
    }

    /// <summary>
    /// Each line's tax schedule is resolved from the line's own warehouse code, not the header
    /// location, so lines in different warehouses can end up with different schedules.
    /// </summary>
    private void UpdateShippingMethodOnLines()
    {
      FocusedBusObj.GetNonDeletedLines().ForEach(sli =>
                                                 {
                                                   sli.Vals.Shipping_Method = FocusedBusObj.Vals.Shipping_Method;
                                                   sli.Vals.Tax_Schedule = GetTaxScheduleForShippingMethodChange(
                                                                                                                 sli.Vals
                                                                                                                   .Shipping_Method,
                                                                                                                 sli.Vals
                                                                                                                   .Warehouse_Code);
                                                 });
    }

    /// <summary>
    /// Public entry point to re-resolve the header tax schedule from the current shipping method
    /// and location, using the same rules as a shipping method edit.
    /// </summary>
    public void ReconcileTaxSchedule()
    {
      FocusedBusObj.Vals.Tax_Schedule = GetTaxScheduleForShippingMethodChange(
                                                                              FocusedBusObj.Vals
                                                                                .Shipping_Method,
                                                                              FocusedBusObj.Vals
                                                                                .Location_Code);
    }

    /// <summary>
    /// Line counterpart of ReconcileTaxSchedule, using the line's shipping method and warehouse
    /// code.
    /// </summary>
    public void ReconcileLineTaxScheduleForLine(SalesLineItem sli)
    {
      sli.Vals.Tax_Schedule = GetTaxScheduleForShippingMethodChange(sli.Vals.Shipping_Method, sli.Vals.Warehouse_Code);
    }

    /// <summary>
    /// Resolves a tax schedule by shipping method type. If the method cannot be found or is a
    /// warehouse type, the ship-to address's schedule wins; otherwise the location's schedule wins,
    /// then the ship-to's. When nothing is found the document's current schedule is returned, so a
    /// failed lookup leaves it unchanged. Example: a non-warehouse method and an unknown location
    /// give the ship-to's schedule.
    /// </summary>
    private string GetTaxScheduleForShippingMethodChange(string shippingMethodName, string locationName)
    {
      var shippingMethod = RetrieveShippingMethod(shippingMethodName);

      if (shippingMethod == null || shippingMethod.Vals.Shipment_Type == ShippingMethodShipmentTypes.Warehouse)
      {
        // The ship-to is looked up from the document's Ship_To_Addr_Code even when the method is
        // resolved for a line.
        var shipTo = RetrieveShipTo(FocusedBusObj.Vals.Ship_To_Addr_Code);

        if (shipTo != null)
        {
          return shipTo.Vals.Tax_Schedule;
        }

        return FocusedBusObj.Vals.Tax_Schedule;
      }

      var location = RetrieveLocation(locationName);

      if (location != null)
      {
        return location.Vals.Tax_Schedule;
      }

      var shipToAddr = RetrieveShipTo(FocusedBusObj.Vals.Ship_To_Addr_Code);

      if (shipToAddr != null)
      {
        return shipToAddr.Vals.Tax_Schedule;
      }

      return FocusedBusObj.Vals.Tax_Schedule;
    }

    /// <summary>
    /// Header tax is reconciled first because, for non-warehouse shipping methods, it is taken from
    /// the new location.
    /// </summary>
    private void OnWarehouseUpdated(object sender, EditDefUpdateEventArgs args)
    {
      ReconcileTaxSchedule();

      if (FocusedBusObj.SalesLineItems != null && FocusedBusObj.SalesLineItems.Any())
      {
        TriggerPrompt(
                      string.Empty,
                      String.Format(
                                    ResourceMessages
                                      .PromptToRollChangesToLines,
                                    ResourceStrings.COL_WAREHOUSE,
                                    FocusedBusObj.Vals
                                      .Location_Code),
                      ResourceControls.Yes,
                      UpdateWarehouseOnLines,
                      ResourceControls.No,
                      null);
      }
    }

    /// <summary>
    /// Quantities are corrected after the warehouse change, and the tax schedule is reconciled last
    /// because it reads the line's new Warehouse_Code.
    /// </summary>
    private void UpdateWarehouseOnLines()
    {
      FocusedBusObj.GetNonDeletedLines().ForEach(sli =>
                                                 {
                                                   sli.Vals.Warehouse_Code = FocusedBusObj.Vals.Location_Code;
                                                   sli.CorrectLineItemQuantities();
                                                   ReconcileLineTaxScheduleForLine(sli);
                                                 });
    }

    /// <summary>
    /// Same prompt pattern; yes copies the header tax schedule to the lines without re-resolving
    /// it.
    /// </summary>
    private void OnTaxScheduledUpdated(object sender, EditDefUpdateEventArgs args)
    {
      if (FocusedBusObj.SalesLineItems != null && FocusedBusObj.SalesLineItems.Any())
      {
        TriggerPrompt(
                      string.Empty,
                      String.Format(
                                    ResourceMessages
                                      .PromptToRollChangesToLines,
                                    ResourceStrings
                                      .COL_TAX_SCHEDULE,
                                    FocusedBusObj.Vals
                                      .Tax_Schedule),
                      ResourceControls.Yes,
                      UpdateTaxScheduleOnLines,
                      ResourceControls.No,
                      null);
      }
    }

    /// <summary>
    /// Iterates SalesLineItems directly rather than GetNonDeletedLines, so every entry in the
    /// collection receives the header schedule.
    /// </summary>
    private void UpdateTaxScheduleOnLines()
    {
      FocusedBusObj.SalesLineItems.ForEach(sli =>
                                           {
                                             sli.Vals.Tax_Schedule = FocusedBusObj
                                               .Vals.Tax_Schedule;
                                           });
    }

    private void OnMiscAmountUpdated(object sender, EditDefUpdateEventArgs e)
    {
      FocusedBusObj.CalcTotals();
      UpdateUI();
    }

    private void OnFreightUpdated(object sender, EditDefUpdateEventArgs args)
    {
      FocusedBusObj.CalcTotals();
      UpdateUI();
    }

    /// <summary>
    /// Only a non-zero discount that actually changed the value clears the trade discount percent;
    /// entering zero leaves the percent in place and triggers no recalculation.
    /// </summary>
    private void OnDiscountUpdated(object sender, EditDefUpdateEventArgs e)
    {
      if (FocusedBusObj.Vals.Discount != 0.0m && ((DecimalEditDef)sender).ValDidUpdate)
      {
        FocusedBusObj.Vals.Trade_Discount_Pct = 0.0m;
        FocusedBusObj.CalcTotals();
        UpdateUI();
      }
    }

    /// <summary>
    /// Mirror of OnDiscountUpdated: a non-zero, changed percent zeroes the discount amount so only
    /// one of the two drives CalcTotals.
    /// </summary>
    private void OnDiscountPercentUpdated(object sender, EditDefUpdateEventArgs e)
    {
      if (FocusedBusObj.Vals.Trade_Discount_Pct != 0.0m && ((DecimalEditDef)sender).ValDidUpdate)
      {
        FocusedBusObj.Vals.Discount = 0.0m;
        FocusedBusObj.CalcTotals();
        UpdateUI();
      }
    }

    private void OnSalesPersonValueUpdated(object sender, EditDefUpdateEventArgs e)
    {
      FocusedBusObj.Vals.Sales_Person = e.UpdatedValueString;
    }

    /// <summary>
    /// Restores the margin captured at Init and marks the cell unchanged, so ProcessAccept sees no
    /// margin edit and does not reprice the lines.
    /// </summary>
    private void OnMarginCleared(object sender, EventArgs args)
    {
      var marginDef = sender as DecimalEditDef;

      if (marginDef != null)
      {
        marginDef.ModifyValue(_initialMarginPercent, null);
        marginDef.HasChanged = false;
        marginDef.UpdateUI();
      }
    }

    #endregion

    #region ShipTo

    /// <summary>
    /// Convenience overload taking the customer number and address code from a search row.
    /// </summary>
    public bool PopulateHeaderForShipTo(CustomerSearch cs)
    {
      return PopulateHeaderForShipTo(cs.Vals.Customer_Num, cs.Vals.Addr_Code);
    }

    /// <summary>
    /// Loads the address for the customer and code and applies the first match through the
    /// CustomerAddr overload with overrideSecurity false, returning true. On no match it returns
    /// false after an error prompt when the pull recorded an exception, or a not-found prompt
    /// otherwise.
    /// </summary>
    public bool PopulateHeaderForShipTo(string customerNum, string addrCode)
    {
      var result = Utils.SetupDataPuller<CustomerAddr, CustomerAddr_List>(
                                                                          new SqlWhere(
                                                                                       CustomerAddr.Cols.Customer_Num,
                                                                                       "=",
                                                                                       customerNum)
                                                                            .And(
                                                                                 CustomerAddr.Cols.Address_Code,
                                                                                 "=",
                                                                                 addrCode),
                                                                          MobileService.SVC.GetCustomerAddrList);

      if (result.List.Any())
      {
        var addr = result.List.First();

        PopulateHeaderForShipTo(addr, false);

        return true;
      }

      if (result.LastException != null)
      {
        TriggerErrorPrompt(result.LastException, ResourceMessages.FailedToLoadContact);
      }
      else
      {
        TriggerPrompt(ResourceMessages.Error, ResourceMessages.ContactNotFound, null, null);
      }

      return false;
    }

    /// <summary>
    /// Copies the address onto the header, then each value whose system setting is on (default
    /// true) or when overrideSecurity is set. The order is needed: shipping method and location are
    /// written before the tax schedule because the tax schedule is resolved from them. A sales
    /// person is copied only when the address has a non-empty one.
    /// </summary>
    public void PopulateHeaderForShipTo(CustomerAddr ca, bool overrideSecurity = false)
    {
      FocusedBusObj.PopulateWithCustomerAddress(ca, false);

      if (PermissionsController.GetSystemSetting(ROLL_SHIPPING_METHOD_TAG, true) || overrideSecurity)
      {
        FocusedBusObj.Vals.Shipping_Method = ca.Vals.Shipping_Method;
      }

      if (PermissionsController.GetSystemSetting(ROLL_LOCATION_CODE_TAG, true) || overrideSecurity)
      {
        FocusedBusObj.Vals.Location_Code = ca.Vals.Warehouse_Code;
      }

      if (PermissionsController.GetSystemSetting(ROLL_TAX_SCHEDULE_TAG, true) || overrideSecurity)
      {
        UpdateHeaderTaxScheduleForShipToChange(ca);
      }

      if (PermissionsController.GetSystemSetting(ROLL_SALES_REP_TAG, true) || overrideSecurity)
      {
        if (!string.IsNullOrEmpty(ca.Vals.Sales_Person_ID))
        {
          FocusedBusObj.Vals.Sales_Person_ID = ca.Vals.Sales_Person_ID;
        }
      }

      if (PermissionsController.GetSystemSetting(ROLL_SALES_TERRITORY_TAG, true) || overrideSecurity)
      {
        FocusedBusObj.Vals.Sales_Territory = ca.Vals.Sales_Territory;
      }

      // Lines are updated according to the system settings only; overrideSecurity is not passed to
      // PopulateLineForShipTo.
      if (FocusedBusObj.SalesLineItems != null)
      {
        FocusedBusObj.GetNonDeletedLines().ForEach(sli =>
                                                   {
                                                     PopulateLineForShipTo(
                                                                           sli,
                                                                           ca);
                                                   });
      }
    }

    private void UpdateHeaderTaxScheduleForShipToChange(CustomerAddr ca)
    {
      FocusedBusObj.Vals.Tax_Schedule = GetTaxScheduleForShippingMethodAndLocation(
                                                                                   ca,
                                                                                   FocusedBusObj
                                                                                     .Vals.Shipping_Method,
                                                                                   FocusedBusObj
                                                                                     .Vals.Location_Code);
    }

    /// <summary>
    /// Per-line copy of the ship-to values; the shipping method and warehouse are set before the
    /// tax schedule that depends on them. Sales territory is not copied to lines here.
    /// </summary>
    private void PopulateLineForShipTo(SalesLineItem sli, CustomerAddr ca)
    {
      if (PermissionsController.GetSystemSetting(ROLL_SHIPPING_METHOD_TAG, true))
      {
        sli.Vals.Shipping_Method = ca.Vals.Shipping_Method;
      }

      if (PermissionsController.GetSystemSetting(ROLL_LOCATION_CODE_TAG, true))
      {
        sli.Vals.Warehouse_Code = ca.Vals.Warehouse_Code;
      }

      if (PermissionsController.GetSystemSetting(ROLL_TAX_SCHEDULE_TAG, true))
      {
        UpdateLineTaxScheduleForShipToChange(sli, ca);
      }

      if (PermissionsController.GetSystemSetting(ROLL_SALES_REP_TAG, true))
      {
        if (!string.IsNullOrEmpty(ca.Vals.Sales_Person_ID))
        {
          sli.Vals.Sales_Person_ID = ca.Vals.Sales_Person_ID;
        }
      }
    }

    private void UpdateLineTaxScheduleForShipToChange(SalesLineItem sli, CustomerAddr ca)
    {
      sli.Vals.Tax_Schedule = GetTaxScheduleForShippingMethodAndLocation(ca, sli.Vals.Shipping_Method, sli.Vals
                                                                                                           .Warehouse_Code);
    }

    /// <summary>
    /// Like GetTaxScheduleForShippingMethodChange but with the address given: a missing or
    /// warehouse-type method uses the address's schedule; otherwise the location's schedule,
    /// falling back to the address's.
    /// </summary>
    private string GetTaxScheduleForShippingMethodAndLocation(CustomerAddr ca, string shippingMethodName, string locationName)
    {
      var shippingMethod = RetrieveShippingMethod(shippingMethodName);

      if (shippingMethod == null || shippingMethod.Vals.Shipment_Type == ShippingMethodShipmentTypes.Warehouse)
      {
        return ca.Vals.Tax_Schedule;
      }

      var location = RetrieveLocation(locationName);

      if (location != null)
      {
        return location.Vals.Tax_Schedule;
      }

      return ca.Vals.Tax_Schedule;
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Returns the shipping method with this name, or null if none exists. On the first call the
    /// cache is seeded from the list already loaded by the Shipping_Method selection def, if that
    /// def exists and its puller has the expected type; any name still missing is queried
    /// individually and the first row, or null, is cached.
    /// </summary>
    private ShippingMethod RetrieveShippingMethod(string shippingMethodName)
    {
      if (_cachedShippingMethods == null)
      {
        _cachedShippingMethods = new Dictionary<string, ShippingMethod>();

        var shipMethodDef = GetDefs()
                              .Values.OfType<SelectionDef>().FirstOrDefault(
                                                                            def =>
                                                                              def
                                                                               .IdentifierValue
                                                                               .Equals(
                                                                                       SalesDocument
                                                                                         .Cols
                                                                                         .Shipping_Method
                                                                                         .Name,
                                                                                       StringComparison
                                                                                         .InvariantCultureIgnoreCase));

        if (shipMethodDef != null && shipMethodDef.InternalDataPuller is DataPuller<
              ShippingMethod,
              ShippingMethod_List>)
        {
          var shipDef =
            shipMethodDef.InternalDataPuller as DataPuller<
              ShippingMethod,
              ShippingMethod_List>;

          if (shipDef.List != null && shipDef.List.Any())
          {
            shipDef.List.ForEach(
                                 shippingMethod =>
                                 {
                                   _cachedShippingMethods.Add(
                                                              shippingMethod
                                                                .Vals
                                                                .Shipping_Method,
                                                              shippingMethod);
                                 });
          }
        }
      }

      // The seeding above runs only once per helper, since the dictionary stays non-null
      // afterwards; later misses always go to the service.
      if (!_cachedShippingMethods.ContainsKey(shippingMethodName))
      {
        var result = Utils.SetupDataPuller<ShippingMethod, ShippingMethod_List>(
                                                                                new SqlWhere(
                                                                                             ShippingMethod.Cols
                                                                                               .Shipping_Method,
                                                                                             "=",
                                                                                             shippingMethodName),
                                                                                MobileService.SVC.GetShippingMethodList);

        if (result.List != null && result.List.Any())
        {
          _cachedShippingMethods.Add(shippingMethodName, result.List.First());
        }
        else
        {
          _cachedShippingMethods.Add(
                                     shippingMethodName,
                                     null);
        }
      }

      return _cachedShippingMethods[shippingMethodName];
    }

    /// <summary>
    /// Same two-stage cache as RetrieveShippingMethod, seeded from the Location_Code selection
    /// def's loaded list and keyed by the Location value.
    /// </summary>
    private Location RetrieveLocation(string locationName)
    {
      if (_cachedLocations == null)
      {
        _cachedLocations = new Dictionary<string, Location>();

        var locDef = GetDefs()
                       .Values.OfType<SelectionDef>().FirstOrDefault(
                                                                     def =>
                                                                       def
                                                                        .IdentifierValue
                                                                        .Equals(
                                                                                SalesDocument
                                                                                  .Cols
                                                                                  .Location_Code
                                                                                  .Name,
                                                                                StringComparison
                                                                                  .InvariantCultureIgnoreCase));

        if (locDef != null && locDef.InternalDataPuller is DataPuller<
              Location,
              Location_List>)
        {
          var lDef =
            locDef.InternalDataPuller as DataPuller<
              Location,
              Location_List>;

          if (lDef.List != null && lDef.List.Any())
          {
            lDef.List.ForEach(location =>
                              {
                                _cachedLocations.Add(
                                                     location.Vals.Location,
                                                     location);
                              });
          }
        }
      }

      if (!_cachedLocations.ContainsKey(locationName))
      {
        var result = Utils.SetupDataPuller<Location, Location_List>(
                                                                    new SqlWhere(
                                                                                 Location.Cols
                                                                                   .Location,
                                                                                 "=",
                                                                                 locationName),
                                                                    MobileService.SVC.GetLocationList);

        if (result.List != null && result.List.Any())
        {
          _cachedLocations.Add(locationName, result.List.First());
        }
        else
        {
          _cachedLocations.Add(
                               locationName,
                               null);
        }
      }

      return _cachedLocations[locationName];
    }

    #endregion

    #region Public Static Methods

    /// <summary>
    /// Overload that discards the message.
    /// </summary>
    public static bool PermissionsAllowEditing(string editListType = null)
    {
      string message;

      return PermissionsAllowEditing(out message, editListType);
    }

    /// <summary>
    /// True when no edit list type is given. Otherwise the
    /// "Available_Sales_Document_Columns_For_Edit" permission is split on "; ", so "Total; Tax"
    /// gives ["Total", "Tax"], and editing is allowed if any column of the group appears in it. An
    /// empty permission yields false with the per-column message; no overlap yields false with the
    /// document message. editListType must be a key of GPEditGroups.
    /// </summary>
    public static bool PermissionsAllowEditing(out string message, string editListType = null)
    {
      message = string.Empty;

      // bail out early - we never need to determine what groups we are going int
      if (string.IsNullOrWhiteSpace(editListType))
      {
        return true;
      }

      var readEditAvailableColumns = PermissionsController
                               .GetSecurityPermission("Available_Sales_Document_Columns_For_Edit", string.Empty);

      var availableColumns = readEditAvailableColumns
                             .Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries)
                             .ToList();

      if (availableColumns.Count == 0)
      {
        message = ResourceMessages.NoPermissionsEditSalesDocumentColumn;

        return false;
      }

      var groups = GPEditGroups[editListType];

      if (groups.Intersect(availableColumns).Any())
      {
        return true;
      }

      message = ResourceMessages.NoPermissionsEditSalesDocument;
      
      return false;
    }

    /// <summary>
    /// This overload calls PermissionsAllowEditing, so its outcome matches the editing check rather
    /// than the out-parameter PermissionsAllowEntry overload.
    /// </summary>
    public static bool PermissionsAllowEntry(string editListType = null)
    {
      string message;

      return PermissionsAllowEditing(out message, editListType);
    }

    /// <summary>
    /// Same column check as PermissionsAllowEditing, but an empty permission returns false with an
    /// empty message, and a group without any permitted column reports the per-column message.
    /// </summary>
    public static bool PermissionsAllowEntry(out string message, string editListType = null)
    {
      message = string.Empty;

      // bail out early - we never need to determine what groups we are going int
      if (string.IsNullOrWhiteSpace(editListType))
      {
        return true;
      }

      var readEditAvailableColumns = PermissionsController
                               .GetSecurityPermission("Available_Sales_Document_Columns_For_Edit", string.Empty);

      var availableColumns = readEditAvailableColumns
                               .Split(new[] {"; "}, StringSplitOptions.RemoveEmptyEntries)
                               .ToList();

      if (availableColumns.Count == 0)
      {
        return false;
      }

      var groups = GPEditGroups[editListType];

      if (groups.Intersect(availableColumns).Any())
      {
        return true;
      }

      message = ResourceMessages.NoPermissionsEditSalesDocumentColumn;
      
      return false;
    }

    /// <summary>
    /// Both address checks read security permissions that default to true when absent.
    /// </summary>
    public static bool CanEditBillToAddress()
    {
      return PermissionsController.GetSecurityPermission("Can_Edit_Document_Bill_To_Address", true);
    }

    public static bool CanEditShipToAddress()
    {
      return PermissionsController.GetSecurityPermission("Can_Edit_Document_Ship_To_Address", true);
    }

    #endregion

    #region Special Validations on Accept

    /// <summary>
    /// Validation run on accept. Outside the totals group, or when the margin cell is missing or
    /// unchanged, it returns true at once. A margin at or above 99.99999 is rejected with a prompt
    /// and returns false. Otherwise each line with non-zero quantity and Component_Seq_Num 0 gets a
    /// unit price that yields the requested margin on its cost, and the method returns true.
    /// </summary>
    public bool ProcessAccept()
    {
      if (!_editListType.spEquals(TOTALS_TAG))
      {
        return true;
      }

      var marginPercentDef = GetDefs().Select(kvp => kvp.Value)
                                      .OfType<DecimalEditDef>().FirstOrDefault(def => def.IdentifierValue.spEquals(SalesDocument.Cols.GM_Pct.Name));

      if (marginPercentDef == null || !marginPercentDef.HasChanged)
      {
        return true;
      }

      var marginPercentValue = marginPercentDef.Value;

      // Rejecting values at or above the maximum also keeps 1 - margin/100 above zero in the
      // repricing formula below.
      if (marginPercentValue >= MarginMaxPercentage)
      {
        TriggerPrompt(ResourceStrings.Error, $"{ResourceMessages.GrossMarginPercentCannotBeGreaterThan} {MarginMaxPercentage}%.");

        return false;
      }

      // The "Cost_Field_For_Margins" setting (default "Extended Cost") selects Standard_Cost when
      // it equals "Standard Cost"; any other value uses Unit_Cost.
      var useStdCost = PermissionsController.GetSystemSetting("Cost_Field_For_Margins", "Extended Cost").spEquals("Standard Cost");

      // Zero-quantity lines are skipped, which keeps the divisions by Quantity below from dividing
      // by zero.
      foreach (var li in FocusedBusObj.SalesLineItems.Where(li => li.Vals.Quantity != decimal.Zero && li.Vals.Component_Seq_Num == 0))
      {
        var extendedCost = ((useStdCost ? li.Vals.Standard_Cost : li.Vals.Unit_Cost) * li.Vals.Quantity);

        // calculate amount
        var unitMargin = extendedCost / (1 - (marginPercentValue / 100)) - extendedCost;
        // Together these reduce to unit cost / (1 - margin/100). Example: cost 60, quantity 2,
        // margin 40: extended cost 120, 120 / 0.6 - 120 = 80, 80 / 2 = 40, price 60 + 40 = 100,
        // giving a 40% margin on 100.
        var marginAmount = unitMargin / li.Vals.Quantity;
        var desugnatedUnitPriceToBeUsed = (extendedCost / li.Vals.Quantity) + marginAmount;
        
        // The price is rounded to the line's Item_Curr_Dec decimals, so the achieved margin can
        // differ slightly from the requested one.
        li.Vals.Unit_Price = Math.Round(desugnatedUnitPriceToBeUsed, (int)li.Vals.Item_Curr_Dec);
      }

      return true;
    }

    #endregion
  }
}
