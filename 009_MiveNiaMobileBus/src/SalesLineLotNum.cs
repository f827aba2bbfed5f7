/*
 * Maps one row of the SalesLineLotNum table into a one-row XDataTable and gives typed access to
 * its columns. The nested Cols class holds the static column metadata. CreateNewTable defines 21
 * fixed columns whose order fixes the indexes 0 to 20 used by Clear, TableVals and
 * TableNullableVals, and then appends any user columns. Loading and saving go through one static
 * DataConnector shared by all instances. That connector is replaced, and the user-column cache is
 * dropped, whenever the global connection changes. The key-based constructor and the matching Load
 * overload build an AND-ed SqlWhere from their non-null arguments only.
 */
using System;
using System.Collections .Generic ;
using System.Resources ;
using System.ComponentModel ;
using System.Xml .Serialization;
using System.Runtime .Serialization;
using System.Data ;
using System.Data .SqlTypes ;
using MiveNia.Data .Ares .Data ;
using MiveNia .Mobile .Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
  /// <summary>
  /// Business object representing the SalesLineLotNum table.
  /// </summary>
  /// <example>
  /// <code>
  /// SalesLineLotNum salesLineLotNum = new SalesLineLotNum (<param name="String_Sales_Doc_Type">Sales_Doc_Type of the record to load.</param>, <param name="String_Sales_Doc_Num">Sales_Doc_Num of the record to load.</param>, <param name="Int32_Line_Num">Line_Num of the record to load.</param>, <param name="Int32_Component_Seq_Num">Component_Seq_Num of the record to load.</param>, <param name="String_Qty_Type">Qty_Type of the record to load.</param>, <param name="Int32_Serial_Lot_Seq">Serial_Lot_Seq of the record to load.</param>);
  /// </code>
  /// </example>
  [Serializable]
  public class SalesLineLotNum : BusinessObj
  {
    #region Column Definitions
    /// <summary>
    /// Static metadata for every fixed column of the table. In each BusinessColumn call the tenth
    /// argument is true for exactly the six columns that KeyColumns lists, and false for all the
    /// others.
    /// </summary>
    public class Cols
    {
      /// <summary>
      /// Builds a new dictionary keyed by column name on every get, so callers can change the
      /// result without affecting each other. It holds the 21 fixed columns and never the user
      /// columns. Dictionary.Add throws if two columns share a Name.
      /// </summary>
      static public Dictionary<string, BusinessColumn> AllColumns
      {
        get
        {
          Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
          dict.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
          dict.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num);
          dict.Add(Cols.Line_Num.Name, Cols.Line_Num);
          dict.Add(Cols.Component_Seq_Num.Name, Cols.Component_Seq_Num);
          dict.Add(Cols.Item_Number.Name, Cols.Item_Number);
          dict.Add(Cols.Qty_Type.Name, Cols.Qty_Type);
          dict.Add(Cols.Serial_Lot_Seq.Name, Cols.Serial_Lot_Seq);
          dict.Add(Cols.Serial_Lot_Number.Name, Cols.Serial_Lot_Number);
          dict.Add(Cols.Serial_Lot_Date_Recvd.Name, Cols.Serial_Lot_Date_Recvd);
          dict.Add(Cols.Serial_Lot_Rcpt_Seq_Num.Name, Cols.Serial_Lot_Rcpt_Seq_Num);
          dict.Add(Cols.Unit_Cost.Name, Cols.Unit_Cost);
          dict.Add(Cols.Location.Name, Cols.Location);
          dict.Add(Cols.Bin.Name, Cols.Bin);
          dict.Add(Cols.Mfg_Date.Name, Cols.Mfg_Date);
          dict.Add(Cols.Expiration_Date.Name, Cols.Expiration_Date);
          dict.Add(Cols.Posted.Name, Cols.Posted);
          dict.Add(Cols.Qty.Name, Cols.Qty);
          dict.Add(Cols.dex_row_id.Name, Cols.dex_row_id);
          dict.Add(Cols.Is_Added.Name, Cols.Is_Added);
          dict.Add(Cols.Is_Modified.Name, Cols.Is_Modified);
          dict.Add(Cols.Is_Marked_To_Delete.Name, Cols.Is_Marked_To_Delete);
          return dict;
        }
      }
      /// <summary>
      /// Returns the six key columns in the same order as the parameters of the key-based
      /// constructor and Load overload. It is rebuilt on every get, like AllColumns.
      /// </summary>
      static public Dictionary<string, BusinessColumn> KeyColumns
      {
        get
        {
          Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
          dict.Add(SalesLineLotNum.Cols.Sales_Doc_Type.Name, SalesLineLotNum.Cols.Sales_Doc_Type);
          dict.Add(SalesLineLotNum.Cols.Sales_Doc_Num.Name, SalesLineLotNum.Cols.Sales_Doc_Num);
          dict.Add(SalesLineLotNum.Cols.Line_Num.Name, SalesLineLotNum.Cols.Line_Num);
          dict.Add(SalesLineLotNum.Cols.Component_Seq_Num.Name, SalesLineLotNum.Cols.Component_Seq_Num);
          dict.Add(SalesLineLotNum.Cols.Qty_Type.Name, SalesLineLotNum.Cols.Qty_Type);
          dict.Add(SalesLineLotNum.Cols.Serial_Lot_Seq.Name, SalesLineLotNum.Cols.Serial_Lot_Seq);
          return dict;
        }
      }
      #region Public Properties
      /// <summary>
      /// Each field is a single static instance, and AllColumns and KeyColumns hand out these same
      /// objects, so a change to one field's state is seen by every caller in the process.
      /// </summary>
      static public BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(System.String), 0, 0, 25, true, false, false, false, false, null, true);
      static public BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.Char, "Sales_Doc_Num", typeof(System.String), 0, 0, 21, true, false, false, false, false, null, true);
      static public BusinessColumn Line_Num = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_LINE_NUM, SqlDbType.Int, "Line_Num", typeof(System.Int32), 10, 0, 4, true, false, false, false, false, null, true);
      static public BusinessColumn Component_Seq_Num = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_COMPONENT_SEQ_NUM, SqlDbType.Int, "Component_Seq_Num", typeof(System.Int32), 10, 0, 4, true, false, false, false, false, null, true);
      static public BusinessColumn Item_Number = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.Char, "Item_Number", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);
      static public BusinessColumn Qty_Type = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_QTY_TYPE, SqlDbType.VarChar, "Qty_Type", typeof(System.String), 0, 0, 10, true, false, false, false, false, null, true);
      static public BusinessColumn Serial_Lot_Seq = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_SERIAL_LOT_SEQ, SqlDbType.Int, "Serial_Lot_Seq", typeof(System.Int32), 10, 0, 4, true, false, false, false, false, null, true);
      static public BusinessColumn Serial_Lot_Number = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_SERIAL_LOT_NUMBER, SqlDbType.VarChar, "Serial_Lot_Number", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);
      static public BusinessColumn Serial_Lot_Date_Recvd = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_SERIAL_LOT_DATE_RECVD, SqlDbType.DateTime, "Serial_Lot_Date_Recvd", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
      static public BusinessColumn Serial_Lot_Rcpt_Seq_Num = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_SERIAL_LOT_RCPT_SEQ_NUM, SqlDbType.Decimal, "Serial_Lot_Rcpt_Seq_Num", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
      static public BusinessColumn Unit_Cost = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_UNIT_COST, SqlDbType.Decimal, "Unit_Cost", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
      static public BusinessColumn Location = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_LOCATION, SqlDbType.Char, "Location", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);
      static public BusinessColumn Bin = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_BIN, SqlDbType.Char, "Bin", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
      static public BusinessColumn Mfg_Date = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_MFG_DATE, SqlDbType.DateTime, "Mfg_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
      static public BusinessColumn Expiration_Date = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_EXPIRATION_DATE, SqlDbType.DateTime, "Expiration_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
      static public BusinessColumn Posted = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_POSTED, SqlDbType.Bit, "Posted", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);
      static public BusinessColumn Qty = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_QTY, SqlDbType.Decimal, "Qty", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
      static public BusinessColumn dex_row_id = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_DEX_ROW_ID, SqlDbType.Int, "dex_row_id", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true);
      static public BusinessColumn Is_Added = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_IS_ADDED, SqlDbType.Bit, "Is_Added", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);
      static public BusinessColumn Is_Modified = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_IS_MODIFIED, SqlDbType.Bit, "Is_Modified", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);
      static public BusinessColumn Is_Marked_To_Delete = new BusinessColumn("SalesLineLotNum", ResourceStrings.TBL_SALESLINELOTNUM, ResourceStrings.COL_IS_MARKED_TO_DELETE, SqlDbType.Bit, "Is_Marked_To_Delete", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);
      #endregion
    }
    #endregion

    #region Static Variables

    /// <summary>
    /// Lazy cache behind UserColumns. It is filled on first use and reset to null when the global
    /// connection changes, so the next read fetches it again.
    /// </summary>
    private static Dictionary<string, BusinessColumn> _userColumns;

    /// <summary>
    /// Shared by every instance for Load and Save. It can be replaced through the DataConnector
    /// property, but the connection-change handler overwrites any replacement.
    /// </summary>
    private static DataConnector _dataConnector;

    #endregion

    #region Instance Variables

    /// <summary>
    /// Typed view over _dataRow, assigned in both instance constructors. The Vals and BindingVals
    /// properties return this same object.
    /// </summary>
    public TableVals _vals;

    #endregion 

    #region Constructors

    /// <summary>
    /// Runs once before first use of the type. The handler clears the user-column cache and creates
    /// a fresh SqlLite connector, so both are rebuilt from the new connection.
    /// </summary>
    static SalesLineLotNum()
    {
      _dataConnector = new SalesLineLotNum_SqlLiteConnector();
      DataConnection.GlobalConnectionChanged += new EventHandler ((object sender, EventArgs e) => { _userColumns = null; _dataConnector = new SalesLineLotNum_SqlLiteConnector(); });
    }

    /// <summary>
    /// Creates a private one-row table. The row must exist before Clear, because Clear writes
    /// through _dataRow and reads its table's column count. _vals is created only after the row is
    /// reset, and OnNew runs last.
    /// </summary>
    public SalesLineLotNum() : base ("SalesLineLotNum")    {
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);
            Clear ();
      _vals = NewTableVals();
      OnNew ();
    }

    /// <summary>
    /// The attribute lets the Xamarin.Android linker keep this constructor even though nothing in
    /// this file calls it.
    /// </summary>
    [Android.Runtime.PreserveAttribute()]
    public SalesLineLotNum(XDataRow dr) : base ("SalesLineLotNum")    {
      // Wraps an existing row without calling Clear or OnNew, so the row's current values stay as
      // they are. The "as" cast leaves _tempTable null if the row's table is not an XDataTable.
      _tempTable = dr.Table as XDataTable ;
      _dataRow = dr;
      // Links the row back to this object so code holding only the row can reach its business
      // object.
      _dataRow.BusinessObj = this;
      _vals = NewTableVals();
    }

    /// <summary>
    /// Runs the default constructor first, so the object starts cleared. Only non-null arguments
    /// become conditions; an empty string is not null, so it still adds a condition. For example,
    /// passing only Sales_Doc_Num "A" and Line_Num 2 gives Sales_Doc_Num = "A" AND Line_Num = 2.
    /// Passing all nulls gives an empty where clause, as Load() does.
    /// </summary>
    public SalesLineLotNum(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num, string String_Qty_Type, int? Int32_Serial_Lot_Seq) : this ()
    { 
      SqlWhere w = new SqlWhere();
      if(null != String_Sales_Doc_Type)
      {
        w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
      }
      if(null != String_Sales_Doc_Num)
      {
        w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
      }
      if(null != Int32_Line_Num)
      {
        w = w.And(Cols.Line_Num, "=", Int32_Line_Num);
      }
      if(null != Int32_Component_Seq_Num)
      {
        w = w.And(Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
      }
      if(null != String_Qty_Type)
      {
        w = w.And(Cols.Qty_Type, "=", String_Qty_Type);
      }
      if(null != Int32_Serial_Lot_Seq)
      {
        w = w.And(Cols.Serial_Lot_Seq, "=", Int32_Serial_Lot_Seq);
      }
      // The Boolean result of Load is not kept here, so callers that need to know whether a row
      // was found should call the Load overload instead.
      DataConnector.Load<SalesLineLotNum>(this, w, null);
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Lazily loads the user columns for this type on first read. Setting null forces the next read
    /// to call GetUserColumns again. CreateNewTable reads this property, so the first table built
    /// may trigger the load.
    /// </summary>
    public static Dictionary<string, BusinessColumn> UserColumns
    {
      get
      {
        if (_userColumns == null)
        {
          _userColumns = GetUserColumns(typeof(SalesLineLotNum));
        }
        return _userColumns;
      }
      set
      {
        _userColumns = value;
      }
    }

    /// <summary>
    /// Static, so a replacement affects every SalesLineLotNum instance. It is reset whenever
    /// DataConnection.GlobalConnectionChanged fires.
    /// </summary>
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
    /// Returns the same literal passed to the base constructor and used for the table name in
    /// CreateNewTable.
    /// </summary>
    public static string TableName
    {
      get
      {
        return "SalesLineLotNum";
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
    /// Returns the same TableVals object as Vals, typed as the base class for code that works with
    /// any business object.
    /// </summary>
    public override BusinessObjVals BindingVals
    {
      get
      {
        return _vals;
      }
    }

    /// <summary>
    /// Returns a freshly built dictionary on each call that holds only the fixed columns, not the
    /// user columns.
    /// </summary>
    public override Dictionary<string, BusinessColumn> BusinessCols
    {
      get
      {
        return Cols.AllColumns;
      }
    }

    public override Dictionary<string, BusinessColumn> KeyCols
    {
      get
      {
        return Cols.KeyColumns;
      }
    }
    #endregion

    #region Methods
  
    /// <summary>
    /// Instance hook that delegates to the static builder, so the base class can obtain a correctly
    /// shaped table.
    /// </summary>
    public override XDataTable NewTable()
    {
      return CreateNewTable ();
    }

    /// <summary>
    /// The order of the Columns.Add calls defines the indexes 0 to 20 that Clear, TableVals and
    /// TableNullableVals use. Inserting or reordering a column here shifts every one of those
    /// indexes. The defaults match the values Clear writes, and the three date columns default to 1
    /// January 1900.
    /// </summary>
    public static XDataTable CreateNewTable()
    {
      XDataTable t = new XDataTable("SalesLineLotNum");

      t.Columns.Add("Sales_Doc_Type", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("Sales_Doc_Num", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("Line_Num", typeof(System.Int32)).DefaultValue = default(System.Int32);
      t.Columns.Add("Component_Seq_Num", typeof(System.Int32)).DefaultValue = default(System.Int32);
      t.Columns.Add("Item_Number", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("Qty_Type", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("Serial_Lot_Seq", typeof(System.Int32)).DefaultValue = default(System.Int32);
      t.Columns.Add("Serial_Lot_Number", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("Serial_Lot_Date_Recvd", typeof(System.DateTime)).DefaultValue = DateTime.Parse ("1900/1/1");
      t.Columns.Add("Serial_Lot_Rcpt_Seq_Num", typeof(System.Decimal)).DefaultValue = default(System.Decimal);
      t.Columns.Add("Unit_Cost", typeof(System.Decimal)).DefaultValue = default(System.Decimal);
      t.Columns.Add("Location", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("Bin", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("Mfg_Date", typeof(System.DateTime)).DefaultValue = DateTime.Parse ("1900/1/1");
      t.Columns.Add("Expiration_Date", typeof(System.DateTime)).DefaultValue = DateTime.Parse ("1900/1/1");
      t.Columns.Add("Posted", typeof(System.Boolean)).DefaultValue = default(System.Boolean);
      t.Columns.Add("Qty", typeof(System.Decimal)).DefaultValue = default(System.Decimal);
      t.Columns.Add("dex_row_id", typeof(System.Int32)).DefaultValue = default(System.Int32);
      t.Columns.Add("Is_Added", typeof (System.Boolean)).DefaultValue = default(System.Boolean);
      t.Columns.Add("Is_Modified", typeof (System.Boolean)).DefaultValue = default(System.Boolean);
      t.Columns.Add("Is_Marked_To_Delete", typeof (System.Boolean)).DefaultValue = default(System.Boolean);

      // Any user columns are added after the fixed ones, starting at index 21. The foreach casts
      // each value to UserColumn, which throws if a value is another kind of BusinessColumn. A
      // user column whose name matches a fixed column makes Columns.Add throw.
      foreach (UserColumn c in UserColumns.Values)
      {
        t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
      }
      return t;
    }

    public TableVals NewTableVals()
    {
      return new TableVals(this)    ;
    }
    
    /// <summary>
    /// Resets the fixed columns by index to the same values CreateNewTable uses as defaults. It
    /// writes to _dataRow directly rather than through SetValue.
    /// </summary>
    public override void Clear()
    {
      _dataRow[0] = string.Empty;
      _dataRow[1] = string.Empty;
      _dataRow[2] = 0;
      _dataRow[3] = 0;
      _dataRow[4] = string.Empty;
      _dataRow[5] = string.Empty;
      _dataRow[6] = 0;
      _dataRow[7] = string.Empty;
      _dataRow[8] = DateTime.Parse ("1900/1/1");
      _dataRow[9] = decimal.Zero;
      _dataRow[10] = decimal.Zero;
      _dataRow[11] = string.Empty;
      _dataRow[12] = string.Empty;
      _dataRow[13] = DateTime.Parse ("1900/1/1");
      _dataRow[14] = DateTime.Parse ("1900/1/1");
      _dataRow[15] = false;
      _dataRow[16] = decimal.Zero;
      _dataRow[17] = 0;
      _dataRow[18] = false;
      _dataRow[19] = false;
      _dataRow[20] = false;
      // Starts at index 21, the first user column, and resets each remaining column to the
      // DefaultValue set in CreateNewTable. With no user columns this loop does nothing.
      for (int i = 21; i < _dataRow.Table.Columns.Count; ++i)
      {
        _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
      }
      // Base reset runs only after every column of this row has been set.
      base.Clear ();
    }

    /// <summary>
    /// Produces the row state, a comma, and then the string form of a where clause built on all six
    /// key columns. Every key is always included, even when it is empty or zero.
    /// </summary>
    public override string ToString()
    {
      SqlWhere w = new SqlWhere();
      w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
      w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
      w = w.And(Cols.Line_Num, "=", Vals.Line_Num);
      w = w.And(Cols.Component_Seq_Num, "=", Vals.Component_Seq_Num);
      w = w.And(Cols.Qty_Type, "=", Vals.Qty_Type);
      w = w.And(Cols.Serial_Lot_Seq, "=", Vals.Serial_Lot_Seq);
      return string.Format("{0},{1}",this.RowState,w);
    }
    /// <summary>
    /// Hands the shared static connector to the base save logic, so a connector replaced through
    /// the property is used from then on.
    /// </summary>
    public override void Save()
    {
      base.Save(DataConnector);
    }

    /// <summary>
    /// Loads this instance with an empty SqlWhere.
    /// </summary>
    /// <returns></returns>
    public override bool Load()
    {
      // An empty SqlWhere adds no conditions, so which row is loaded depends entirely on the
      // connector.
      SqlWhere w = new SqlWhere();
      return DataConnector.Load<SalesLineLotNum>(this, w, null);
    }

    /// <summary>
    /// Loads this instance with the specified SqlWhere w.
    /// </summary>
    /// <param name="w">
    /// The XWhere that defines the query.
    /// </param>
    /// <returns></returns>
    public override bool Load(SqlWhere w)
    {
      // The caller's where clause is passed through unchanged; the final null argument is passed
      // as-is in every Load call in this class.
      return DataConnector.Load<SalesLineLotNum>(this, w, null);
    }

    /// <summary>
    /// Loads this instance based on the specified parameters.
    /// </summary>
    public bool Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num, string String_Qty_Type, int? Int32_Serial_Lot_Seq)
    { 
      // Builds the same conditional filter as the key-based constructor but returns the
      // connector's result. Unlike that constructor, it does not clear the row first.
      SqlWhere w = new SqlWhere();
      if(null != String_Sales_Doc_Type)
      {
        w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
      }
      if(null != String_Sales_Doc_Num)
      {
        w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
      }
      if(null != Int32_Line_Num)
      {
        w = w.And(Cols.Line_Num, "=", Int32_Line_Num);
      }
      if(null != Int32_Component_Seq_Num)
      {
        w = w.And(Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
      }
      if(null != String_Qty_Type)
      {
        w = w.And(Cols.Qty_Type, "=", String_Qty_Type);
      }
      if(null != Int32_Serial_Lot_Seq)
      {
        w = w.And(Cols.Serial_Lot_Seq, "=", Int32_Serial_Lot_Seq);
      }
      return DataConnector.Load<SalesLineLotNum>(this, w, null);
    }

    /// <summary>
    /// A class that represents the strongly typed DataRow of the SalesLineLotNum table.
    /// </summary>
    public class TableVals : BusinessObjVals
    {
      /// <summary>
      /// Each property reads and writes its column by fixed index. The getter passes, as the second
      /// argument of GetValue, the same value Clear writes for that column. The result is cast to
      /// the property type, so a stored value of another type throws on read.
      /// </summary>
      public TableVals(SalesLineLotNum t) : base(t) {}

      public string Sales_Doc_Type 
      { 
        get
        {
          return (string) _t.GetValue (0, string.Empty, false);
        }
        set
        {
          _t.SetValue (0, value);
        }
      }
      public string Sales_Doc_Num 
      { 
        get
        {
          return (string) _t.GetValue (1, string.Empty, false);
        }
        set
        {
          _t.SetValue (1, value);
        }
      }
      public int Line_Num 
      { 
        get
        {
          return (int) _t.GetValue (2, 0, false);
        }
        set
        {
          _t.SetValue (2, value);
        }
      }
      public int Component_Seq_Num 
      { 
        get
        {
          return (int) _t.GetValue (3, 0, false);
        }
        set
        {
          _t.SetValue (3, value);
        }
      }
      public string Item_Number 
      { 
        get
        {
          return (string) _t.GetValue (4, string.Empty, false);
        }
        set
        {
          _t.SetValue (4, value);
        }
      }
      public string Qty_Type 
      { 
        get
        {
          return (string) _t.GetValue (5, string.Empty, false);
        }
        set
        {
          _t.SetValue (5, value);
        }
      }
      public int Serial_Lot_Seq 
      { 
        get
        {
          return (int) _t.GetValue (6, 0, false);
        }
        set
        {
          _t.SetValue (6, value);
        }
      }
      public string Serial_Lot_Number 
      { 
        get
        {
          return (string) _t.GetValue (7, string.Empty, false);
        }
        set
        {
          _t.SetValue (7, value);
        }
      }
      /// <summary>
      /// The three DateTime getters parse "1900/1/1" on every read to get the fallback they pass to
      /// GetValue.
      /// </summary>
      public DateTime Serial_Lot_Date_Recvd 
      { 
        get
        {
          return (DateTime) _t.GetValue (8, DateTime.Parse ("1900/1/1"), false);
        }
        set
        {
          _t.SetValue (8, value);
        }
      }
      public decimal Serial_Lot_Rcpt_Seq_Num 
      { 
        get
        {
          return (decimal) _t.GetValue (9, decimal.Zero, false);
        }
        set
        {
          _t.SetValue (9, value);
        }
      }
      public decimal Unit_Cost 
      { 
        get
        {
          return (decimal) _t.GetValue (10, decimal.Zero, false);
        }
        set
        {
          _t.SetValue (10, value);
        }
      }
      public string Location 
      { 
        get
        {
          return (string) _t.GetValue (11, string.Empty, false);
        }
        set
        {
          _t.SetValue (11, value);
        }
      }
      public string Bin 
      { 
        get
        {
          return (string) _t.GetValue (12, string.Empty, false);
        }
        set
        {
          _t.SetValue (12, value);
        }
      }
      public DateTime Mfg_Date 
      { 
        get
        {
          return (DateTime) _t.GetValue (13, DateTime.Parse ("1900/1/1"), false);
        }
        set
        {
          _t.SetValue (13, value);
        }
      }
      public DateTime Expiration_Date 
      { 
        get
        {
          return (DateTime) _t.GetValue (14, DateTime.Parse ("1900/1/1"), false);
        }
        set
        {
          _t.SetValue (14, value);
        }
      }
      public bool Posted 
      { 
        get
        {
          return (bool) _t.GetValue (15, false, false);
        }
        set
        {
          _t.SetValue (15, value);
        }
      }
      public decimal Qty 
      { 
        get
        {
          return (decimal) _t.GetValue (16, decimal.Zero, false);
        }
        set
        {
          _t.SetValue (16, value);
        }
      }
      /// <summary>
      /// Index 17 sits among the fixed columns, so user columns never shift it.
      /// </summary>
      public int dex_row_id 
      { 
        get
        {
          return (int) _t.GetValue (17, 0, false);
        }
        set
        {
          _t.SetValue (17, value);
        }
      }
      /// <summary>
      /// The three flags at indexes 18 to 20 feed HasAnyChanges; setting any one to true makes that
      /// property report changes.
      /// </summary>
      public bool Is_Added 
      { 
        get
        {
          return (bool) _t.GetValue (18, false, false);
        }
        set
        {
          _t.SetValue (18, value);
        }
      }
      public bool Is_Modified 
      { 
        get
        {
          return (bool) _t.GetValue (19, false, false);
        }
        set
        {
          _t.SetValue (19, value);
        }
      }
      public bool Is_Marked_To_Delete 
      { 
        get
        {
          return (bool) _t.GetValue (20, false, false);
        }
        set
        {
          _t.SetValue (20, value);
        }
      }
    }

    /// <summary>
    /// Exposes eight columns (indexes 9, 11, 13, 14, 15, 18, 19 and 20) as untyped objects. Getters
    /// return whatever DataRow holds at that index, with no cast and no fallback. Setters go
    /// through SetValue like TableVals.
    /// </summary>
    public class TableNullableVals : BusinessObjVals
    {
      public TableNullableVals(SalesLineLotNum t) : base(t) {}

      /// <summary>
      /// Index 9 is Serial_Lot_Rcpt_Seq_Num in CreateNewTable; the indexes here must follow that
      /// order.
      /// </summary>
      public object Serial_Lot_Rcpt_Seq_Num 
      { 
        get
        {
          return _t.DataRow [9];
        }
        set
        {
          _t.SetValue (9, value);
        }
      }
      public object Location 
      { 
        get
        {
          return _t.DataRow [11];
        }
        set
        {
          _t.SetValue (11, value);
        }
      }
      public object Mfg_Date 
      { 
        get
        {
          return _t.DataRow [13];
        }
        set
        {
          _t.SetValue (13, value);
        }
      }
      public object Expiration_Date 
      { 
        get
        {
          return _t.DataRow [14];
        }
        set
        {
          _t.SetValue (14, value);
        }
      }
      public object Posted 
      { 
        get
        {
          return _t.DataRow [15];
        }
        set
        {
          _t.SetValue (15, value);
        }
      }
      public object Is_Added 
      { 
        get
        {
          return _t.DataRow[18];
        }
        set
        {
          _t.SetValue(18, value);
        }
      }
      public object Is_Modified 
      { 
        get
        {
          return _t.DataRow[19];
        }
        set
        {
          _t.SetValue(19, value);
        }
      }
      public object Is_Marked_To_Delete 
      { 
        get
        {
          return _t.DataRow[20];
        }
        set
        {
          _t.SetValue(20, value);
        }
      }
    }
    /// <summary>
    /// Method to determine if this instance has any changes that need to be saved.
    /// </summary>
    /// <returns>
    /// A boolean value that indicates if this instance has any changes that need to be saved.
    /// </returns>
    public bool HasAnyChanges
    {
      get
      {
        // True when any of the three change flags is set. A row just reset by Clear has all three
        // false, so this returns false until one of them is set.
        return (Vals.Is_Added || Vals.Is_Modified || Vals.Is_Marked_To_Delete);
      }
    }
    #endregion
  }
}
