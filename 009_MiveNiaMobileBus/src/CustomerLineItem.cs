/*
 * Wraps one row of the CustomerLineItem table as a business object. Each instance either owns a
 * fresh one-row table or wraps a row that already exists, and TableVals and TableNullableVals read
 * and write that row's cells by fixed column position. The user-column cache and the data
 * connector are static, so all instances and CustomerLineItem_List share them; both are reset when
 * the global connection changes. Each load builds a SqlWhere from the key values that are not null
 * and hands it to the connector, which fills this object. Save passes the same connector to the
 * base class.
 */
namespace MiveNia.Mobile.Bus {
  using System;
  using System.Data;
  using System.Collections.Generic;
  using System.Data.Common;
  using MiveNia.Data.Ares.Data;
  using MiveNia.Data.Ares.DB;
  using MiveNia.Mobile.Localization.Device.PCL;

  /// <summary>
  ///Class for working with CustomerLineItem data.
  ///Table Name: CustomerLineItem
  /// </summary>
  [Serializable]
  public class CustomerLineItem : BusinessObj
  {
    #region  Data Members
    /// <summary>
    /// Cache of user-defined columns; null means UserColumns rebuilds it on its next read.
    /// </summary>
    static private Dictionary<string, BusinessColumn> _userColumns;
    /// <summary>
    /// Used by every load and save here and in CustomerLineItem_List. Any value assigned through
    /// the DataConnector setter is replaced at the next global connection change.
    /// </summary>
    static private DataConnector _dataConnector;
    public TableVals _vals;
    #endregion

    #region Static initializer

    /// <summary>
    /// Runs once per type. It creates the default connector and subscribes so that later connection
    /// changes reset both static fields.
    /// </summary>
    static CustomerLineItem()
    {
        _dataConnector = new CustomerLineItem_SqlLiteConnector();

        // Setting _userColumns to null makes the next CreateNewTable read the user columns again,
        // so tables built after a switch match the new connection.
        DataConnection.GlobalConnectionChanged += (sender, e) => { 
          _userColumns = null;
          _dataConnector = new CustomerLineItem_SqlLiteConnector();
        };
    }

    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the CustomerLineItem object.
    /// </summary>
    public CustomerLineItem():base("CustomerLineItem") 
    {
      // A new object gets its own one-row table, so the property accessors have a row to work on
      // before any load.
      _tempTable = CreateNewTable();
      _dataRow = _tempTable.NewRow();
      _tempTable.Rows.Add(_dataRow);
      // Puts the defaults into every cell, user columns included, before OnNew runs.
      Clear();
      _vals = NewTableVals();
      OnNew();
    }

    /// <summary>
    /// Initializes a new instance of the CustomerLineItem object.
    /// </summary>
    [Android.Runtime.Preserve]
    public CustomerLineItem(XDataRow dr):base("CustomerLineItem") 
    {
       // Wraps the given row without clearing it. The back-link set next is what lets
       // CustomerLineItem_List.Find turn a selected row into this object.
       _tempTable = dr.Table as XDataTable;
      _dataRow = dr;
      _dataRow.BusinessObj = this;
      _vals = NewTableVals();
    }

