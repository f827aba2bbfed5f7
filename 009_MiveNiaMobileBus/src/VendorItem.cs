/*
 * Maps one row of a VendorItem table onto a business object that reads, resets, loads and saves it
 * through a static, swappable data connector. Each instance owns a one-row XDataTable. That table
 * is built from 25 fixed columns plus any user-defined columns, and the typed TableVals wrapper
 * reads and writes those columns by position. Column order is shared by index across several
 * places: CreateNewTable, Clear, the TableVals properties and the Cols definitions. When the
 * global connection changes, the cached user-column list is dropped and a new connector is
 * created, so later tables and loads use the new connection. Loads build a SqlWhere from whichever
 * key values are given and hand it to the connector together with this instance.
 */
namespace MiveNia.Mobile.Bus
{
 using MiveNia.Data.Ares.Data;
 using System.Data;
 using System;
 using System.Collections.Generic;
 using System.Security;
 using MiveNia.Mobile.Localization.Device.PCL;

 /// <summary>
 /// Object that represents the VendorItem table.
 /// </summary>
 [Serializable]
 public class VendorItem : BusinessObj
 {
  #region Static Members
  /// <summary>
  /// Lazily filled cache of user-defined columns. It is null until the first UserColumns read, and
  /// it is set back to null whenever the global connection changes.
  /// </summary>
  private static Dictionary<string, BusinessColumn> _userColumns = null;
  /// <summary>
  /// On first read, the columns are looked up once through GetUserColumns for this type and then
  /// reused. Setting the property replaces the cache directly. Setting it to null forces a fresh
  /// lookup on the next read.
  /// </summary>
  public static Dictionary<string, BusinessColumn> UserColumns { get { if (_userColumns == null) { _userColumns = GetUserColumns(typeof(VendorItem)); } return _userColumns; } set { _userColumns = value; } }

  /// <summary>
  /// Connector shared by every VendorItem. Save and every Load overload read it at call time, so
  /// replacing it affects all instances from the next call onward.
  /// </summary>
  private static DataConnector _dataConnector = null;
  public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }

  /// <summary>
  /// This same name is passed to the base constructor and used to name the XDataTable that
  /// CreateNewTable builds.
  /// </summary>
  public static String TableName
  {
   get
   {
    return "VendorItem";
   }
  }

  /// <summary>
  /// Initializes the <see cref="VendorItem"/> class.
  /// </summary>
        static VendorItem()
        {
            // The connector exists before any instance is created, so a Load or Save on a new
            // object has a connector to use.
            _dataConnector = new VendorItem_SqlLiteConnector();
            // The handler stays subscribed for the life of the process and keeps static state in
            // step with the current global connection.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
                                                      {
                                                          // Clearing the cache makes the next CreateNewTable
                                                          // re-read user columns for the new connection
                                                          // instead of reusing the old column set.
                                                          _userColumns = null;
                                                          _dataConnector = new VendorItem_SqlLiteConnector();
                                                      };
        }
  #endregion

  #region Members
 /// <summary>
  /// Initializes a new instance of the <see cref="VendorItem"/> class.
  /// </summary>
  public VendorItem() : base (TableName)
  {
   // Each new object gets its own table holding exactly one row. The row is added to the table
   // before Clear runs, and Clear writes into _dataRow, so _dataRow must be assigned before that
   // call.
   _tempTable = CreateNewTable();
   _dataRow = _tempTable.NewRow();
   _tempTable.Rows.Add(_dataRow);
   // Fills every fixed column with its type default and every user column with its DefaultValue,
   // so no cell is left unset.
   Clear();
   // The wrapper is built last and holds this instance. Its getters and setters work on _dataRow,
   // which already exists at this point.
   _vals = NewTableVals();
   //Business methods.
   OnNew();
  }
  #endregion

  #region TableVals

  /// <summary>
  /// Public field behind both Vals and BindingVals. Replacing it changes what both properties
  /// return.
  /// </summary>
  public VendorItem.TableVals _vals;
  /// <summary>
  /// Gets a wrapper class.
  /// </summary>
  public VendorItem.TableVals Vals
  {
   get
   {
    return this._vals;
   }
  }

