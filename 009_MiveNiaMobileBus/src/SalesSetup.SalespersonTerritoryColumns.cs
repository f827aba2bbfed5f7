/*
 * Defines a business object for one sales setup row of flags, integer format and separator
 * settings and three text fields. The row lives in an in-memory XDataTable, and reads and writes
 * go through a static DataConnector that every instance shares. The default constructor builds its
 * own one-row table from CreateNewTable. The XDataRow constructor wraps a row that was loaded
 * elsewhere and links that row back to this object. Column ordinals are fixed in CreateNewTable,
 * Clear, TableVals and TableNullableVals, and all four must agree. Runtime user columns are
 * appended after the twelve fixed columns.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class SalesSetup: BusinessObj
	{
		/// <summary>
		/// Cache of the extra columns for this type, filled on first read of UserColumns. The
		/// connection-change handler sets it back to null, so the next read fetches the columns
		/// again through GetUserColumns.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Shared by every instance and by SalesSetup_List. Save and Load use whatever connector is
		/// stored here at the moment of the call.
		/// </summary>
		static DataConnector _dataConnector;

		/// <summary>
		/// Typed view over _dataRow, assigned near the end of both constructors. It is still null
		/// while Clear runs in the default constructor, and Clear does not use it.
		/// </summary>
		public TableVals _vals;

		/// <summary>
		/// Runs once for the type before first use. The handler it registers replaces both the
		/// connector and the user-column cache, so later loads, saves and new tables follow the new
		/// global connection.
		/// </summary>
		static SalesSetup()
		{
			_dataConnector = new SalesSetup_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += 
				(s, e) => 
			{
				// Tables created after the change ask GetUserColumns again instead of reusing
				// columns cached under the previous connection.
				_userColumns = null;
				_dataConnector = new SalesSetup_SqlLiteConnector();
			};

		}
		public SalesSetup(): base(TableName)
		{
			// The row must be added to the table before Clear, because Clear writes by ordinal and
			// reads the table's column count and per-column defaults.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();

			_vals = NewTableVals();
			// Called last, after the row is cleared and _vals exists.
			OnNew();
		}
		/// <summary>
		/// Wraps a row that already holds data, so nothing is cleared and OnNew is not called. The
		/// row keeps belonging to the table it came from.
		/// </summary>
		public SalesSetup(XDataRow dr): base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// This back-reference lets the list Find methods turn a DataTable.Select match back
			// into its SalesSetup.
			_dataRow.BusinessObj = this;

			_vals = NewTableVals();
		}

		/// <summary>
		/// Assigning this changes only the columns that CreateNewTable appends to tables made
		/// afterwards. Tables that were already built keep their columns.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get { if (_userColumns == null) { _userColumns = GetUserColumns(typeof(SalesSetup)); }; return _userColumns; }
			set { _userColumns = value; }
		}
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName {  get { return "SalesSetup"; } }

		public TableVals Vals {  get { return _vals; } }
		public override BusinessObjVals BindingVals {  get { return _vals; } }
		public override Dictionary<string, BusinessColumn> BusinessCols {  get { return Cols.AllColumns; } }
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		/// <summary>
		/// The order of these Add calls defines ordinals 0 to 11, which Clear, TableVals and
		/// TableNullableVals index directly. Inserting or reordering a fixed column needs the same
		/// change in all of them.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			var t = new XDataTable(TableName);
			t.Columns.Add(Cols.Row_ID.Name, typeof(int)).DefaultValue = 0;
			t.Columns.Add(Cols.Salespersons_Unique.Name, typeof(bool)).DefaultValue = false;
			t.Columns.Add(Cols.Territories_Unique.Name, typeof(bool)).DefaultValue = false;
			t.Columns.Add(Cols.Use_Sales_Dollars.Name, typeof(bool)).DefaultValue = false;
			t.Columns.Add(Cols.Assign_Group_ID.Name, typeof(bool)).DefaultValue = false;
			t.Columns.Add(Cols.Salesperson_Format.Name, typeof(int)).DefaultValue = 0;
			t.Columns.Add(Cols.Salesperson_Separator.Name, typeof(int)).DefaultValue = 0;
			t.Columns.Add(Cols.Territory_Format.Name, typeof(int)).DefaultValue = 0;
			t.Columns.Add(Cols.Territory_Separator.Name, typeof(int)).DefaultValue = 0;
			t.Columns.Add(Cols.User_Defined1.Name, typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add(Cols.User_Defined2.Name, typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add(Cols.User_Defined3.Name, typeof(string)).DefaultValue = string.Empty;

			// User columns follow the fixed ones from ordinal 12 onward, in the dictionary's
			// enumeration order, each with its own type and default.
			foreach (var uc in UserColumns.Values)
				t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			return t;
		}
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		/// <summary>
		/// Writes the same values that CreateNewTable sets as DefaultValue for the fixed columns.
		/// Each user column is reset to its own DefaultValue, then the base class finishes the
		/// reset.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = false;
			_dataRow[2] = false;
			_dataRow[3] = false;
			_dataRow[4] = false;
			_dataRow[5] = 0;
			_dataRow[6] = 0;
			_dataRow[7] = 0;
			_dataRow[8] = 0;
			_dataRow[9] = string.Empty;
			_dataRow[10] = string.Empty;
			_dataRow[11] = string.Empty;


			// Starts at 12, the first user column. With no user columns the loop body never runs.
			for (int i = 12; i < _dataRow.Table.Columns.Count; ++i)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;

			base.Clear();
		}
		/// <summary>
		/// Combines the row state with a filter on the key column. For example, a row with Row_ID 5
		/// gives its RowState, a comma, then the SqlWhere text for Row_ID equal to 5.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Row_ID, SqlWhere.Eq, Vals.Row_ID);
			return string.Format("{0},{1}", RowState, w);
		}

		public override void Save()
		{
			Save(DataConnector);
		}

		/// <summary>
		/// Passes an empty SqlWhere, so the connector receives no filter condition.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}


		/// <summary>
		/// Column descriptors held as static fields. AllColumns and KeyColumns build a new
		/// dictionary on each call, so a caller can change the result without affecting other
		/// callers.
		/// </summary>
		public class Cols
		{
			public Cols(){ }
			/// <summary>
			/// Dictionary.Add throws on a repeated key, so every Name added here must be distinct.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var ret = new Dictionary<string, BusinessColumn>();
					ret.Add(Row_ID.Name, Row_ID);
					ret.Add(Salespersons_Unique.Name, Salespersons_Unique);
					ret.Add(Territories_Unique.Name, Territories_Unique);
					ret.Add(Use_Sales_Dollars.Name, Use_Sales_Dollars);
					ret.Add(Assign_Group_ID.Name, Assign_Group_ID);
					ret.Add(Salesperson_Format.Name, Salesperson_Format);
					ret.Add(Salesperson_Separator.Name, Salesperson_Separator);
					ret.Add(Territory_Format.Name, Territory_Format);
					ret.Add(Territory_Separator.Name, Territory_Separator);
					ret.Add(User_Defined1.Name, User_Defined1);
					ret.Add(User_Defined2.Name, User_Defined2);
					ret.Add(User_Defined3.Name, User_Defined3);
					return ret;
				}
			}
			/// <summary>
			/// Row_ID is the only key column, and it is also the column that ToString and the list
			/// filters use.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var ret = new Dictionary<string, BusinessColumn>();
					ret.Add(Row_ID.Name, Row_ID);
					return ret;
				}
			}

		public static BusinessColumn Row_ID = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ROW_ID , SqlDbType.Int, "Row_ID", typeof(int), 10, 0, 0, false, false, true, false, false, null,true);
		public static BusinessColumn Salespersons_Unique = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALESPERSON_UNIQUE , SqlDbType.Bit, "Salespersons_Unique", typeof(bool), 0, 0, 1, false, false, false, false, false, null,true);
		public static BusinessColumn Territories_Unique = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TERRITORIES_UNIQUE , SqlDbType.Bit, "Territories_Unique", typeof(bool), 0, 0, 2, false, false, false, false, false, null,true);
		public static BusinessColumn Use_Sales_Dollars = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USE_SALES_DOLLARS , SqlDbType.Bit, "Use_Sales_Dollars", typeof(bool), 0, 0, 3, false, false, false, false, false, null,true);
		public static BusinessColumn Assign_Group_ID = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ASSIGN_GROUP_ID , SqlDbType.Bit, "Assign_Group_ID", typeof(bool), 0, 0, 4, false, false, false, false, false, null,true);
		public static BusinessColumn Salesperson_Format = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALESPERSON_FORMAT , SqlDbType.Int, "Salesperson_Format", typeof(int), 10, 0, 5, false, false, false, false, false, null,true);
		public static BusinessColumn Salesperson_Separator = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALESPERSON_SEPARATOR , SqlDbType.Int, "Salesperson_Separator", typeof(int), 10, 0, 6, false, false, false, false, false, null,true);
		public static BusinessColumn Territory_Format = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TERRITORY_FORMAT , SqlDbType.Int, "Territory_Format", typeof(int), 10, 0, 7, false, false, false, false, false, null,true);
		public static BusinessColumn Territory_Separator = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TERRITORY_SEPARATOR , SqlDbType.Int, "Territory_Separator", typeof(int), 10, 0, 8, false, false, false, false, false, null,true);
		public static BusinessColumn User_Defined1 = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USER_DEFINED1 , SqlDbType.NVarChar, "User_Defined1", typeof(string), 0, 0, 9, false, false, false, false, false, null,true);
		public static BusinessColumn User_Defined2 = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USER_DEFINED2 , SqlDbType.NVarChar, "User_Defined2", typeof(string), 0, 0, 10, false, false, false, false, false, null,true);
		public static BusinessColumn User_Defined3 = new BusinessColumn("SalesSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESSETUP , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USER_DEFINED3 , SqlDbType.NVarChar, "User_Defined3", typeof(string), 0, 0, 11, false, false, false, false, false, null,true);
		}
		/// <summary>
		/// Typed accessors that read and write _t by ordinal. Each getter casts the stored object,
		/// so the ordinal must point at a column of exactly the cast type or the unboxing throws.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
		public TableVals(SalesSetup t): base(t) { }
		/// <summary>
		/// The literal 0 boxes as int, which matches the int cast.
		/// </summary>
		public int Row_ID { get { return (int)_t.GetValue(0, 0, false); } set  { _t.SetValue(0, value); } }
		public bool Salespersons_Unique { get { return (bool)_t.GetValue(1, (object)false, false); } set  { _t.SetValue(1, value); } }
		public bool Territories_Unique { get { return (bool)_t.GetValue(2, (object)false, false); } set  { _t.SetValue(2, value); } }
		public bool Use_Sales_Dollars { get { return (bool)_t.GetValue(3, (object)false, false); } set  { _t.SetValue(3, value); } }
		public bool Assign_Group_ID { get { return (bool)_t.GetValue(4, (object)false, false); } set  { _t.SetValue(4, value); } }
		public int Salesperson_Format { get { return (int)_t.GetValue(5, (object)0, false); } set  { _t.SetValue(5, value); } }
		public int Salesperson_Separator { get { return (int)_t.GetValue(6, (object)0, false); } set  { _t.SetValue(6, value); } }
		public int Territory_Format { get { return (int)_t.GetValue(7, (object)0, false); } set  { _t.SetValue(7, value); } }
		public int Territory_Separator { get { return (int)_t.GetValue(8, (object)0, false); } set  { _t.SetValue(8, value); } }
		public string User_Defined1 { get { return (string)_t.GetValue(9, (object)string.Empty, false); } set  { _t.SetValue(9, value); } }
		public string User_Defined2 { get { return (string)_t.GetValue(10, (object)string.Empty, false); } set  { _t.SetValue(10, value); } }
		public string User_Defined3 { get { return (string)_t.GetValue(11, (object)string.Empty, false); } set  { _t.SetValue(11, value); } }
		}
		/// <summary>
		/// Returns the raw DataRow value as object, so a DBNull stored in the column comes back as
		/// is rather than through a cast. Only the four integer format and separator columns are
		/// exposed this way, and their setters still go through SetValue.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
		public TableNullableVals(SalesSetup t): base(t) { }
		public object Salesperson_Format { get { return _t.DataRow[5]; } set  { _t.SetValue(5, value); } }
		public object Salesperson_Separator { get { return _t.DataRow[6]; } set  { _t.SetValue(6, value); } }
		public object Territory_Format { get { return _t.DataRow[7]; } set  { _t.SetValue(7, value); } }
		public object Territory_Separator { get { return _t.DataRow[8]; } set  { _t.SetValue(8, value); } }
		}
	}
}
