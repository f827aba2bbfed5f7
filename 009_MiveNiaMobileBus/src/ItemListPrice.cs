/*
 * Provides a row-backed business object for item list prices, keyed by item number and currency
 * ID, along with a list type and an SQLite connector for it. Each ItemListPrice wraps one XDataRow
 * whose first five positions are fixed columns, with any user columns appended after them.
 * CreateNewTable, Clear and the TableVals accessors all depend on that position order. Loads and
 * saves go through one static DataConnector shared by every instance and list, and a global
 * connection change replaces it and drops the cached user columns. ItemListPrice_List loads many
 * rows through the same connector, and its Find methods search only rows it already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;
using System.Runtime.Serialization.Formatters.Binary;
using SqlDbType = System.Data.SqlDbType;

using MiveNia.Mobile.Localization.Device.PCL;


namespace MiveNia.Mobile.Bus
{
[Serializable]
public class ItemListPrice : BusinessObj
{
	/// <summary>
	/// Filled on first read of UserColumns and set back to null on a connection change, so the next
	/// read fetches it again through GetUserColumns.
	/// </summary>
	private static Dictionary<string, BusinessColumn> _userColumns;
	private static DataConnector _dataConnector;
	public ItemListPrice.TableVals _vals;
	/// <summary>
	/// Runs once before first use. The handler swaps in a fresh connector and clears the
	/// user-column cache, so tables built after a connection change use that connection's columns.
	/// Tables built earlier keep their old column set.
	/// </summary>
	static ItemListPrice()
	{
		_dataConnector = new ItemListPrice_SqlLiteConnector();
		DataConnection.GlobalConnectionChanged += (sender, e) => {
			_userColumns = null;
			_dataConnector = new ItemListPrice_SqlLiteConnector();
		};
	}
	/// <summary>
	/// The row is added to the table before Clear runs, so Clear can read the table's column count
	/// and defaults to reset user columns.
	/// </summary>
	public ItemListPrice()
		: base("ItemListPrice")
		{
		_tempTable = CreateNewTable();
		_dataRow = _tempTable.NewRow();
		_tempTable.Rows.Add(_dataRow);
		this.Clear();
		_vals = NewTableVals();
		this.OnNew();
	}
	/// <summary>
	/// Preserve stops the Android linker from stripping this constructor. It wraps a row that
	/// already exists and skips Clear, so loaded values survive.
	/// </summary>
	[Android.Runtime.PreserveAttribute()]
	public ItemListPrice(XDataRow dr)
		: base("ItemListPrice")
		{
		_tempTable = dr.Table as XDataTable;
		_dataRow = dr;
		// This back-reference is what ItemListPrice_List.Find follows to get from a matched row to
		// its object.
		_dataRow.BusinessObj = this;
		_vals = NewTableVals();
	}
	
	/// <summary>
	/// A null argument leaves out its condition. Passing ("A", null), for example, filters on
	/// Item_Number only, and two nulls give the same empty filter as Load().
	/// </summary>
	public ItemListPrice(string String_Item_Number, string String_Currency_ID)
		: this()
		{
		SqlWhere w = new SqlWhere();
		if (String_Item_Number != null) w = w.And(ItemListPrice.Cols.Item_Number, "=", String_Item_Number);
		if (String_Currency_ID != null) w = w.And(ItemListPrice.Cols.Currency_ID, "=", String_Currency_ID);
		ItemListPrice.DataConnector.Load<ItemListPrice>(this, w, null);
	}

	/// <summary>
	/// The setter replaces the cache directly and affects only tables created afterwards.
	/// </summary>
	public static Dictionary<string, BusinessColumn> UserColumns
	{
		get
		{
			if (_userColumns == null)
			{
				_userColumns = BusinessObj.GetUserColumns(typeof(ItemListPrice));
			}
			return ItemListPrice._userColumns;
		}
		set
		{
			_userColumns = value;
		}
	}
	public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }
	public static string TableName { get {return "ItemListPrice";} }

	public TableVals Vals { get { return _vals; } }
	public override BusinessObjVals BindingVals { get { return _vals; } }
	
	public override Dictionary<string, BusinessColumn> BusinessCols { get { return ItemListPrice.Cols.AllColumns; } }
	public override Dictionary<string, BusinessColumn> KeyCols { get { return ItemListPrice.Cols.KeyColumns; } }
	public override XDataTable NewTable() {return ItemListPrice.CreateNewTable(); }
	/// <summary>
	/// Fixed columns take positions 0 to 4. User columns follow from position 5 with their own
	/// defaults, in the order UserColumns.Values yields them.
	/// </summary>
	public static XDataTable CreateNewTable()
	{
		XDataTable dt = new XDataTable("ItemListPrice");
		dt.Columns.Add("Item_Number", typeof(System.String)).DefaultValue = string.Empty;
		dt.Columns.Add("Currency_ID", typeof(System.String)).DefaultValue = string.Empty;
		dt.Columns.Add("Currency_Index", typeof(System.Int32)).DefaultValue = 0;
		dt.Columns.Add("Decimal_Places", typeof(System.Int32)).DefaultValue = 0;
		dt.Columns.Add("List_Price", typeof(System.Decimal)).DefaultValue = 0.00M;
		foreach (var uc in UserColumns.Values)
		{
			dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
		}
		return dt;
	}
	public TableVals NewTableVals() { return new TableVals(this); }
	/// <summary>
	/// Resets the row by position: the two key strings to empty, the integers to 0, and the price
	/// to 0.00. The loop starts at 5, so only user columns take their declared defaults, and it
	/// does nothing when no user columns exist.
	/// </summary>
	public override void Clear()
	{
		_dataRow[0] = string.Empty;
		_dataRow[1] = string.Empty;
		_dataRow[2] = 0;
		_dataRow[3] = 0;
		_dataRow[4] = 0.00M;
		for (int col = 5; col < this._dataRow.Table.Columns.Count; col++)
		{
			_dataRow[col] = _dataRow.Table.Columns[col].DefaultValue;
		}
		base.Clear();
	}
	/// <summary>
	/// Produces the row state, a comma, then a filter built from both key values. Empty keys still
	/// go into the filter.
	/// </summary>
	public override string ToString()
	{
		SqlWhere w = new SqlWhere();
		w = w.And(ItemListPrice.Cols.Item_Number, "=", Vals.Item_Number);
		w = w.And(ItemListPrice.Cols.Currency_ID, "=", Vals.Currency_ID);
		return string.Format("{0},{1}", RowState, w);
	}
	public override void Save()
	{
		base.Save(ItemListPrice.DataConnector);
	}
	/// <summary>
	/// Passes an empty filter, with no column list, to the shared connector.
	/// </summary>
	public override bool Load()
	{
		SqlWhere w = new SqlWhere();
		return ItemListPrice.DataConnector.Load<ItemListPrice>(this, w, null);
	}

	public override bool Load(SqlWhere w)
	{
		return ItemListPrice.DataConnector.Load<ItemListPrice>(this, w, null);
	}
	/// <summary>
	/// Filters the same way as the two-key constructor and returns whatever the connector reports.
	/// </summary>
	public bool Load(string String_Item_Number, string String_Currency_ID)
	{
		SqlWhere w = new SqlWhere();
		if (String_Item_Number != null) w = w.And(ItemListPrice.Cols.Item_Number, "=", String_Item_Number);
		if (String_Currency_ID != null) w = w.And(ItemListPrice.Cols.Currency_ID, "=", String_Currency_ID);
		return ItemListPrice.DataConnector.Load<ItemListPrice>(this, w, null);
	}

	/// <summary>
	/// Typed accessors by row position. Each getter passes its column's default as the fallback,
	/// with false as the third argument, and casts the result to the property type.
	/// </summary>
	public class TableVals : BusinessObjVals
	{
		public TableVals(ItemListPrice t):base(t) { }

		public string Item_Number
        {
            get { return (System.String)_t.GetValue(0, string.Empty, false); }
            set { _t.SetValue(0, value); }
        }
		public string Currency_ID
        {
            get { return (System.String)_t.GetValue(1, string.Empty, false); }
            set { _t.SetValue(1, value); }
        }
		public Int32 Currency_Index
        {
            get { return (System.Int32)_t.GetValue(2, 0, false); }
            set { _t.SetValue(2, value); }
        }
		public Int32 Decimal_Places
        {
            get { return (System.Int32)_t.GetValue(3, 0, false); }
            set { _t.SetValue(3, value); }
        }
		public Decimal List_Price
        {
            get { return (System.Decimal)_t.GetValue(4, 0.00M, false); }
            set { _t.SetValue(4, value); }
        }
	}
	/// <summary>
	/// These getters return the raw row value uncast, so a DBNull or any other stored object comes
	/// back unchanged. The key columns have no accessor here.
	/// </summary>
	public class TableNullableVals : BusinessObjVals
	{
		public TableNullableVals(ItemListPrice t):base(t) { }

		/// <summary>
		/// These accessors read and write row positions 2, 3 and 4, which CreateNewTable gives to
		/// the columns these properties are named after.
		/// </summary>
		public object Currency_Index
        {
            get { return (object)_t.DataRow[2]; }
            set { _t.SetValue(2, value); }
        }
		public object Decimal_Places
        {
            get { return (object)_t.DataRow[3]; }
            set { _t.SetValue(3, value); }
        }
		public object List_Price
        {
            get { return (object)_t.DataRow[4]; }
            set { _t.SetValue(4, value); }
        }
	}
	/// <summary>
	/// Column descriptors used to build filters. Only Item_Number and Currency_ID are listed in
	/// KeyColumns.
	/// </summary>
	public class Cols
	{
		public static BusinessColumn Item_Number = new BusinessColumn("ItemListPrice", ResourceStrings.TBL_ITEMLISTPRICE, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.NVarChar, "Item_Number", typeof(System.String), 0, 0, 50, true, false, false, false, false, null, true);
		public static BusinessColumn Currency_ID = new BusinessColumn("ItemListPrice", ResourceStrings.TBL_ITEMLISTPRICE, ResourceStrings.COL_CURRENCY_ID, SqlDbType.NVarChar, "Currency_ID", typeof(System.String), 0, 0, 50, true, false, false, false, false, null, true);
		public static BusinessColumn Currency_Index = new BusinessColumn("ItemListPrice", ResourceStrings.TBL_ITEMLISTPRICE, ResourceStrings.COL_CURRENCY_INDEX, SqlDbType.Int, "Currency_Index", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true);
		public static BusinessColumn Decimal_Places = new BusinessColumn("ItemListPrice", ResourceStrings.TBL_ITEMLISTPRICE, ResourceStrings.COL_DECIMAL_PLACES, SqlDbType.Int, "Decimal_Places", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true);
		public static BusinessColumn List_Price = new BusinessColumn("ItemListPrice", ResourceStrings.TBL_ITEMLISTPRICE, ResourceStrings.COL_LIST_PRICE, SqlDbType.Decimal, "List_Price", typeof(System.Decimal), 19, 0, 9, false, false, false, false, false, null, true);
		/// <summary>
		/// Builds a new dictionary on every read, so a caller can change it without affecting
		/// others. Two descriptors with the same Name would make Add throw.
		/// </summary>
		public static Dictionary<string, BusinessColumn> AllColumns
		{
			get
			{
				Dictionary<string, BusinessColumn> lcol = new Dictionary<string, BusinessColumn>();
				lcol.Add(Item_Number.Name, Item_Number);
				lcol.Add(Currency_ID.Name, Currency_ID);
				lcol.Add(Currency_Index.Name, Currency_Index);
				lcol.Add(Decimal_Places.Name, Decimal_Places);
				lcol.Add(List_Price.Name, List_Price);
				return lcol;
			}
		}
		public static Dictionary<string, BusinessColumn> KeyColumns
		{
			get
			{
				Dictionary<string, BusinessColumn> lcol = new Dictionary<string, BusinessColumn>();
				lcol.Add(Item_Number.Name, Item_Number);
				lcol.Add(Currency_ID.Name, Currency_ID);
				return lcol;
			}
		}
	}
}


/// <summary>
/// A collection of ItemListPrice rows that is loaded and searched through the static connector on
/// ItemListPrice.
/// </summary>
public class ItemListPrice_List : BusinessObjList<ItemListPrice>
{
	public ItemListPrice_List() : base() { }
	public ItemListPrice_List(string String_Item_Number, string String_Currency_ID)
		: base()
		{
		SqlWhere w = new SqlWhere();
		if (String_Item_Number != null) w = w.And(ItemListPrice.Cols.Item_Number, "=", String_Item_Number);
		if (String_Currency_ID != null) w = w.And(ItemListPrice.Cols.Currency_ID, "=", String_Currency_ID);
		ItemListPrice.DataConnector.Load(this, w);
	}
	/// <summary>
	/// Calls the virtual Load, which here hands the filter and a null column list to the connector.
	/// </summary>
	public ItemListPrice_List(SqlWhere w)
		: base()
		{ this.Load(w, null); }

	public override int Load()
	{
		SqlWhere w = new SqlWhere();
		return ItemListPrice.DataConnector.Load(this, w);
	}
	/// <summary>
	/// When columns is null, no column list is sent to the connector.
	/// </summary>
	public override int Load(SqlWhere w, List<string> columns = null)
	{
		return ItemListPrice.DataConnector.Load(this, w, columns);
	}
	/// <summary>
	/// The handler and invokeProvider go straight to the connector, and this method returns before
	/// the load completes.
	/// </summary>
	public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
	{
		ItemListPrice.DataConnector.LoadAsync(this, w, h, invokeProvider);
	}
	public int Load(string String_Item_Number, string String_Currency_ID)
	{
		SqlWhere w = new SqlWhere();
		if (String_Item_Number != null) w = w.And(ItemListPrice.Cols.Item_Number, "=", String_Item_Number);
		if (String_Currency_ID != null) w = w.And(ItemListPrice.Cols.Currency_ID, "=", String_Currency_ID);
		return ItemListPrice.DataConnector.Load(this, w);
	}

	/// <summary>
	/// Searches only rows already loaded in DataTable, using the filter's string form as a
	/// DataTable.Select expression. Find("A", null) returns the first loaded row with Item_Number A
	/// in any currency, or null when there is none.
	/// </summary>
	public ItemListPrice Find(string String_Item_Number, string String_Currency_ID)
	{
		SqlWhere w = new SqlWhere();
		if (String_Item_Number != null) w = w.And(ItemListPrice.Cols.Item_Number, "=", String_Item_Number);
		if (String_Currency_ID != null) w = w.And(ItemListPrice.Cols.Currency_ID, "=", String_Currency_ID);
		DataRow[] dr = this.DataTable.Select(w.ToString());
		if (dr.Length == 0) return null;
		// Goes through the row's BusinessObj back-reference; a row that was never bound to an
		// object yields null here.
		return ((dr[0] as XDataRow).BusinessObj) as ItemListPrice;
	}
	public ItemListPrice Find(SqlWhere w)
	{
		DataRow[] dr = this.DataTable.Select(w.ToString());
		if (dr.Length == 0) return null;
		return ((dr[0] as XDataRow).BusinessObj) as ItemListPrice;
	}
}





/// <summary>
/// Binds the generic SQLite connector to this type and its table name; the static constructor and
/// the connection-change handler create it.
/// </summary>
public class ItemListPrice_SqlLiteConnector : SqlLiteConnector<ItemListPrice>
{
	public ItemListPrice_SqlLiteConnector() : base(typeof(ItemListPrice), ItemListPrice.TableName) { }
}
}