  /// <summary>
  /// Gets a wrapper class.
  /// </summary>
  public override BusinessObjVals BindingVals
  {
   get
   {
    // Returns the same wrapper as Vals, so binding code and typed access both reach the single row
    // of this instance.
    return this._vals;
   }
  }

  /// <summary>
  /// Gives one typed property per fixed column. Each property passes its column index, 0 through
  /// 24, to GetValue or SetValue on the owning object. The index must match the column order in
  /// CreateNewTable and Clear, or a property would reach the wrong column.
  /// </summary>
  public class TableVals : BusinessObjVals
  {
   public TableVals(VendorItem t) : base(t)
   {
   }
   public System.String Item_Number
   {
    get
    {
     // The second argument is the same default value that CreateNewTable and Clear use for this
     // column.
     return (System.String)_t.GetValue(0, string.Empty);
    }
    set { _t.SetValue(0, value); }
   }
   public System.String Vendor_ID
   {
    get
    {
     return (System.String)_t.GetValue(1, string.Empty);
    }
    set { _t.SetValue(1, value); }
   }
   public System.Int16 Item_Vendor_Type
   {
    get
    {
     // The default is boxed as Int16 because unboxing with (System.Int16) needs the exact type. A
     // boxed int 0 here would throw InvalidCastException.
     return (System.Int16)_t.GetValue(2, (Int16)0);
    }
    set { _t.SetValue(2, value); }
   }
   public System.String Vend_Item_Number
   {
    get
    {
     return (System.String)_t.GetValue(3, string.Empty);
    }
    set { _t.SetValue(3, value); }
   }
   public System.String Vend_Item_Desc
   {
    get
    {
     return (System.String)_t.GetValue(4, string.Empty);
    }
    set { _t.SetValue(4, value); }
   }
   public System.String Vendor_Name
   {
    get
    {
     return (System.String)_t.GetValue(5, string.Empty);
    }
    set { _t.SetValue(5, value); }
   }
   public System.Decimal Min_Order_Qty
   {
    get
    {
     return (System.Decimal)_t.GetValue(6, Decimal.Zero);
    }
    set { _t.SetValue(6, value); }
   }
   public System.Decimal Max_Order_Qty
   {
    get
    {
     return (System.Decimal)_t.GetValue(7, Decimal.Zero);
    }
    set { _t.SetValue(7, value); }
   }
   public System.Decimal Economic_Order_Qty
   {
    get
    {
     return (System.Decimal)_t.GetValue(8, Decimal.Zero);
    }
    set { _t.SetValue(8, value); }
   }
   public System.Decimal Last_Order_Qty
   {
    get
    {
     return (System.Decimal)_t.GetValue(9, Decimal.Zero);
    }
    set { _t.SetValue(9, value); }
   }
   public System.DateTime Last_Order_Date
   {
    get
    {
     // The fallback date is parsed from the string on every read of this property. It is the same
     // value that Clear writes and that the column default holds.
     return (System.DateTime)_t.GetValue(10, DateTime.Parse("1900/1/1"));
    }
    set { _t.SetValue(10, value); }
   }
   public System.Decimal Last_Receipt_Qty
   {
    get
    {
     return (System.Decimal)_t.GetValue(11, Decimal.Zero);
    }
    set { _t.SetValue(11, value); }
   }
   public System.DateTime Last_Receipt_Date
   {
    get
    {
     return (System.DateTime)_t.GetValue(12, DateTime.Parse("1900/1/1"));
    }
    set { _t.SetValue(12, value); }
   }
   public System.Decimal Qty_On_Order
   {
    get
    {
     return (System.Decimal)_t.GetValue(13, Decimal.Zero);
    }
    set { _t.SetValue(13, value); }
   }
   public System.Decimal Qty_Drop_Shipped
   {
    get
    {
     return (System.Decimal)_t.GetValue(14, Decimal.Zero);
    }
    set { _t.SetValue(14, value); }
   }
   public System.String Currency_ID
   {
    get
    {
     return (System.String)_t.GetValue(15, string.Empty);
    }
    set { _t.SetValue(15, value); }
   }
   public System.Int16 Currency_Index
   {
    get
    {
     return (System.Int16)_t.GetValue(16, (Int16)0);
    }
    set { _t.SetValue(16, value); }
   }
   public System.Decimal Last_Receipt_Cost
   {
    get
    {
     return (System.Decimal)_t.GetValue(17, Decimal.Zero);
    }
    set { _t.SetValue(17, value); }
   }
   public System.Decimal Originating_Invoice_Cost
   {
    get
    {
     return (System.Decimal)_t.GetValue(18, Decimal.Zero);
    }
    set { _t.SetValue(18, value); }
   }
   public System.Int16 Planning_Lead_Time
   {
    get
    {
     return (System.Int16)_t.GetValue(19, (Int16)0);
    }
    set { _t.SetValue(19, value); }
   }
   public System.Int32 Average_Lead_Time
   {
    get
    {
     // This column is Int32, so a plain int 0 unboxes correctly, unlike the (Int16)0 defaults used
     // for the SmallInt columns.
     return (System.Int32)_t.GetValue(20, 0);
    }
    set { _t.SetValue(20, value); }
   }
   public System.Int16 Free_On_Board
   {
    get
    {
     return (System.Int16)_t.GetValue(21, (Int16)0);
    }
    set { _t.SetValue(21, value); }
   }
   public System.String Purchasing_UOfM
   {
    get
    {
     return (System.String)_t.GetValue(22, string.Empty);
    }
    set { _t.SetValue(22, value); }
   }
   public System.Decimal Order_Multiple
   {
    get
    {
     return (System.Decimal)_t.GetValue(23, Decimal.Zero);
    }
    set { _t.SetValue(23, value); }
   }
   public System.Decimal Qty_Requisition
   {
    get
    {
     return (System.Decimal)_t.GetValue(24, Decimal.Zero);
    }
    set { _t.SetValue(24, value); }
   }
  }

