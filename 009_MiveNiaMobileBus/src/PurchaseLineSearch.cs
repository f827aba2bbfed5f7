/*
 * Maps one row of the PurchaseLineSearch table onto a business object whose values live in an
 * XDataRow, with typed accessors that read and write fixed column positions. CreateNewTable lays
 * out fifteen fixed columns (indices 0–14) followed by any user columns, and Clear, TableVals and
 * TableNullableVals all depend on that order. A static SQLite connector shared by every instance
 * does the loading and saving. The load paths turn PO_Number and Line_Num into a SqlWhere and hand
 * it to that connector. Whenever the global connection changes, the connector is rebuilt and the
 * cached user columns are dropped.
 */
#pragma warning disable 109
using MiveNia.Data.Ares.Data;
using System;
using System.Collections.Generic;
using Localize = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Business object that corresponds to the PurchaseLineSearch table 
	/// </summary>
	[Serializable]
	public class PurchaseLineSearch : BusinessObj
	{
		#region Static Fields and Properties

		/// <summary>
		/// Lazily filled by the UserColumns getter. It is reset to null on a connection change, so
		/// the next table built reads the user columns for the new connection.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Shared by all instances and by PurchaseLineSearch_List. Replacing it through the
		/// DataConnector property changes where every later Save and Load goes.
		/// </summary>
		static DataConnector _dataConnector;
		
		static PurchaseLineSearch()
		{
			_dataConnector = new PurchaseLineSearch_SqlLiteConnector();
			// On each global connection switch, a fresh connector replaces the old one and the
			// user-column cache is emptied, so tables created afterwards match the new connection.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;			
				_dataConnector = new PurchaseLineSearch_SqlLiteConnector();
			};
		}

		#endregion

		#region Fields

		/// <summary>
		/// Typed view over _dataRow, created by NewTableVals. Both Vals and BindingVals return this
		/// same instance.
		/// </summary>
		public PurchaseLineSearch.TableVals _vals;
		public List<Misc.IUserfieldValue> UserfieldValues;

		#endregion

		#region Constructors

		public PurchaseLineSearch(): base(TableName)
		{
			// Builds a private one-row table so a new object has a row to hold values. Clear then
			// writes defaults into every column, user columns included, before _vals is created
			// and OnNew runs.
			var table = _tempTable = CreateNewTable();
			_dataRow = table.NewRow();
			table.Rows.Add(_dataRow);
			Clear();		
			_vals = NewTableVals();
			OnNew();
		}
		
		/// <summary>
		/// The Android Preserve attribute keeps this constructor from being removed by the
		/// Xamarin.Android linker even when nothing calls it directly.
		/// </summary>
		[Android.Runtime.Preserve]
		public PurchaseLineSearch(XDataRow dr) : base(TableName)
		{
			// Wraps an existing row without clearing it, so the loaded values stay. The cast gives
			// null if the row's table is not an XDataTable.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// This back-link lets code that holds only the row, such as a DataTable.Select result,
			// get back to this object.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
		
		/// <summary>
		/// Creates and loads a PurchaseLineSearch object
		/// </summary>
		public PurchaseLineSearch(String String_PO_Number, Nullable<Int32> Int32_Line_Num) : this()
		{
			// A null argument leaves its condition out. For example, ("PO1", null) filters on
			// PO_Number only, and null for both passes a WHERE with no conditions.
			var w = new SqlWhere();
			if (String_PO_Number != null)
				w = w.And(PurchaseLineSearch.Cols.PO_Number, "=", String_PO_Number);
			if (Int32_Line_Num != null)
				w = w.And(PurchaseLineSearch.Cols.Line_Num, "=", Int32_Line_Num);
			// The bool result is not kept here. Call Load(String, Nullable<Int32>) instead to
			// learn whether a row was found.
			DataConnector.Load<PurchaseLineSearch>(this, w, null);
		}
		
		#endregion
		
		#region DataConnector

		public static Dictionary<string,BusinessColumn> UserColumns
		{
			get
			{
				// Computed on first access and cached until set to null again, either by the
				// setter or by a connection change.
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(PurchaseLineSearch));
				}    
				return  _userColumns;
			}
			set { _userColumns = value; }
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Used both as the DataTable name and as the table name for every column in Cols and for
		/// the connector.
		/// </summary>
		public static string TableName { get { return "PurchaseLineSearch"; } }
		
		public PurchaseLineSearch.TableVals Vals { get { return _vals; } }
		
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			// Lists only the fifteen fixed columns; user columns are available separately through
			// UserColumns.
			get { return PurchaseLineSearch.Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return PurchaseLineSearch.Cols.KeyColumns; }
		}
		#endregion
		
		#region Control functions

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Static so a matching table can be built without an instance. The order of the Add calls
		/// fixes the indices that Clear and TableVals use, so a new fixed column must be added
		/// before the user-column loop and its index updated in both places.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			var table = new XDataTable(TableName);

			table.Columns.Add("PO_Number", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Line_Num", typeof(Int32)).DefaultValue = 0;
			// 1900/1/1 serves as the default date. Clear and the PO_Date and Req_Date getters use
			// the same value.
			table.Columns.Add("PO_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("PO_Type", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Item_Number", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Qty_Ordered", typeof(Decimal)).DefaultValue = Decimal.Zero;
			table.Columns.Add("Qty_Shipped", typeof(Decimal)).DefaultValue = Decimal.Zero;
			table.Columns.Add("UofM", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Unit_Cost", typeof(Decimal)).DefaultValue = Decimal.Zero;
			table.Columns.Add("Ext_Cost", typeof(Decimal)).DefaultValue = Decimal.Zero;
			table.Columns.Add("Req_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("Status", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Vendor_ID", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Vendor", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Item_ID", typeof(Int32)).DefaultValue = 0;
			
			// add user fields
			foreach (var col in UserColumns.Values)
			{
				// User columns are appended after index 14 and take their own default values,
				// which Clear later copies back into the row.
				table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}
			
			return table;
		}

		public PurchaseLineSearch.TableVals NewTableVals()
		{
			return new PurchaseLineSearch.TableVals(this);
		}

		/// <summary>
		/// Resets the row by position, so these indices must line up with the column order in
		/// CreateNewTable.
		/// </summary>
		public override void Clear()
		{
			this._dataRow[0] = String.Empty;
			this._dataRow[1] = 0;
			this._dataRow[2] = DateTime.Parse("1900/1/1");
			this._dataRow[3] = String.Empty;
			this._dataRow[4] = String.Empty;
			this._dataRow[5] = Decimal.Zero;
			this._dataRow[6] = Decimal.Zero;
			this._dataRow[7] = String.Empty;
			this._dataRow[8] = Decimal.Zero;
			this._dataRow[9] = Decimal.Zero;
			this._dataRow[10] = DateTime.Parse("1900/1/1");
			this._dataRow[11] = String.Empty;
			this._dataRow[12] = String.Empty;
			this._dataRow[13] = String.Empty;
			this._dataRow[14] = 0;
			// Starts at 15, the first user column. For example, with two user columns Count is 17,
			// and indices 15 and 16 are set to their column defaults.
			for (int i = 15; i < _dataRow.Table.Columns.Count; i++)
				this._dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			// Runs after the row values are reset, so base-class clearing sees a row that already
			// holds defaults.
			base.Clear();
		}
		#endregion

		#region ToString

		/// <summary>
		/// return a string in the form column,value,column,value... of the primary keys of the PurchaseLineSearch table
		/// </summary>
		public override string ToString()
		{
			// The output is the row state, a comma, then the key-column WHERE text built from the
			// current PO_Number and Line_Num values.
			var w = new SqlWhere();
			w = w.And(PurchaseLineSearch.Cols.PO_Number, "=", Vals.PO_Number);
			w = w.And(PurchaseLineSearch.Cols.Line_Num, "=", Vals.Line_Num);
			return String.Format("{0},{1}", RowState, w);
		}
		#endregion
		
		#region Data access functions

		/// <summary>
		/// Saves this PurchaseLineSearch to the database
		/// </summary>
		public override void Save()
		{
			// Passes the shared connector so the base-class save writes through the same
			// connection the loads use.
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads a single PurchaseLineSearch from the database
		/// </summary>
		public override bool Load()
		{
			// The WHERE has no conditions, so which row ends up in this object is decided by the
			// connector.
			var w = new SqlWhere();
			return DataConnector.Load<PurchaseLineSearch>(this, w, null);
		}

		/// <summary>
		/// Loads a PurchaseLineSearch from the database with the given SQL WHERE clause
		/// </summary>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<PurchaseLineSearch>(this, w, null);
		}

		/// <summary>
		/// Loads a single PurchaseLineSearch from the database
		/// </summary>
		public bool Load(String String_PO_Number, Nullable<Int32> Int32_Line_Num)
		{
			// Same filter rules as the keyed constructor, but the connector's found flag is
			// returned to the caller.
			var w = new SqlWhere();
			if (String_PO_Number != null)
				w = w.And(PurchaseLineSearch.Cols.PO_Number, "=", String_PO_Number);
			if (Int32_Line_Num != null)
				w = w.And(PurchaseLineSearch.Cols.Line_Num, "=", Int32_Line_Num);
			return DataConnector.Load<PurchaseLineSearch>(this, w, null);
		}
		
		#endregion
		
		#region Columns

		public class Cols
		{
			/// <summary>
			/// Returns a dictionary of all columns indexed by column of the PurchaseLineSearch table
			/// </summary>
			static public Dictionary<String, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every call, so callers may change the result
					// without affecting later calls.
					var result = new Dictionary<String, BusinessColumn>();
					result.Add(PO_Number.Name, PO_Number);
					result.Add(Line_Num.Name, Line_Num);
					result.Add(PO_Date.Name, PO_Date);
					result.Add(PO_Type.Name, PO_Type);
					result.Add(Item_Number.Name, Item_Number);
					result.Add(Qty_Ordered.Name, Qty_Ordered);
					result.Add(Qty_Shipped.Name, Qty_Shipped);
					result.Add(UofM.Name, UofM);
					result.Add(Unit_Cost.Name, Unit_Cost);
					result.Add(Ext_Cost.Name, Ext_Cost);
					result.Add(Req_Date.Name, Req_Date);
					result.Add(Status.Name, Status);
					result.Add(Vendor_ID.Name, Vendor_ID);
					result.Add(Vendor.Name, Vendor);
					result.Add(Item_ID.Name, Item_ID);
					return result;
				}
			}
			
			/// <summary>
			/// PO_Number and Line_Num are the only two columns with true in the tenth argument, and
			/// they are the same pair that KeyColumns returns.
			/// </summary>
			public static BusinessColumn PO_Number = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_PO_NUMBER, System.Data.SqlDbType.VarChar, "PO_Number", typeof(String), 0, 0, 17, true, false, false, false, false, null, true);
			public static BusinessColumn Line_Num = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_LINE_NUM, System.Data.SqlDbType.Int, "Line_Num", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn PO_Date = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_PO_DATE, System.Data.SqlDbType.DateTime, "PO_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn PO_Type = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_PO_TYPE, System.Data.SqlDbType.VarChar, "PO_Type", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Item_Number = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_ITEM_NUMBER, System.Data.SqlDbType.VarChar, "Item_Number", typeof(String), 0, 0, 31, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Ordered = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_QTY_ORDERED, System.Data.SqlDbType.Decimal, "Qty_Ordered", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Shipped = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_QTY_SHIPPED, System.Data.SqlDbType.Decimal, "Qty_Shipped", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn UofM = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_UOFM, System.Data.SqlDbType.VarChar, "UofM", typeof(String), 0, 0, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Unit_Cost = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_UNIT_COST, System.Data.SqlDbType.Decimal, "Unit_Cost", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Ext_Cost = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_EXT_COST, System.Data.SqlDbType.Decimal, "Ext_Cost", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Req_Date = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_REQ_DATE, System.Data.SqlDbType.DateTime, "Req_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Status = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_STATUS, System.Data.SqlDbType.VarChar, "Status", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Vendor_ID = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_VENDOR_ID, System.Data.SqlDbType.VarChar, "Vendor_ID", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Vendor = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_VENDOR, System.Data.SqlDbType.VarChar, "Vendor", typeof(String), 0, 0, 65, false, false, false, false, false, null, true);
			public static BusinessColumn Item_ID = new BusinessColumn (TableName, Localize.TBL_PURCHASELINESEARCH, Localize.COL_ITEM_ID, System.Data.SqlDbType.Int, "Item_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			/// <summary>
			/// Returns a dictionary of the key columns of the PurchaseLineSearch table. 
			/// </summary>
			static public Dictionary<String, BusinessColumn> KeyColumns
			{
				get
				{
					// The two key columns, the same pair that ToString and the keyed Load filters
					// use.
					var result = new Dictionary<String, BusinessColumn>();
					result.Add(PO_Number.Name, PO_Number);
					result.Add(Line_Num.Name, Line_Num);
					return result;
				}	
			}
		}

		#endregion
		
		#region TableVals

		/// <summary>
		/// Structure of object properties that are mapped to non-nullable columns
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Each property reads or writes its column by position through the owning object. Each
			/// getter passes that column's default as the fallback value to GetValue and casts the
			/// result to the property type.
			/// </summary>
			public TableVals(PurchaseLineSearch t) : base(t)
			{
			}

			/// <summary>
			/// typed mapping to column PO_Number
			/// </summary>
			public String PO_Number
			{
				get { return (String)_t.GetValue(0, String.Empty, false); }
				set { _t.SetValue(0, value); }
			}
			/// <summary>
			/// typed mapping to column Line_Num
			/// </summary>
			public Int32 Line_Num
			{
				get { return (Int32)_t.GetValue(1, 0, false); }
				set { _t.SetValue(1, value); }
			}
			/// <summary>
			/// typed mapping to column PO_Date
			/// </summary>
			public DateTime PO_Date
			{
				// The date fallback is the same 1900/1/1 value that CreateNewTable and Clear use.
				get { return (DateTime)_t.GetValue(2, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(2, value); }
			}
			/// <summary>
			/// typed mapping to column PO_Type
			/// </summary>
			public String PO_Type
			{
				get { return (String)_t.GetValue(3, String.Empty, false); }
				set { _t.SetValue(3, value); }
			}
			/// <summary>
			/// typed mapping to column Item_Number
			/// </summary>
			public String Item_Number
			{
				get { return (String)_t.GetValue(4, String.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			/// <summary>
			/// typed mapping to column Qty_Ordered
			/// </summary>
			public Decimal Qty_Ordered
			{
				get { return (Decimal)_t.GetValue(5, Decimal.Zero, false); }
				set { _t.SetValue(5, value); }
			}
			/// <summary>
			/// typed mapping to column Qty_Shipped
			/// </summary>
			public Decimal Qty_Shipped
			{
				get { return (Decimal)_t.GetValue(6, Decimal.Zero, false); }
				set { _t.SetValue(6, value); }
			}
			/// <summary>
			/// typed mapping to column UofM
			/// </summary>
			public String UofM
			{
				get { return (String)_t.GetValue(7, String.Empty, false); }
				set { _t.SetValue(7, value); }
			}
			/// <summary>
			/// typed mapping to column Unit_Cost
			/// </summary>
			public Decimal Unit_Cost
			{
				get { return (Decimal)_t.GetValue(8, Decimal.Zero, false); }
				set { _t.SetValue(8, value); }
			}
			/// <summary>
			/// typed mapping to column Ext_Cost
			/// </summary>
			public Decimal Ext_Cost
			{
				get { return (Decimal)_t.GetValue(9, Decimal.Zero, false); }
				set { _t.SetValue(9, value); }
			}
			/// <summary>
			/// typed mapping to column Req_Date
			/// </summary>
			public DateTime Req_Date
			{
				get { return (DateTime)_t.GetValue(10, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(10, value); }
			}
			/// <summary>
			/// typed mapping to column Status
			/// </summary>
			public String Status
			{
				get { return (String)_t.GetValue(11, String.Empty, false); }
				set { _t.SetValue(11, value); }
			}
			/// <summary>
			/// typed mapping to column Vendor_ID
			/// </summary>
			public String Vendor_ID
			{
				get { return (String)_t.GetValue(12, String.Empty, false); }
				set { _t.SetValue(12, value); }
			}
			/// <summary>
			/// typed mapping to column Vendor
			/// </summary>
			public String Vendor
			{
				get { return (String)_t.GetValue(13, String.Empty, false); }
				set { _t.SetValue(13, value); }
			}
			/// <summary>
			/// typed mapping to column Item_ID
			/// </summary>
			public Int32 Item_ID
			{
				get { return (Int32)_t.GetValue(14, 0, false); }
				set { _t.SetValue(14, value); }
			}
		}

		/// <summary>
		/// Structure of object properties that are mapped to nullable columns
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// Gives object-typed access to Item_ID so values that cannot be cast to Int32 can
			/// still be read and written.
			/// </summary>
			public TableNullableVals(PurchaseLineSearch t) : base(t)
			{
			}

			/// <summary>
			/// returns the value of the Item_ID property from an object
			/// </summary>
			public object Item_ID
			{
				// Returns the raw cell at index 14 directly from the row, with none of the
				// fallback or cast that TableVals.Item_ID applies.
				get { return _t.DataRow[14]; }
				set { _t.SetValue(14, value); }
			}
		}
		
		#endregion
	}
}
