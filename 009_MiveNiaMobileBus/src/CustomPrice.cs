/*
 * Represents one CustomPrice record as a business object that wraps a single row in an in-memory
 * XDataTable. The nested Cols class holds static column descriptors, and CreateNewTable builds the
 * matching table schema: 19 fixed columns at ordinals 0 to 18, followed by any user-defined
 * columns. Clear, TableVals and TableNullableVals all address the fixed columns by those same
 * ordinals, so the column order in CreateNewTable must stay in step with them. Loading and saving
 * go through a static DataConnector shared by every instance. A global connection change replaces
 * that connector and drops the cached user-column set.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
  [global::System.Serializable]
  public class CustomPrice : BusinessObj
  {
    /// <summary>
    /// Each static descriptor is built once and shared by all instances. Its string name argument
    /// must equal the column name used in CreateNewTable, because the dictionaries below key on
    /// BusinessColumn.Name.
    /// </summary>
    public class Cols
    {
      /// <summary>
      /// This is the only descriptor whose first boolean argument is true, and the only column
      /// listed in KeyColumns. It pairs SqlDbType.Int with typeof(int), matching the int column and
      /// the int cast in TableVals.
      /// </summary>
      public static BusinessColumn Custom_Price_ID = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_CUSTOM_PRICE_ID,
        System.Data.SqlDbType.Int,
        "Custom_Price_ID",
        typeof(int),
        10, 0, 4, true, false, false, false, false, null, true);
      public static BusinessColumn Item_Number = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_ITEM_NUMBER,
        System.Data.SqlDbType.NVarChar,
        "Item_Number",
        typeof(string),
        0, 0, 50, false, false, false, false, false, null, true);
      public static BusinessColumn Customer_Num = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_CUSTOMER_NUM,
        System.Data.SqlDbType.NVarChar,
        "Customer_Num",
        typeof(string),
        0, 0, 50, false, false, false, false, false, null, true);
      /// <summary>
      /// The decimal descriptors (Price, Qty_To, Qty_From, Discount_Percent, Cost, Margin,
      /// Profit_Percent) all pass the same numeric arguments. A new decimal column would follow the
      /// same pattern.
      /// </summary>
      public static BusinessColumn Price = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_PRICE,
        System.Data.SqlDbType.Decimal,
        "Price",
        typeof(decimal),
        19, 5, 9, false, false, false, false, false, null, true);
      public static BusinessColumn UOfM = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_UOFM,
        System.Data.SqlDbType.NVarChar,
        "UOfM",
        typeof(string),
        0, 0, 50, false, false, false, false, false, null, true);
      public static BusinessColumn Updated_By = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_UPDATED_BY,
        System.Data.SqlDbType.NVarChar,
        "Updated_By",
        typeof(string),
        0, 0, 50, false, false, false, false, false, null, true);
      public static BusinessColumn Updated_On = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_UPDATED_ON,
        System.Data.SqlDbType.DateTime,
        "Updated_On",
        typeof(System.DateTime),
        0, 0, 8, false, false, false, false, false, null, true);
      public static BusinessColumn Qty_To = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_QTY_TO,
        System.Data.SqlDbType.Decimal,
        "Qty_To",
        typeof(decimal),
        19, 5, 9, false, false, false, false, false, null, true);
      public static BusinessColumn Qty_From = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_QTY_FROM,
        System.Data.SqlDbType.Decimal,
        "Qty_From",
        typeof(decimal),
        19, 5, 9, false, false, false, false, false, null, true);
      public static BusinessColumn Begin_Date = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_BEGIN_DATE,
        System.Data.SqlDbType.DateTime,
        "Begin_Date",
        typeof(System.DateTime),
        0, 0, 8, false, false, false, false, false, null, true);
      public static BusinessColumn End_Date = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_END_DATE,
        System.Data.SqlDbType.DateTime,
        "End_Date",
        typeof(System.DateTime),
        0, 0, 8, false, false, false, false, false, null, true);
      public static BusinessColumn Discount_Percent = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_DISCOUNT_PERCENT,
        System.Data.SqlDbType.Decimal,
        "Discount_Percent",
        typeof(decimal),
        19, 5, 9, false, false, false, false, false, null, true);
      public static BusinessColumn Short_Descr = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_SHORT_DESCR,
        System.Data.SqlDbType.NVarChar,
        "Short_Descr",
        typeof(string),
        0, 0, 50, false, false, false, false, false, null, true);
      public static BusinessColumn Generic_Descr = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_GENERIC_DESCR,
        System.Data.SqlDbType.NVarChar,
        "Generic_Descr",
        typeof(string),
        0, 0, 50, false, false, false, false, false, null, true);
      public static BusinessColumn Item_Class = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_ITEM_CLASS,
        System.Data.SqlDbType.NVarChar,
        "Item_Class",
        typeof(string),
        0, 0, 50, false, false, false, false, false, null, true);
      /// <summary>
      /// Item_Description is the only NVarChar descriptor whose size argument is 100 rather than
      /// 50.
      /// </summary>
      public static BusinessColumn Item_Description = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_ITEM_DESCRIPTION,
        System.Data.SqlDbType.NVarChar,
        "Item_Description",
        typeof(string),
        0, 0, 100, false, false, false, false, false, null, true);
      public static BusinessColumn Cost = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_COST,
        System.Data.SqlDbType.Decimal,
        "Cost",
        typeof(decimal),
        19, 5, 9, false, false, false, false, false, null, true);
      public static BusinessColumn Margin = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_MARGIN,
        System.Data.SqlDbType.Decimal,
        "Margin",
        typeof(decimal),
        19, 5, 9, false, false, false, false, false, null, true);
      public static BusinessColumn Profit_Percent = new BusinessColumn(
        CustomPrice.TableName,
        ResourceStrings.TBL_CUSTOMPRICE,
        ResourceStrings.COL_PROFIT_PERCENT,
        System.Data.SqlDbType.Decimal,
        "Profit_Percent",
        typeof(decimal),
        19, 5, 9, false, false, false, false, false, null, true);

      /// <summary>
      /// Builds a new dictionary on every read, so each caller gets its own copy, but every access
      /// allocates. It holds the 19 fixed descriptors only, without user columns. Dictionary.Add
      /// throws ArgumentException if two descriptors ever share a Name.
      /// </summary>
      public static Dictionary<string, BusinessColumn> AllColumns
      {
        get
        {
          Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
          dict.Add(Custom_Price_ID.Name, Custom_Price_ID);
          dict.Add(Item_Number.Name, Item_Number);
          dict.Add(Customer_Num.Name, Customer_Num);
          dict.Add(Price.Name, Price);
          dict.Add(UOfM.Name, UOfM);
          dict.Add(Updated_By.Name, Updated_By);
          dict.Add(Updated_On.Name, Updated_On);
          dict.Add(Qty_To.Name, Qty_To);
          dict.Add(Qty_From.Name, Qty_From);
          dict.Add(Begin_Date.Name, Begin_Date);
          dict.Add(End_Date.Name, End_Date);
          dict.Add(Discount_Percent.Name, Discount_Percent);
          dict.Add(Short_Descr.Name, Short_Descr);
          dict.Add(Generic_Descr.Name, Generic_Descr);
          dict.Add(Item_Class.Name, Item_Class);
          dict.Add(Item_Description.Name, Item_Description);
          dict.Add(Cost.Name, Cost);
          dict.Add(Margin.Name, Margin);
          dict.Add(Profit_Percent.Name, Profit_Percent);
          return dict;
        }
      }

      /// <summary>
      /// Also rebuilt on each read. It holds only Custom_Price_ID, and KeyCols hands this set to
      /// the base class.
      /// </summary>
      public static Dictionary<string, BusinessColumn> KeyColumns
      {
        get
        {
          Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
          dict.Add(Custom_Price_ID.Name, Custom_Price_ID);
          return dict;
        }
      }
    }

    /// <summary>
    /// Lazily filled cache of user-defined columns. Null means "load on next read". It is static,
    /// so all instances and every table created by CreateNewTable see the same set.
    /// </summary>
    private static Dictionary<string, BusinessColumn> _userColumns;

    /// <summary>
    /// Shared by all instances; Save, every Load overload and the id constructor route through it.
    /// Replacing it through the DataConnector property affects every CustomPrice.
    /// </summary>
    private static DataConnector _dataConnector;
    /// <summary>
    /// The same object is returned by Vals and BindingVals. Both constructors create it only after
    /// _dataRow is set, because its accessors read and write that row.
    /// </summary>
    public TableVals _vals;

    /// <summary>
    /// Sets the initial connector and subscribes to global connection changes. After a change, the
    /// next UserColumns read reloads the user columns and a fresh connector is used. Tables already
    /// created keep the columns they were built with.
    /// </summary>
    static CustomPrice()
    {
      _dataConnector = new CustomPrice_SqlLiteConnector();
      DataConnection.GlobalConnectionChanged += (o, e) =>
        {
          _userColumns = null;
          _dataConnector = new CustomPrice_SqlLiteConnector();
        };
    }

    /// <summary>
    /// Gives each new instance its own one-row table. The row must exist before Clear runs, because
    /// Clear writes _dataRow by ordinal and reads its table's column count to reset user columns.
    /// OnNew runs last, after the row holds defaults and _vals exists.
    /// </summary>
    public CustomPrice()
      : base(TableName)
    {
      var tbl = this._tempTable = CreateNewTable();
      this._dataRow = tbl.NewRow();
      tbl.Rows.Add(this._dataRow);
      this.Clear();
      this._vals = this.NewTableVals();
      this.OnNew();
    }

    /// <summary>
    /// Wraps an existing row instead of creating one, so several objects can share one table. It
    /// skips Clear and OnNew, which keeps the row's current values, and records itself on the row
    /// as its BusinessObj. If dr.Table is not an XDataTable, the 'as' cast leaves _tempTable null.
    /// The Preserve attribute keeps the Android linker from stripping this constructor.
    /// </summary>
    [global::Android.Runtime.Preserve]
    public CustomPrice(XDataRow dr)
      : base(TableName)
    {
      this._tempTable = dr.Table as XDataTable;
      this._dataRow = dr;
      this._dataRow.BusinessObj = this;
      this._vals = this.NewTableVals();
    }

    /// <summary>
    /// This Load takes primary key values and fills all visible columns.
    /// </summary>
    public CustomPrice(Nullable<int> Int32_Custom_Price_ID)
      : this()
    {
      // Runs after this(), so the row is already cleared and OnNew has fired. With a null id, the
      // filter stays an empty SqlWhere and is passed to the connector unchanged. With id 7, it
      // becomes a Custom_Price_ID = 7 condition.
      SqlWhere where = new SqlWhere();
      if (Int32_Custom_Price_ID.HasValue)
        where = where.And(Cols.Custom_Price_ID, "=", Int32_Custom_Price_ID);

      DataConnector.Load<CustomPrice>(this, where, null);
    }

    /// <summary>
    /// The getter loads on first use or after the cache was set to null. The setter can install a
    /// different set, which affects only tables created afterwards through CreateNewTable.
    /// </summary>
    public static Dictionary<string, BusinessColumn> UserColumns
    {
      get
      {
        if (_userColumns == null)
        {
          _userColumns = BusinessObj.GetUserColumns(typeof(CustomPrice));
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
      get
      {
        return _dataConnector;
      }
      set
      {
        _dataConnector = value;
      }
    }

    /// <summary>
    /// Supplies the base constructor argument, the XDataTable name, and the table argument of every
    /// descriptor in Cols, so all of them agree.
    /// </summary>
    public static string TableName
    {
      get
      {
        return "CustomPrice";
      }
    }

    public TableVals Vals
    {
      get
      {
        return _vals;
      }
    }

    /// <summary>
    /// Exposes the typed TableVals wrapper, so binding goes through the cast accessors rather than
    /// raw row values.
    /// </summary>
    public override BusinessObjVals BindingVals { get { return _vals; } }

    public override System.Collections.Generic.Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }

    public override System.Collections.Generic.Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

    /// <summary>
    /// Delegates to the static builder, so tables requested through the base type get the same
    /// schema, including current user columns.
    /// </summary>
    public override XDataTable NewTable()
    {
      return CreateNewTable();
    }

    /// <summary>
    /// Fixed columns are added in ordinal order 0 to 18, and the column defaults here match the
    /// values Clear writes. User columns are appended after them. With two user columns, for
    /// example, the table has 21 columns and those two sit at ordinals 19 and 20. Each value in
    /// UserColumns is converted to UserColumn by the foreach, so any other BusinessColumn in that
    /// dictionary raises InvalidCastException.
    /// </summary>
    public static XDataTable CreateNewTable()
    {
      var tbl = new XDataTable(TableName);

      tbl.Columns.Add("Custom_Price_ID", typeof(int)).DefaultValue = 0;
      tbl.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
      tbl.Columns.Add("Customer_Num", typeof(String)).DefaultValue = string.Empty;
      tbl.Columns.Add("Price", typeof(decimal)).DefaultValue = 0.0m;
      tbl.Columns.Add("UOfM", typeof(string)).DefaultValue = string.Empty;
      tbl.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;
      tbl.Columns.Add("Updated_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
      tbl.Columns.Add("Qty_To", typeof(decimal)).DefaultValue = 0.0m;
      tbl.Columns.Add("Qty_From", typeof(decimal)).DefaultValue = 0.0m;
      tbl.Columns.Add("Begin_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
      tbl.Columns.Add("End_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
      tbl.Columns.Add("Discount_Percent", typeof(decimal)).DefaultValue = 0.0m;
      tbl.Columns.Add("Short_Descr", typeof(string)).DefaultValue = string.Empty;
      tbl.Columns.Add("Generic_Descr", typeof(string)).DefaultValue = string.Empty;
      tbl.Columns.Add("Item_Class", typeof(string)).DefaultValue = string.Empty;
      tbl.Columns.Add("Item_Description", typeof(string)).DefaultValue = string.Empty;
      tbl.Columns.Add("Cost", typeof(decimal)).DefaultValue = 0.0m;
      tbl.Columns.Add("Margin", typeof(decimal)).DefaultValue = 0.0m;
      tbl.Columns.Add("Profit_Percent", typeof(decimal)).DefaultValue = 0.0m;

      foreach (UserColumn col in UserColumns.Values)
      {
        tbl.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
      }

      return tbl;
    }

    /// <summary>
    /// Returns a new wrapper each call. The constructors store the result in _vals, which is the
    /// instance the Vals property returns.
    /// </summary>
    public TableVals NewTableVals()
    {
      return new TableVals(this);
    }

    /// <summary>
    /// Resets every fixed column to the same default CreateNewTable gives it, then user columns to
    /// their own column defaults, and only then calls base.Clear. The ordinals assume the fixed
    /// column order of CreateNewTable.
    /// </summary>
    public override void Clear()
    {
      // id
      this._dataRow[0] = 0;
      // Item_Number
      this._dataRow[1] = string.Empty;
      // Customer_Num
      this._dataRow[2] = string.Empty;
      // Price
      this._dataRow[3] = 0.0m;
      // UOfM
      this._dataRow[4] = string.Empty;
      // Updated_By
      this._dataRow[5] = string.Empty;
      // Updated_On
      this._dataRow[6] = System.DateTime.Parse("1900/1/1");
      // Qty_To
      this._dataRow[7] = 0.0m;
      // Qty_From
      this._dataRow[8] = 0.0m;
      // Begin_Date
      this._dataRow[9] = System.DateTime.Parse("1900/1/1");
      // End_Date
      this._dataRow[10] = System.DateTime.Parse("1900/1/1");
      // Discount_Percent
      this._dataRow[11] = 0.0m;
      // Short_Descr
      this._dataRow[12] = string.Empty;
      // Generic_Descr
      this._dataRow[13] = string.Empty;
      // Item_Class
      this._dataRow[14] = string.Empty;
      // Item_Description
      this._dataRow[15] = string.Empty;
      // Cost
      this._dataRow[16] = 0.0m;
      // Margin
      this._dataRow[17] = 0.0m;
      // Profit_Percent
      this._dataRow[18] = 0.0m;

      // Starts at 19 because ordinals 0 to 18 were written above. With 21 columns, i takes 19 and
      // 20 and each gets its column's DefaultValue. With no user columns, the loop body never
      // runs. Adding or removing a fixed column requires changing this bound together with the
      // ordinals.
      for (int i = 19; i < _dataRow.Table.Columns.Count; i++)
      {
        this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
      }
      base.Clear();
    }

    /// <summary>
    /// Produces the row state, a comma, then the string form of a filter on the current
    /// Custom_Price_ID. The id is read through Vals, so it is the typed int value.
    /// </summary>
    public override string ToString()
    {
      SqlWhere w = new SqlWhere();
      w = w.And(Cols.Custom_Price_ID, "=", Vals.Custom_Price_ID);
      return string.Format("{0},{1}", this.RowState, w);
    }

    /// <summary>
    /// Hands the shared static connector to the base save logic, so a replaced connector is picked
    /// up immediately.
    /// </summary>
    public override void Save()
    {
      base.Save(DataConnector);
    }

    /// <summary>
    /// Passes a freshly created, empty SqlWhere, exactly as calling Load(new SqlWhere()) would.
    /// </summary>
    public override bool Load()
    {
      SqlWhere w = new SqlWhere();

      return DataConnector.Load<CustomPrice>(this, w, null);
    }

    /// <summary>
    /// The caller's filter goes to the connector as given. The result is whatever the connector's
    /// Load returns.
    /// </summary>
    public override bool Load(SqlWhere w)
    {
      return DataConnector.Load<CustomPrice>(this, w, null);
    }

    /// <summary>
    /// This Load takes primary key values and fills all visible columns.
    /// </summary>
    public bool Load(Nullable<int> Int32_Custom_Price_ID)
    {
      // Builds the same key filter as the id constructor but does not clear the row first. With a
      // null id the filter stays empty.
      SqlWhere where = new SqlWhere();
      if (Int32_Custom_Price_ID.HasValue)
        where = where.And(Cols.Custom_Price_ID, "=", Int32_Custom_Price_ID);

      return DataConnector.Load<CustomPrice>(this, where, null);
    }

    #region TableVals Class
    /// <summary>
    /// A class for accessing and changing CustomPrice values that have non-nullable data types.
    /// </summary>
    public class TableVals : BusinessObjVals
    {
      /// <summary>
      /// Each property reads or writes the wrapped object by a fixed ordinal. The ordinal must
      /// match CreateNewTable's column order, and the cast must match that column's type.
      /// </summary>
      public TableVals(CustomPrice t)
        : base(t)
      {
      }

      #region Properties

      /// <summary>
      /// The cast to int unboxes the stored value, so the column must hold an int. That holds
      /// because CreateNewTable declares it as typeof(int) with default 0. The second argument is
      /// that same default.
      /// </summary>
      public int Custom_Price_ID
      {
        get
        {
          return (int)this._t.GetValue(0, 0, false);
        }
        set
        {
          this._t.SetValue(0, value);
        }
      }

      public string Item_Number
      {
        get
        {
          return (string)this._t.GetValue(1, string.Empty, false);
        }
        set
        {
          this._t.SetValue(1, value);
        }
      }

      public string Customer_Num
      {
        get
        {
          // String here is the same type as string in the other accessors.
          return (String)this._t.GetValue(2, string.Empty, false);
        }
        set
        {
          this._t.SetValue(2, value);
        }
      }

      public decimal Price
      {
        get
        {
          return (decimal)this._t.GetValue(3, 0.0m, false);
        }
        set
        {
          this._t.SetValue(3, value);
        }
      }

      public string UOfM
      {
        get
        {
          return (string)this._t.GetValue(4, string.Empty, false);
        }
        set
        {
          this._t.SetValue(4, value);
        }
      }

      public string Updated_By
      {
        get
        {
          return (string)this._t.GetValue(5, string.Empty, false);
        }
        set
        {
          this._t.SetValue(5, value);
        }
      }

      /// <summary>
      /// The default date passed to GetValue is parsed again on every read. It matches the 1900/1/1
      /// default in CreateNewTable and Clear.
      /// </summary>
      public System.DateTime Updated_On
      {
        get
        {
          return (System.DateTime)this._t.GetValue(6, System.DateTime.Parse("1900/1/1"), false);
        }
        set
        {
          this._t.SetValue(6, value);
        }
      }

      public decimal Qty_To
      {
        get
        {
          return (decimal)this._t.GetValue(7, 0.0m, false);
        }
        set
        {
          this._t.SetValue(7, value);
        }
      }

      public decimal Qty_From
      {
        get
        {
          return (decimal)this._t.GetValue(8, 0.0m, false);
        }
        set
        {
          this._t.SetValue(8, value);
        }
      }

      public System.DateTime Begin_Date
      {
        get
        {
          return (System.DateTime)this._t.GetValue(9, System.DateTime.Parse("1900/1/1"), false);
        }
        set
        {
          this._t.SetValue(9, value);
        }
      }

      public System.DateTime End_Date
      {
        get
        {
          return (System.DateTime)this._t.GetValue(10, System.DateTime.Parse("1900/1/1"), false);
        }
        set
        {
          this._t.SetValue(10, value);
        }
      }

      public decimal Discount_Percent
      {
        get
        {
          return (decimal)this._t.GetValue(11, 0.0m, false);
        }
        set
        {
          this._t.SetValue(11, value);
        }
      }

      public string Short_Descr
      {
        get
        {
          return (string)this._t.GetValue(12, string.Empty, false);
        }
        set
        {
          this._t.SetValue(12, value);
        }
      }

      public string Generic_Descr
      {
        get
        {
          return (string)this._t.GetValue(13, string.Empty, false);
        }
        set
        {
          this._t.SetValue(13, value);
        }
      }

      public string Item_Class
      {
        get
        {
          return (string)this._t.GetValue(14, string.Empty, false);
        }
        set
        {
          this._t.SetValue(14, value);
        }
      }

      public string Item_Description
      {
        get
        {
          return (string)this._t.GetValue(15, string.Empty, false);
        }
        set
        {
          this._t.SetValue(15, value);
        }
      }

      public decimal Cost
      {
        get
        {
          return (decimal)this._t.GetValue(16, 0.0m, false);
        }
        set
        {
          this._t.SetValue(16, value);
        }
      }

      public decimal Margin
      {
        get
        {
          return (decimal)this._t.GetValue(17, 0.0m, false);
        }
        set
        {
          this._t.SetValue(17, value);
        }
      }

      /// <summary>
      /// Ordinal 18 is the last fixed column. User columns at 19 and above have no typed accessor
      /// here.
      /// </summary>
      public decimal Profit_Percent
      {
        get
        {
          return (decimal)this._t.GetValue(18, 0.0m, false);
        }
        set
        {
          this._t.SetValue(18, value);
        }
      }
      #endregion
    }
    #endregion

    #region TableNullableVals Class
    /// <summary>
    /// A class for accessing and changing CustomPrice values that allow nulls.
    /// </summary>
    public class TableNullableVals : BusinessObjVals
    {
      /// <summary>
      /// Unlike TableVals, the getters read DataRow directly and return the stored object uncast,
      /// whatever it is. The setters accept any object and go through SetValue. No property covers
      /// Custom_Price_ID, so the key column is not reachable through this wrapper.
      /// </summary>
      public TableNullableVals(CustomPrice t)
        : base(t)
      {
      }

      #region Properties

      /// <summary>
      /// Returns the raw cell at ordinal 1 without a default substitution, so callers must handle
      /// whatever object the row holds.
      /// </summary>
      public Object Item_Number
      {
        get
        {
          return this._t.DataRow[1];
        }
        set
        {
          this._t.SetValue(1, value);
        }
      }

      public Object Customer_Num
      {
        get
        {
          return this._t.DataRow[2];
        }
        set
        {
          this._t.SetValue(2, value);
        }
      }

      public Object Price
      {
        get
        {
          return this._t.DataRow[3];
        }
        set
        {
          this._t.SetValue(3, value);
        }
      }

      public Object UOfM
      {
        get
        {
          return this._t.DataRow[4];
        }
        set
        {
          this._t.SetValue(4, value);
        }
      }

      public Object Updated_By
      {
        get
        {
          return this._t.DataRow[5];
        }
        set
        {
          this._t.SetValue(5, value);
        }
      }

      public Object Updated_On
      {
        get
        {
          return this._t.DataRow[6];
        }
        set
        {
          this._t.SetValue(6, value);
        }
      }

      public Object Qty_To
      {
        get
        {
          return this._t.DataRow[7];
        }
        set
        {
          this._t.SetValue(7, value);
        }
      }

      public Object Qty_From
      {
        get
        {
          return this._t.DataRow[8];
        }
        set
        {
          this._t.SetValue(8, value);
        }
      }

      public Object Begin_Date
      {
        get
        {
          return this._t.DataRow[9];
        }
        set
        {
          this._t.SetValue(9, value);
        }
      }

      public Object End_Date
      {
        get
        {
          return this._t.DataRow[10];
        }
        set
        {
          this._t.SetValue(10, value);
        }
      }

      public Object Discount_Percent
      {
        get
        {
          return this._t.DataRow[11];
        }
        set
        {
          this._t.SetValue(11, value);
        }
      }

      public Object Short_Descr
      {
        get
        {
          return this._t.DataRow[12];
        }
        set
        {
          this._t.SetValue(12, value);
        }
      }

      public Object Generic_Descr
      {
        get
        {
          return this._t.DataRow[13];
        }
        set
        {
          this._t.SetValue(13, value);
        }
      }

      public Object Item_Class
      {
        get
        {
          return this._t.DataRow[14];
        }
        set
        {
          this._t.SetValue(14, value);
        }
      }

      public Object Item_Description
      {
        get
        {
          return this._t.DataRow[15];
        }
        set
        {
          this._t.SetValue(15, value);
        }
      }

      public Object Cost
      {
        get
        {
          return this._t.DataRow[16];
        }
        set
        {
          this._t.SetValue(16, value);
        }
      }

      public Object Margin
      {
        get
        {
          return this._t.DataRow[17];
        }
        set
        {
          this._t.SetValue(17, value);
        }
      }

      /// <summary>
      /// Uses ordinal 18, the same cell as TableVals.Profit_Percent. Both wrappers read and write
      /// one shared row.
      /// </summary>
      public Object Profit_Percent
      {
        get
        {
          return this._t.DataRow[18];
        }
        set
        {
          this._t.SetValue(18, value);
        }
      }
      #endregion
    }
    #endregion
  }
}