  /// <summary>
  /// Adds no members of its own, so an instance offers only what BusinessObjVals provides.
  /// </summary>
  public class TableNullableVals : BusinessObjVals
  {
   public TableNullableVals(VendorItem t) : base(t)
   {
   }
  }
  #endregion

  /// <summary>
  /// Creates a new instance of VendorItem.
  /// </summary>
  [Android.Runtime.PreserveAttribute]
  public VendorItem(XDataRow dr) : base (TableName)
  {
   // Wraps a row that already belongs to a table, such as one returned by a query. The as cast
   // leaves _tempTable null if that table is not an XDataTable.
   _tempTable = dr.Table as XDataTable;
   _dataRow = dr;
   // Gives the row a back-reference, so code holding only the row can find this object.
   _dataRow.BusinessObj = this;
   // Clear and OnNew are not called here, so the row keeps the values it already holds.
   _vals = NewTableVals();
  }
  /// <summary>
  /// Creates a new instance of VendorItem and loads the first record matching the given values.
  /// </summary>
  /// <param name='String_Item_Number'>The item number, or null to ignore it.</param>
  /// <param name='String_Vendor_ID'>The vendor ID, or null to ignore it.</param>
  /// <param name='Int16_Item_Vendor_Type'>The item vendor type, or null to ignore it.</param>
  public VendorItem(System.String String_Item_Number, System.String String_Vendor_ID, System.Nullable<System.Int16> Int16_Item_Vendor_Type) : this()
  {
   // Chaining to this() means the row is first reset to defaults and OnNew has already run. Each
   // argument that is not null adds one equality condition. For example, ("A100", null, 2) filters
   // on Item_Number = "A100" and Item_Vendor_Type = 2. If all three are null, the filter stays
   // empty, as in Load().
   SqlWhere w = new SqlWhere();
   if (String_Item_Number != null)
   {
    w = w.And(VendorItem.Cols.Item_Number, "=", String_Item_Number);
   }
   if (String_Vendor_ID != null)
   {
    w = w.And(VendorItem.Cols.Vendor_ID, "=", String_Vendor_ID);
   }
   if (Int16_Item_Vendor_Type != null)
   {
    w = w.And(VendorItem.Cols.Item_Vendor_Type, "=", Int16_Item_Vendor_Type);
   }
   // The Boolean result is not kept. Use the matching Load overload to learn whether a record was
   // found.
   DataConnector.Load<VendorItem>(this, w);
  }
  /// <summary>
  /// Gets all columns of the VendorItem table.
  /// </summary>
  public override Dictionary<string, BusinessColumn> BusinessCols
  {
   get
   {
    // Cols.AllColumns builds a new dictionary on every call, so callers can change the returned
    // dictionary without affecting later calls.
    return Cols.AllColumns;
   }
  }
  /// <summary>
  /// Gets the key columns of the VendorItem table.
  /// </summary>
  public override Dictionary<string, BusinessColumn> KeyCols
  {
   get
   {
    // The three key columns are Item_Number, Vendor_ID and Item_Vendor_Type. A fresh dictionary is
    // built on each call.
    return Cols.KeyColumns;
   }
  }
  