    /// <summary>
    /// Constructor to load a single row.
    /// </summary>
    public CustomerLineItem(string String_Customer_Number, string String_Item_Number, int? Int32_CustomerLineItem_ID):this()
    {
      // A null argument adds no condition. For example, ("C1", null, null) filters only on
      // Customer_Number.
      SqlWhere w = new SqlWhere();
      if(String_Customer_Number != null) w = w.And(Cols.Customer_Number, SqlWhere.Equal, String_Customer_Number);
      if(String_Item_Number != null) w = w.And(Cols.Item_Number, SqlWhere.Equal, String_Item_Number);
      if(Int32_CustomerLineItem_ID != null) w = w.And(Cols.CustomerLineItem_ID, SqlWhere.Equal, Int32_CustomerLineItem_ID);

      // The connector fills this object. This constructor does not report whether a row matched,
      // whereas Load(...) returns it.
      DataConnector.Load<CustomerLineItem>(this, w, null);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets or sets the user columns for this object.
    /// </summary>
    public static Dictionary<string, BusinessColumn> UserColumns
    {
      get
      {
    // Built on first use and kept until a connection change or the setter clears or replaces it.
    if(_userColumns == null)
    {
      _userColumns = BusinessObj.GetUserColumns(typeof(CustomerLineItem));
    }
    return _userColumns;
      }
      set
      {
        _userColumns = value;
      }
    }

    public static DataConnector DataConnector
    {
      get{return _dataConnector;}
      set{_dataConnector = value;}
    }


    /// <summary>
    /// Gets the table name that this object represents.
    /// </summary>
    public new static string TableName
    {
      get{return "CustomerLineItem";}
    }
    #endregion

    #region Methods
    public TableVals Vals
    {
      get{return _vals;}
    }

    public override BusinessObjVals BindingVals
    {
      get{return _vals;}
    }

    /// <summary>
    /// AllColumns builds a new dictionary on each read, so callers never share one instance.
    /// </summary>
    public override Dictionary<string,BusinessColumn> BusinessCols
    {
      get
      {
      return CustomerLineItem.Cols.AllColumns;
      }
    }

    public override Dictionary<string,BusinessColumn> KeyCols
    {
      get
      {
      return CustomerLineItem.Cols.KeyColumns;
      }
    }

    public override XDataTable NewTable()
    {
      return CreateNewTable();
    }

    /// <summary>
    /// The column order here fixes the positions used by Clear and the value classes: 0
    /// Customer_Number, 1 Item_Number, 2 Item_Description, 3 Qty, 4 UofM, 5 CustomerLineItem_ID.
    /// User columns start at position 6.
    /// </summary>
    public static XDataTable CreateNewTable()
    {
      XDataTable t = new XDataTable(TableName);
      t.Columns.Add("Customer_Number", typeof(string)).DefaultValue = string.Empty;
      t.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
      t.Columns.Add("Item_Description", typeof(string)).DefaultValue = string.Empty;
      t.Columns.Add("Qty", typeof(decimal)).DefaultValue = decimal.Zero;
      t.Columns.Add("UofM", typeof(string)).DefaultValue = string.Empty;
      t.Columns.Add("CustomerLineItem_ID", typeof(int)).DefaultValue = 0;

    // User columns take the default value declared for each of them.
    foreach(UserColumn col in UserColumns.Values) t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;

      return t;
    }

    public TableVals NewTableVals()
    {
      return new TableVals(this);
    }

    public override void Clear()
    {
      // Positions 0 to 5 follow the order of CreateNewTable; each value matches that column's
      // DefaultValue.
      _dataRow[0] = string.Empty;
      _dataRow[1] = string.Empty;
      _dataRow[2] = string.Empty;
      _dataRow[3] = decimal.Zero;
      _dataRow[4] = string.Empty;
      _dataRow[5] = 0;
    // User columns are reset to their declared defaults, however many there are.
    for(int i = 6; i < _dataRow.Table.Columns.Count; i++) _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
      base.Clear();
    }

    public override string ToString()
    {
      // Unlike Load, all three key columns are always included, even when empty or 0. The result
      // is the row state, a comma, then the condition text.
      SqlWhere k = new SqlWhere();
      k = k.And(Cols.Customer_Number, SqlWhere.Equal, Vals.Customer_Number);
      k = k.And(Cols.Item_Number, SqlWhere.Equal, Vals.Item_Number);
      k = k.And(Cols.CustomerLineItem_ID, SqlWhere.Equal, Vals.CustomerLineItem_ID);
      return string.Format("{0},{1}", RowState, k.ToString());
    }

    public override void Save()
    {
      // Uses the shared static connector, so a replacement connector takes effect here too.
      base.Save(DataConnector);
    }


    public override bool Load()
    {
      // An empty condition passes no filter; which row ends up in this object is decided by the
      // connector.
      SqlWhere w = new SqlWhere();
      return DataConnector.Load<CustomerLineItem>(this, w, null);
    }

    public override bool Load(SqlWhere w)
    {
      return DataConnector.Load<CustomerLineItem>(this, w, null);
    }

    /// <summary>
    /// Same filtering as the three-key constructor, but the connector's success result is returned.
    /// </summary>
    public bool Load(string String_Customer_Number, string String_Item_Number, int? Int32_CustomerLineItem_ID)
    {
      SqlWhere w = new SqlWhere();
      if(String_Customer_Number != null) w = w.And(Cols.Customer_Number, SqlWhere.Equal, String_Customer_Number);
      if(String_Item_Number != null) w = w.And(Cols.Item_Number, SqlWhere.Equal, String_Item_Number);
      if(Int32_CustomerLineItem_ID != null) w = w.And(Cols.CustomerLineItem_ID, SqlWhere.Equal, Int32_CustomerLineItem_ID);

      return DataConnector.Load<CustomerLineItem>(this, w, null);
    }
    #endregion

    #region Columns Struct
    /// <summary>
    /// Columns
    /// </summary>
    public class Cols
    {


      /// <summary>
      /// Holds only the six fixed columns; user columns are not included.
      /// </summary>
      public static Dictionary<string, BusinessColumn> AllColumns { 
        get {
        	var cols = new Dictionary<string, BusinessColumn>();
          cols.Add(Customer_Number.Name, Customer_Number);
          cols.Add(Item_Number.Name, Item_Number);
          cols.Add(Item_Description.Name, Item_Description);
          cols.Add(Qty.Name, Qty);
          cols.Add(UofM.Name, UofM);
          cols.Add(CustomerLineItem_ID.Name, CustomerLineItem_ID);
           return cols;
        }
      }

      /// <summary>
      /// Customer_Number, Item_Number and CustomerLineItem_ID make up the key that ToString and the
      /// three-key loads use.
      /// </summary>
      public static Dictionary<string, BusinessColumn> KeyColumns {
        get {
        	var cols = new Dictionary<string, BusinessColumn>();
          cols.Add(Customer_Number.Name, Customer_Number);
          cols.Add(Item_Number.Name, Item_Number);
          cols.Add(CustomerLineItem_ID.Name, CustomerLineItem_ID);
           return cols;
        }
      }

      /// <summary>
      /// The length 255 here, and 11 for UofM, match the maximum lengths documented on the
      /// TableVals properties.
      /// </summary>
      public static BusinessColumn Customer_Number = new BusinessColumn(
        "CustomerLineItem",
        ResourceStrings.TBL_CUSTOMERLINEITEM,
        ResourceStrings.COL_CUSTOMER_NUMBER,
        SqlDbType.VarChar,
        "Customer_Number",
        typeof(string),
        0,
        0,
        255,
        true,
    false,
    false,
    false,
    false,
         null,
        true);
      public static BusinessColumn Item_Number = new BusinessColumn(
        "CustomerLineItem",
        ResourceStrings.TBL_CUSTOMERLINEITEM,
        ResourceStrings.COL_ITEM_NUMBER,
        SqlDbType.VarChar,
        "Item_Number",
        typeof(string),
        0,
        0,
        255,
        true,
    false,
    false,
    false,
    false,
         null,
        true);
      public static BusinessColumn Item_Description = new BusinessColumn(
        "CustomerLineItem",
        ResourceStrings.TBL_CUSTOMERLINEITEM,
        ResourceStrings.COL_ITEM_DESCRIPTION,
        SqlDbType.VarChar,
        "Item_Description",
        typeof(string),
        0,
        0,
        255,
        false,
    false,
    false,
    false,
    false,
         null,
        true);
      public static BusinessColumn Qty = new BusinessColumn(
        "CustomerLineItem",
        ResourceStrings.TBL_CUSTOMERLINEITEM,
        ResourceStrings.COL_QTY,
        SqlDbType.Decimal,
        "Qty",
        typeof(decimal),
        19,
        5,
        9,
        false,
    false,
    false,
    false,
    false,
         null,
        true);
      public static BusinessColumn UofM = new BusinessColumn(
        "CustomerLineItem",
        ResourceStrings.TBL_CUSTOMERLINEITEM,
        ResourceStrings.COL_UOFM,
        SqlDbType.VarChar,
        "UofM",
        typeof(string),
        0,
        0,
        11,
        false,
    false,
    false,
    false,
    false,
         null,
        true);
      public static BusinessColumn CustomerLineItem_ID = new BusinessColumn(
        "CustomerLineItem",
        ResourceStrings.TBL_CUSTOMERLINEITEM,
        ResourceStrings.COL_CUSTOMERLINEITEM_ID,
        SqlDbType.Int,
        "CustomerLineItem_ID",
        typeof(int),
        10,
        0,
        4,
        true,
    true,
    false,
    false,
    false,
         null,
        true);
    }
    #endregion

    #region Table Values Struct
    /// <summary>
    /// Typed accessors that reach the cells by position through the owning object. Each getter
    /// passes a fallback of the property's type to GetValue.
    /// </summary>
    public class TableVals : BusinessObjVals
    {
      public TableVals(CustomerLineItem t):base(t){}

      /// <summary>
      /// Gets or sets the "Customer_Number" column value
      /// <para>Maximum Length: 255</para>
      /// </summary>
      public string Customer_Number
      {
        // Index 0 must stay in step with the column order in CreateNewTable.
        get{return (string)_t.GetValue(0, string.Empty);}
        set{ _t.SetValue(0, value);}
      }

      /// <summary>
      /// Gets or sets the "Item_Number" column value
      /// <para>Maximum Length: 255</para>
      /// </summary>
      public string Item_Number
      {
        get{return (string)_t.GetValue(1, string.Empty);}
        set{ _t.SetValue(1, value);}
      }

      /// <summary>
      /// Gets or sets the "Item_Description" column value
      /// <para>Maximum Length: 255</para>
      /// </summary>
      public string Item_Description
      {
        get{return (string)_t.GetValue(2, string.Empty);}
        set{ _t.SetValue(2, value);}
      }

      /// <summary>
      /// Gets or sets the "Qty" column value
      /// </summary>
      public decimal Qty
      {
        // Index 3; the decimal cast relies on the column being created as decimal.
        get{return (decimal)_t.GetValue(3, decimal.Zero);}
        set{ _t.SetValue(3, value);}
      }

      /// <summary>
      /// Gets or sets the "UofM" column value
      /// <para>Maximum Length: 11</para>
      /// </summary>
      public string UofM
      {
        get{return (string)_t.GetValue(4, string.Empty);}
        set{ _t.SetValue(4, value);}
      }

      /// <summary>
      /// Gets or sets the "CustomerLineItem_ID" column value
      /// </summary>
      public int CustomerLineItem_ID
      {
        // Index 5; the int cast relies on the column being created as int.
        get{return (int)_t.GetValue(5, 0);}
        set{ _t.SetValue(5, value);}
      }
    }
    #endregion

    #region Nullable Table Values Struct
    /// <summary>
    /// Untyped view of the non-key columns, for callers that need to see or store a missing value
    /// instead of a typed default.
    /// </summary>
    public class TableNullableVals : BusinessObjVals
    {
      public TableNullableVals(CustomerLineItem t):base(t){}

      /// <summary>
      /// Gets or sets the "Item_Description" column value
      /// <para>Maximum Length: 255</para>
      /// </summary>
      public object Item_Description
      {
        // Reads the DataRow directly instead of using GetValue, so no fallback is applied and an
        // empty cell shows up as DBNull.Value.
        get{ return _t.DataRow[2];}
        set{ _t.SetValue(2, value);}
      }

      /// <summary>
      /// Gets or sets the "Qty" column value
      /// </summary>
      public object Qty
      {
        get{ return _t.DataRow[3];}
        set{ _t.SetValue(3, value);}
      }

      /// <summary>
      /// Gets or sets the "UofM" column value
      /// <para>Maximum Length: 11</para>
      /// </summary>
      public object UofM
      {
        get{ return _t.DataRow[4];}
        set{ _t.SetValue(4, value);}
      }
    }	  
    #endregion
  }
}
