/*
 * Defines a business object for one item-component row with a three-part integer key, plus a list
 * type and a SQLite connector for it. Each ItemComponent is backed by a single row in an
 * XDataTable whose first seven columns are fixed and whose later columns come from UserColumns.
 * The typed accessors, Clear and CreateNewTable all depend on that column order. Loads and saves
 * go through the static DataConnector, which the static constructor creates and rebuilds, along
 * with the cached user columns, whenever the global connection changes. ItemComponent_List loads
 * many rows through the same connector and searches them in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus {
  /// <summary>
  /// Wraps one data row. It either owns a private one-row table or attaches to a row from a table
  /// filled elsewhere.
  /// </summary>
  [Serializable]
public class ItemComponent : BusinessObj 
{
	/// <summary>
	/// Runs once before first use. The handler drops the cached user columns so the next
	/// CreateNewTable reads them again for the new connection. It also replaces the connector so
	/// later loads and saves use the new one.
	/// </summary>
	static ItemComponent()
	{
		_dataConnector = new ItemComponent_SqlLiteConnector();
		DataConnection.GlobalConnectionChanged += (sender, e) =>
		{
			_userColumns = null;
			_dataConnector = new ItemComponent_SqlLiteConnector();
		};
	}

	/// <summary>
	/// Builds a standalone object around a new table holding one row reset to defaults. Clear has
	/// to come after the row is assigned because it writes into _dataRow and reads its table's
	/// columns. _vals is created afterwards because TableVals wraps this object.
	/// </summary>
	public ItemComponent() : 
        base("ItemComponent") 
	{
		XDataTable t = _tempTable = CreateNewTable();
		_dataRow = t.NewRow();
		t.Rows.Add(_dataRow);
		Clear();
		_vals = NewTableVals();
		OnNew();
	}
	
	
    [Android.Runtime.PreserveAttribute] // Requried by MonoTouch on constructors with single argument only
	public ItemComponent(XDataRow dr) : 
        base("ItemComponent") 
	{
		// Adopts the existing row and its table instead of creating new ones. Clear and OnNew are
		// not called, so the row keeps its loaded values. Setting BusinessObj is what lets a
		// list's Find get from a matching row back to this object.
		_tempTable = dr.Table as XDataTable; 
		_dataRow = dr; 
		_dataRow.BusinessObj = this;
		_vals = NewTableVals();
	}
	
		
	
		
		/// <summary>
		/// Starts from a cleared object through this(), then loads using only the key parts that
		/// are not null. With all three null the filter has no conditions. The connector's bool
		/// result is discarded.
		/// </summary>
		public ItemComponent(
	          int? Int32_Item_ID, int? Int32_Component_ID, int? Int32_Seq
	    )
		: this()
		{
			
			SqlWhere where = new SqlWhere();
			if (Int32_Item_ID != null) where = where.And(ItemComponent.Cols.Item_ID, "=", Int32_Item_ID);
			if (Int32_Component_ID != null) where = where.And(ItemComponent.Cols.Component_ID, "=", Int32_Component_ID);
			if (Int32_Seq != null) where = where.And(ItemComponent.Cols.Seq, "=", Int32_Seq);
			DataConnector.Load(this, where);
		}
	
		
		

	/// <summary>
	/// Extra columns for this type, read once through GetUserColumns. The cache is kept until the
	/// setter or a global connection change resets it to null.
	/// </summary>
	private static Dictionary<string, BusinessColumn> _userColumns;
	public static Dictionary<string, BusinessColumn> UserColumns { get {
		if (_userColumns == null)
			_userColumns = GetUserColumns(typeof(ItemComponent));
	    return _userColumns;
	} set { _userColumns = value; } }
	
   
	public class Cols
	{
/// <summary>
/// Builds a new dictionary on every access, keyed by each column's Name and in table column order.
/// Adding a column whose Name repeats an existing one would make Dictionary.Add throw.
/// </summary>
public static Dictionary<string, BusinessColumn> AllColumns { get { 
	   Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
	   cols.Add(Item_ID.Name, Item_ID);
	   cols.Add(Component_ID.Name, Component_ID);
	   cols.Add(Seq.Name, Seq);
	   cols.Add(Item_Number.Name, Item_Number);
	   cols.Add(Component_Number.Name, Component_Number);
	   cols.Add(Qty_Per.Name, Qty_Per);
	   cols.Add(Uofm.Name, Uofm);
return cols; } }

/// <summary>
/// These are the three key parts that ToString and the key-based constructor and Load overloads
/// filter on.
/// </summary>
public static Dictionary<string, BusinessColumn> KeyColumns { get { 
	   Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
	   cols.Add(Item_ID.Name, Item_ID);
	   cols.Add(Component_ID.Name, Component_ID);
	   cols.Add(Seq.Name, Seq);
return cols; } }

public static BusinessColumn Item_ID = new BusinessColumn("ItemComponent", ResourceStrings.TBL_ITEMCOMPONENT, ResourceStrings.COL_ITEM_ID, SqlDbType.Int, "Item_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
public static BusinessColumn Component_ID = new BusinessColumn("ItemComponent", ResourceStrings.TBL_ITEMCOMPONENT, ResourceStrings.COL_COMPONENT_ID, SqlDbType.Int, "Component_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
public static BusinessColumn Seq = new BusinessColumn("ItemComponent", ResourceStrings.TBL_ITEMCOMPONENT, ResourceStrings.COL_SEQ, SqlDbType.Int, "Seq", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
public static BusinessColumn Item_Number = new BusinessColumn("ItemComponent", ResourceStrings.TBL_ITEMCOMPONENT, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.NVarChar, "Item_Number", typeof(string), 0, 0, 200, false, false, false, false, false, null, true);
public static BusinessColumn Component_Number = new BusinessColumn("ItemComponent", ResourceStrings.TBL_ITEMCOMPONENT, ResourceStrings.COL_COMPONENT_NUMBER, SqlDbType.NVarChar, "Component_Number", typeof(string), 0, 0, 200, false, false, false, false, false, null, true);
public static BusinessColumn Qty_Per = new BusinessColumn("ItemComponent", ResourceStrings.TBL_ITEMCOMPONENT, ResourceStrings.COL_QTY_PER, SqlDbType.Decimal, "Qty_Per", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
public static BusinessColumn Uofm = new BusinessColumn("ItemComponent", ResourceStrings.TBL_ITEMCOMPONENT, ResourceStrings.COL_UOFM, SqlDbType.NVarChar, "Uofm", typeof(string), 0, 0, 200, false, false, false, false, false, null, true);
	}
	
	/// <summary>
	/// Provides typed access to the business object values. 
	/// Unfortunately there is no support for nullable types.
	/// </summary>
	public class TableVals : BusinessObjVals
	{
		public TableVals(ItemComponent t) : base(t) 
		{ 
			
		}
			/// <summary>
			/// Indexes 0 to 6 follow the column order in CreateNewTable and Clear. Reordering those
			/// columns without changing these indexes would read and write the wrong cells.
			/// </summary>
			public int Item_ID { get { return (int)_t.GetValue(0, default(int), false); } set { _t.SetValue(0, value); } } 
			public int Component_ID { get { return (int)_t.GetValue(1, default(int), false); } set { _t.SetValue(1, value); } } 
			public int Seq { get { return (int)_t.GetValue(2, default(int), false); } set { _t.SetValue(2, value); } } 
			public string Item_Number { get { return (string)_t.GetValue(3, string.Empty, false); } set { _t.SetValue(3, value); } } 
			public string Component_Number { get { return (string)_t.GetValue(4, string.Empty, false); } set { _t.SetValue(4, value); } } 
			public decimal Qty_Per { get { return (decimal)_t.GetValue(5, default(decimal), false); } set { _t.SetValue(5, value); } } 
			public string Uofm { get { return (string)_t.GetValue(6, string.Empty, false); } set { _t.SetValue(6, value); } } 
	}
	
	/// <summary>
	/// FOR INTERNAL USE ONLY. Unfortunately there is no support for nullable values of built-in types. It is
	/// impossible to check if a value is NULL without adding these nullable accessor methods.
	/// </summary>
	public class TableNullableVals : BusinessObjVals
	{
		public TableNullableVals(ItemComponent t) : base(t) { }
		
		
			/// <summary>
			/// Returns the raw cell, so a DBNull stored there is visible, which the typed getters
			/// above cannot show. Only the four non-key columns are exposed this way.
			/// </summary>
			public object Item_Number { get { return _t.DataRow[3]; } set { _t.SetValue(3, value); } } 
			public object Component_Number { get { return _t.DataRow[4]; } set { _t.SetValue(4, value); } } 
			public object Qty_Per { get { return _t.DataRow[5]; } set { _t.SetValue(5, value); } } 
			public object Uofm { get { return _t.DataRow[6]; } set { _t.SetValue(6, value); } } 
	}
	
	/// <summary>
	/// Shared by every ItemComponent and ItemComponent_List call. It is replaced by the static
	/// constructor's handler on a connection change, or through the setter.
	/// </summary>
	private static DataConnector _dataConnector;
	public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }

public static string TableName { get { return "ItemComponent"; } }
	
	public TableVals _vals;
	public TableVals Vals { get { return _vals; } }
	public override BusinessObjVals BindingVals { get { return _vals; } }
	/// <summary>
	/// Forwards to Cols.AllColumns, so every read builds a fresh dictionary.
	/// </summary>
	public override Dictionary<string, BusinessColumn> BusinessCols { get { return ItemComponent.Cols.AllColumns; } }
	public override Dictionary<string, BusinessColumn> KeyCols { 
		get { return Cols.KeyColumns; } 
	}
	
	public override XDataTable NewTable() { return CreateNewTable(); }
	
	/// <summary>
	/// User columns are appended after the seven fixed ones, each with its own default, and reading
	/// UserColumns refills the cache if it was reset. For example, with two user columns the table
	/// has nine columns and those two sit at indexes 7 and 8.
	/// </summary>
	public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable("ItemComponent");
				t.Columns.Add("Item_ID", typeof(int)).DefaultValue = default(int);
				t.Columns.Add("Component_ID", typeof(int)).DefaultValue = default(int);
				t.Columns.Add("Seq", typeof(int)).DefaultValue = default(int);
				t.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
				t.Columns.Add("Component_Number", typeof(string)).DefaultValue = string.Empty;
				t.Columns.Add("Qty_Per", typeof(decimal)).DefaultValue = default(decimal);
				t.Columns.Add("Uofm", typeof(string)).DefaultValue = string.Empty;
			foreach (var col in UserColumns.Values)
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			return t;
		}
	public TableVals NewTableVals() { return new TableVals(this); }
	
	
		
		/// <summary>
		/// Resets the fixed columns to the same defaults CreateNewTable gives them, then resets any
		/// user columns to their column defaults, before the base class does its own reset.
		/// </summary>
		public override void Clear() { 
				(_dataRow)[0] = default(int); 
				(_dataRow)[1] = default(int); 
				(_dataRow)[2] = default(int); 
				(_dataRow)[3] = string.Empty; 
				(_dataRow)[4] = string.Empty; 
				(_dataRow)[5] = default(decimal); 
				(_dataRow)[6] = string.Empty; 
			// Starts at 7 because indexes 0 to 6 are the fixed columns set just above. With no
			// user columns the loop body never runs.
			for (int i = 7; i < _dataRow.Table.Columns.Count; i++)
				(_dataRow)[i] = _dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}
	
		/// <summary>
		/// Produces the row state, a comma, and then the key filter text, built from the key values
		/// currently in the row.
		/// </summary>
		public override string ToString() { 
			SqlWhere where = new SqlWhere();
			where = where.And(ItemComponent.Cols.Item_ID, "=", Vals.Item_ID);
			where = where.And(ItemComponent.Cols.Component_ID, "=", Vals.Component_ID);
			where = where.And(ItemComponent.Cols.Seq, "=", Vals.Seq);
			return string.Format("{0},{1}", RowState, where);
		}
		
		/// <summary>
		/// Reads the static connector at call time, so a save follows any connection change.
		/// </summary>
		public override void Save() { base.Save(ItemComponent.DataConnector); }
		
		/// <summary>
		/// Loads with a filter that has no conditions and returns the connector's result.
		/// </summary>
		public override bool Load() {			
		    	SqlWhere where = new SqlWhere();
				return ItemComponent.DataConnector.Load(this, where);
		}
		
		public override bool Load(SqlWhere w) {
		    	return ItemComponent.DataConnector.Load(this, w);
		}
		/// <summary>
		/// Uses the same null-skipping key filter as the key constructor, but returns the
		/// connector's bool.
		/// </summary>
		public		bool Load(
			        int? Int32_Item_ID, int? Int32_Component_ID, int? Int32_Seq
					) {
			SqlWhere where = new SqlWhere();
			if (Int32_Item_ID != null) where = where.And(ItemComponent.Cols.Item_ID, "=", Int32_Item_ID);
			if (Int32_Component_ID != null) where = where.And(ItemComponent.Cols.Component_ID, "=", Int32_Component_ID);
			if (Int32_Seq != null) where = where.And(ItemComponent.Cols.Seq, "=", Int32_Seq);
			return ItemComponent.DataConnector.Load(this, where);
		}
	}
	
	/// <summary>
	/// Collection counterpart of ItemComponent. Loads go to ItemComponent.DataConnector, while Find
	/// only searches rows already in this list's DataTable.
	/// </summary>
	public class ItemComponent_List : BusinessObjList<ItemComponent>
	{

				public ItemComponent_List() { }
		
								/// <summary>
								/// Loads at once. Each key part that is not null becomes an
								/// equality condition, and the resulting count is discarded.
								/// </summary>
								public ItemComponent_List(
			          int? Int32_Item_ID, int? Int32_Component_ID, int? Int32_Seq
		        )
				{
					
					SqlWhere where = new SqlWhere();
				if (Int32_Item_ID != null) where = where.And(ItemComponent.Cols.Item_ID, "=", Int32_Item_ID);
				if (Int32_Component_ID != null) where = where.And(ItemComponent.Cols.Component_ID, "=", Int32_Component_ID);
				if (Int32_Seq != null) where = where.And(ItemComponent.Cols.Seq, "=", Int32_Seq);
					ItemComponent.DataConnector.Load(this, where);
				}

		/// <summary>
		/// Goes through the virtual Load(SqlWhere, columns) override with columns left null.
		/// </summary>
		public ItemComponent_List(SqlWhere w) { Load(w); }
		
		public override int Load() {
		    SqlWhere where = new SqlWhere();
			return ItemComponent.DataConnector.Load(this, where);
		}
		
		
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return ItemComponent.DataConnector.Load(this, w, columns);
		}
		
		
		/// <summary>
		/// Completion is reported through h. invokeProvider is passed to the connector untouched.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			ItemComponent.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		
		/// <summary>
		/// Uses the same null-skipping filter as the constructor above, but returns the connector's
		/// count.
		/// </summary>
		public int Load(
			        int? Int32_Item_ID, int? Int32_Component_ID, int? Int32_Seq
					) {
			SqlWhere where = new SqlWhere();
			if (Int32_Item_ID != null) where = where.And(ItemComponent.Cols.Item_ID, "=", Int32_Item_ID);
			if (Int32_Component_ID != null) where = where.And(ItemComponent.Cols.Component_ID, "=", Int32_Component_ID);
			if (Int32_Seq != null) where = where.And(ItemComponent.Cols.Seq, "=", Int32_Seq);
			return ItemComponent.DataConnector.Load(this, where);
		}

		public ItemComponent Find(
			        int? Int32_Item_ID, int? Int32_Component_ID, int? Int32_Seq
					) {
			SqlWhere where = new SqlWhere();
			if (Int32_Item_ID != null) where = where.And(ItemComponent.Cols.Item_ID, "=", Int32_Item_ID);
			if (Int32_Component_ID != null) where = where.And(ItemComponent.Cols.Component_ID, "=", Int32_Component_ID);
			if (Int32_Seq != null) where = where.And(ItemComponent.Cols.Seq, "=", Int32_Seq);
			// DataTable.Select applies the filter text to rows already in memory. Storage is not
			// queried, so a Load has to run first.
			DataRow[] res = DataTable.Select(where.ToString());
			// Only the first match is used. The row's BusinessObj link, such as the one the
			// row-wrapping constructor sets, leads back to the object, and no match gives null.
			return (res.Length == 0) ? null : (res[0] as XDataRow).BusinessObj as ItemComponent;
		}
		
				public ItemComponent Find(SqlWhere w)
				{
					DataRow[] res = DataTable.Select(w.ToString());
					return (res.Length == 0) ? null : (res[0] as XDataRow).BusinessObj as ItemComponent;
				}
	}
	
	/// <summary>
	/// Binds the generic SQLite connector to ItemComponent with the same table name that TableName
	/// returns and CreateNewTable uses.
	/// </summary>
	public class ItemComponent_SqlLiteConnector : SqlLiteConnector<ItemComponent> {
      public ItemComponent_SqlLiteConnector() : 
        base(typeof(ItemComponent), "ItemComponent") { }
    }
}