        /// <summary>
        /// Returns a new instance of the table schema without primary key.
        /// </summary>
        /// <returns>A new instance of XDataTable.</returns>
        public override XDataTable NewTable()
        {
            // Gives the instance-level override the same schema as the static builder, including
            // the current user columns.
            return CreateNewTable();
        }

        /// <summary>
        /// Returns a new instance of the table schema without primary key.
        /// </summary>
        /// <returns>A new instance of XDataTable.</returns>
        public static XDataTable CreateNewTable()
        {
            // The fixed columns are added in a set order, and that order defines the indices used
            // by Clear and TableVals. Each column is given a non-null default matching what Clear
            // writes.
            XDataTable table = new XDataTable(TableName);
            table.Columns.Add("Item_Number", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Vendor_ID", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Item_Vendor_Type", typeof(System.Int16)).DefaultValue = (Int16)0;
            table.Columns.Add("Vend_Item_Number", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Vend_Item_Desc", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Vendor_Name", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Min_Order_Qty", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Max_Order_Qty", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Economic_Order_Qty", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Last_Order_Qty", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            // Both date columns default to the value parsed from "1900/1/1", not to
            // DateTime.MinValue.
            table.Columns.Add("Last_Order_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Last_Receipt_Qty", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Last_Receipt_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Qty_On_Order", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Qty_Drop_Shipped", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Currency_ID", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Currency_Index", typeof(System.Int16)).DefaultValue = (Int16)0;
            table.Columns.Add("Last_Receipt_Cost", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Originating_Invoice_Cost", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Planning_Lead_Time", typeof(System.Int16)).DefaultValue = (Int16)0;
            table.Columns.Add("Average_Lead_Time", typeof(System.Int32)).DefaultValue = 0;
            table.Columns.Add("Free_On_Board", typeof(System.Int16)).DefaultValue = (Int16)0;
            table.Columns.Add("Purchasing_UOfM", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Order_Multiple", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            table.Columns.Add("Qty_Requisition", typeof(System.Decimal)).DefaultValue = Decimal.Zero;
            // User columns are appended after the 25 fixed ones, in the order of
            // UserColumns.Values. The foreach casts each value to UserColumn, so any value that is
            // not a UserColumn throws InvalidCastException. Reading UserColumns here can trigger
            // the lazy lookup.
            foreach (UserColumn col in UserColumns.Values)
            {
                table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
            }
            return table;
        }

  /// <summary>
  /// Returns a new instance of the wrapper class for this class.
  /// </summary>
  /// <returns></returns>
  public VendorItem.TableVals NewTableVals()
  {
   return new VendorItem.TableVals(this);
  }
  /// <summary>
  /// Sets all of the values for this instance to their defaults.
  /// </summary>
  public override void Clear()
  {
   // Writes the same defaults as the column definitions, by index. If a fixed column is added or
   // moved, these indices and the loop start below must change with it.
   this._dataRow[0] = string.Empty;
   this._dataRow[1] = string.Empty;
   this._dataRow[2] = (Int16)0;
   this._dataRow[3] = string.Empty;
   this._dataRow[4] = string.Empty;
   this._dataRow[5] = string.Empty;
   this._dataRow[6] = Decimal.Zero;
   this._dataRow[7] = Decimal.Zero;
   this._dataRow[8] = Decimal.Zero;
   this._dataRow[9] = Decimal.Zero;
   this._dataRow[10] = DateTime.Parse("1900/1/1");
   this._dataRow[11] = Decimal.Zero;
   this._dataRow[12] = DateTime.Parse("1900/1/1");
   this._dataRow[13] = Decimal.Zero;
   this._dataRow[14] = Decimal.Zero;
   this._dataRow[15] = string.Empty;
   this._dataRow[16] = (Int16)0;
   this._dataRow[17] = Decimal.Zero;
   this._dataRow[18] = Decimal.Zero;
   this._dataRow[19] = (Int16)0;
   this._dataRow[20] = 0;
   this._dataRow[21] = (Int16)0;
   this._dataRow[22] = string.Empty;
   this._dataRow[23] = Decimal.Zero;
   this._dataRow[24] = Decimal.Zero;
   // Starting at 25 skips the fixed columns and resets only user columns to their DefaultValue.
   // For example, with two user columns Count is 27, and i takes the values 25 and 26.
   for (int i = 25; i < this._dataRow.Table.Columns.Count; i++)
   {
    this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
   }
   // The base reset runs only after every cell of the row holds its default.
   base.Clear();
  }
  /// <summary>
  /// Returns the row state followed by a filter on the key column values.
  /// </summary>
  /// <returns></returns>
  public override string ToString()
  {
   // The key filter is always built from all three key values, including empty strings and zeros.
   SqlWhere t = new SqlWhere();
   t = t.And(Cols.Item_Number, "=", Vals.Item_Number);
   t = t.And(Cols.Vendor_ID, "=", Vals.Vendor_ID);
   t = t.And(Cols.Item_Vendor_Type, "=", Vals.Item_Vendor_Type);
   // Produces the row state, then a comma, then the text of the key filter.
   return string.Format("{0},{1}", RowState, t);
  }
  /// <summary>
  /// Saves the current values of this instance. This Method was auto-generated without any transaction support. It will save one record.
  /// </summary>
  public override void Save()
  {
   // Passes the connector current at call time to the base save, so a save after a connection
   // change goes through the new connector.
   base.Save(DataConnector);
  }
  /// <summary>
  /// Loads the first record into this instance using an empty filter.
  /// </summary>
  /// <returns>True of a record was found and loaded.</returns>
  public override Boolean Load()
  {
   // An empty SqlWhere adds no conditions, so whichever record the connector returns first is
   // loaded into this instance.
   SqlWhere w = new SqlWhere();
   return DataConnector.Load<VendorItem>(this, w);
  }
  /// <summary>
  /// Loads the first occurance of a record into this instance using the SqlWhere instance provided.
  /// </summary>
  /// <param name="w">A SqlWhere instance for this class.</param>
  /// <returns>True of a record was found and loaded.</returns>
  public override Boolean Load(SqlWhere w)
  {
   // The caller's filter is passed through unchanged. The result reports whether a record was
   // loaded.
   return DataConnector.Load<VendorItem>(this, w);
  }
  /// <summary>
  /// Loads the first record matching the given values into this instance.
  /// </summary>
  /// <param name='String_Item_Number'>The item number, or null to ignore it.</param>
  /// <param name='String_Vendor_ID'>The vendor ID, or null to ignore it.</param>
  /// <param name='Int16_Item_Vendor_Type'>The item vendor type, or null to ignore it.</param>
  /// <returns>True of a record was found and loaded.</returns>
  public Boolean Load(System.String String_Item_Number, System.String String_Vendor_ID, System.Nullable<System.Int16> Int16_Item_Vendor_Type)
  {
   // Same filter building as the three-value constructor. The result of And is assigned back each
   // time, so each condition builds on the previous one.
   SqlWhere w = new SqlWhere();
   if (String_Item_Number != null)
   {
    w = w.And(VendorItem.Cols.Item_Number, "=", String_Item_Number);
   }
   if (String_Vendor_ID != null)
   {
    w = w.And(VendorItem.Cols.Vendor_ID, "=", String_Vendor_ID);
   }
   if (Int16_Item_Vendor_Type != null)
   {
    w = w.And(VendorItem.Cols.Item_Vendor_Type, "=", Int16_Item_Vendor_Type);
   }
   // Unlike the constructor, this returns whether a matching record was loaded.
   return DataConnector.Load<VendorItem>(this, w);
  }
  #region Column Definitions
  /// <summary>
  /// Static column descriptors for the fixed columns. The first Boolean argument is true only for
  /// Item_Number, Vendor_ID and Item_Vendor_Type, which are the three columns KeyColumns returns.
  /// </summary>
  public class Cols
  {
   public static BusinessColumn Item_Number = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.VarChar, "Item_Number", typeof(System.String), 0, 0, 31, true, false, false, false, false, null, true);
   public static BusinessColumn Vendor_ID = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_VENDOR_ID, SqlDbType.VarChar, "Vendor_ID", typeof(System.String), 0, 0, 15, true, false, false, false, false, null, true);
   public static BusinessColumn Item_Vendor_Type = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_ITEM_VENDOR_TYPE, SqlDbType.SmallInt, "Item_Vendor_Type", typeof(System.Int16), 5, 0, 2, true, false, false, false, false, null, true);
   public static BusinessColumn Vend_Item_Number = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_VEND_ITEM_NUMBER, SqlDbType.VarChar, "Vend_Item_Number", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);
   public static BusinessColumn Vend_Item_Desc = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_VEND_ITEM_DESC, SqlDbType.VarChar, "Vend_Item_Desc", typeof(System.String), 0, 0, 101, false, false, false, false, false, null, true);
   public static BusinessColumn Vendor_Name = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_VENDOR_NAME, SqlDbType.VarChar, "Vendor_Name", typeof(System.String), 0, 0, 65, false, false, false, false, false, null, true);
   public static BusinessColumn Min_Order_Qty = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_MIN_ORDER_QTY, SqlDbType.Decimal, "Min_Order_Qty", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Max_Order_Qty = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_MAX_ORDER_QTY, SqlDbType.Decimal, "Max_Order_Qty", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Economic_Order_Qty = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_ECONOMIC_ORDER_QTY, SqlDbType.Decimal, "Economic_Order_Qty", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Last_Order_Qty = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_LAST_ORDER_QTY, SqlDbType.Decimal, "Last_Order_Qty", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Last_Order_Date = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_LAST_ORDER_DATE, SqlDbType.DateTime, "Last_Order_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
   public static BusinessColumn Last_Receipt_Qty = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_LAST_RECEIPT_QTY, SqlDbType.Decimal, "Last_Receipt_Qty", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Last_Receipt_Date = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_LAST_RECEIPT_DATE, SqlDbType.DateTime, "Last_Receipt_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
   public static BusinessColumn Qty_On_Order = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_QTY_ON_ORDER, SqlDbType.Decimal, "Qty_On_Order", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Qty_Drop_Shipped = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_QTY_DROP_SHIPPED, SqlDbType.Decimal, "Qty_Drop_Shipped", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Currency_ID = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_CURRENCY_ID, SqlDbType.VarChar, "Currency_ID", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
   public static BusinessColumn Currency_Index = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_CURRENCY_INDEX, SqlDbType.SmallInt, "Currency_Index", typeof(System.Int16), 5, 0, 2, false, false, false, false, false, null, true);
   public static BusinessColumn Last_Receipt_Cost = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_LAST_RECEIPT_COST, SqlDbType.Decimal, "Last_Receipt_Cost", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Originating_Invoice_Cost = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_ORIGINATING_INVOICE_COST, SqlDbType.Decimal, "Originating_Invoice_Cost", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Planning_Lead_Time = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_PLANNING_LEAD_TIME, SqlDbType.SmallInt, "Planning_Lead_Time", typeof(System.Int16), 5, 0, 2, false, false, false, false, false, null, true);
   public static BusinessColumn Average_Lead_Time = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_AVERAGE_LEAD_TIME, SqlDbType.Int, "Average_Lead_Time", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true);
   public static BusinessColumn Free_On_Board = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_FREE_ON_BOARD, SqlDbType.SmallInt, "Free_On_Board", typeof(System.Int16), 5, 0, 2, false, false, false, false, false, null, true);
   public static BusinessColumn Purchasing_UOfM = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_PURCHASING_UOFM, SqlDbType.VarChar, "Purchasing_UOfM", typeof(System.String), 0, 0, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Order_Multiple = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_ORDER_MULTIPLE, SqlDbType.Decimal, "Order_Multiple", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
   public static BusinessColumn Qty_Requisition = new BusinessColumn ("VendorItem", ResourceStrings.TBL_VENDORITEM, ResourceStrings.COL_QTY_REQUISITION, SqlDbType.Decimal, "Qty_Requisition", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);


   /// <summary>
   /// Builds a new dictionary on every read, keyed by each column's Name and in the same order as
   /// the table columns.
   /// </summary>
   public static Dictionary<string, BusinessColumn> AllColumns
   {
    get
    {
     Dictionary<string, BusinessColumn> list = new Dictionary<string, BusinessColumn>();
     // Dictionary.Add throws ArgumentException if two descriptors share a Name, so column names
     // must stay unique.
     list.Add(VendorItem.Cols.Item_Number.Name,Item_Number);
     list.Add(VendorItem.Cols.Vendor_ID.Name,Vendor_ID);
     list.Add(VendorItem.Cols.Item_Vendor_Type.Name,Item_Vendor_Type);
     list.Add(VendorItem.Cols.Vend_Item_Number.Name,Vend_Item_Number);
     list.Add(VendorItem.Cols.Vend_Item_Desc.Name,Vend_Item_Desc);
     list.Add(VendorItem.Cols.Vendor_Name.Name,Vendor_Name);
     list.Add(VendorItem.Cols.Min_Order_Qty.Name,Min_Order_Qty);
     list.Add(VendorItem.Cols.Max_Order_Qty.Name,Max_Order_Qty);
     list.Add(VendorItem.Cols.Economic_Order_Qty.Name,Economic_Order_Qty);
     list.Add(VendorItem.Cols.Last_Order_Qty.Name,Last_Order_Qty);
     list.Add(VendorItem.Cols.Last_Order_Date.Name,Last_Order_Date);
     list.Add(VendorItem.Cols.Last_Receipt_Qty.Name,Last_Receipt_Qty);
     list.Add(VendorItem.Cols.Last_Receipt_Date.Name,Last_Receipt_Date);
     list.Add(VendorItem.Cols.Qty_On_Order.Name,Qty_On_Order);
     list.Add(VendorItem.Cols.Qty_Drop_Shipped.Name,Qty_Drop_Shipped);
     list.Add(VendorItem.Cols.Currency_ID.Name,Currency_ID);
     list.Add(VendorItem.Cols.Currency_Index.Name,Currency_Index);
     list.Add(VendorItem.Cols.Last_Receipt_Cost.Name,Last_Receipt_Cost);
     list.Add(VendorItem.Cols.Originating_Invoice_Cost.Name,Originating_Invoice_Cost);
     list.Add(VendorItem.Cols.Planning_Lead_Time.Name,Planning_Lead_Time);
     list.Add(VendorItem.Cols.Average_Lead_Time.Name,Average_Lead_Time);
     list.Add(VendorItem.Cols.Free_On_Board.Name,Free_On_Board);
     list.Add(VendorItem.Cols.Purchasing_UOfM.Name,Purchasing_UOfM);
     list.Add(VendorItem.Cols.Order_Multiple.Name,Order_Multiple);
     list.Add(VendorItem.Cols.Qty_Requisition.Name,Qty_Requisition);
     return list;
    }
   }
   /// <summary>
   /// Holds only the three key descriptors. ToString and the key-based loads filter on these same
   /// columns.
   /// </summary>
   public static Dictionary<string, BusinessColumn> KeyColumns
   {
    get
    {
     Dictionary<string, BusinessColumn> list = new Dictionary<string, BusinessColumn>();
     list.Add(VendorItem.Cols.Item_Number.Name,Item_Number);
     list.Add(VendorItem.Cols.Vendor_ID.Name,Vendor_ID);
     list.Add(VendorItem.Cols.Item_Vendor_Type.Name,Item_Vendor_Type);
     return list;
    }
   }
  }
  #endregion
 }
}
