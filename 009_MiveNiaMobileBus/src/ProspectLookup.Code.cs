/*
 * Maps one row of the ProspectLookup table to a business object. Each instance owns a single
 * XDataRow in an XDataTable whose first twenty columns are fixed and whose later columns come from
 * user-defined columns. Loading and saving go through one static DataConnector shared by all
 * instances. The static constructor creates that connector and replaces it, and clears the cached
 * user columns, whenever the global connection changes. Values are read and written by column
 * position: TableVals gives defaults in place of database nulls, TableNullableVals gives the raw
 * cell. The table builder, Clear and both accessor classes must therefore keep the same column
 * order.
 */
namespace MiveNia.Mobile.Bus
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlTypes;
	
	using MiveNia.Data.Ares.Data;

	/// <summary>
	/// Business object for a single prospect lookup record; it also satisfies Bus.Misc.IProspect
	/// through ProspectId.
	/// </summary>
	[Serializable]
	public class ProspectLookup : BusinessObj, Bus.Misc.IProspect
	{
		/// <summary>
		/// Cache of user-defined columns for this type; null means not yet fetched, and the
		/// connection-change handler sets it back to null so the next UserColumns read fetches them
		/// again.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// Connector used by Save and by every Load overload of every instance; because it is
		/// static, replacing it affects all ProspectLookup objects at once.
		/// </summary>
		private static DataConnector _dataConnector = null;
		
		/// <summary>
		/// Runs once before the type is first used, creating the default SQLite connector and
		/// attaching the global connection handler.
		/// </summary>
		static ProspectLookup()
		{
			 _dataConnector = new ProspectLookup_SqlLiteConnector();

			// The handler is attached once and never detached. On each connection change it drops
			// the cached user columns and builds a fresh connector, so a connector assigned
			// through the DataConnector setter is replaced at that point.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new ProspectLookup_SqlLiteConnector();
			};
		}
		
		/// <summary>
		/// Constructor, creates a new record with default values
		/// </summary>
		public ProspectLookup() : base(TableName)
		{
			// Order matters: the table, with fixed and user columns, must exist before a row can
			// be made from it, and Clear writes into that row by index and reads its table's
			// column count.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			this.Clear();
			// _vals is created once the row holds defaults, and OnNew runs last, on a fully
			// initialised object.
			_vals = NewTableVals();
			OnNew();
		}
		
		/// <summary>
		/// Creates a ProspectLookup with the values of XDataRow dr
		/// </summary>
		/// <param name="dr">XDataRow to use values from</param>
		[Android.Runtime.PreserveAttribute]
		public ProspectLookup(XDataRow dr) : base(TableName)
		{
			// Wraps an existing row instead of creating one; its values are kept as they are,
			// since neither Clear nor OnNew is called. If the row's table is not an XDataTable,
			// the cast leaves _tempTable null.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Back-reference so code holding the row can reach this business object.
			_dataRow.BusinessObj = this;

			_vals = NewTableVals();
		}
		
		/// <summary>
		/// Creates ProspectLookup and loads record that matches the given arguments
		/// </summary>
		public ProspectLookup(Int32? Int32_Prospect_ID) : this()
		{
			// A null argument adds no condition, so Load gets an empty filter. A value gives one
			// equality test, for example 42 becomes Prospect_ID = 42 on the key column.
			SqlWhere where = new SqlWhere();
			if (Int32_Prospect_ID != null)
				where = where.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
			
			// Load's bool result is discarded, so the constructor gives callers no sign of whether
			// a record matched.
			DataConnector.Load<ProspectLookup>(this, where, null);
		}
		
		/// <summary>
		/// Command Columns that can be dynamically added.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			// Fetched on first read and then cached. CreateNewTable reads this, so the user
			// columns present when the cache fills fix the shape of every table built until the
			// cache is reset or reassigned.
			get { return _userColumns ?? (_userColumns = BusinessObj.GetUserColumns(typeof(ProspectLookup))); }
			set { _userColumns = value; }
		}
		
		/// <summary>
		/// Static and shared by all instances; Save and every Load overload go through it.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		
		/// <summary>
		/// Hides the base TableName with the fixed name passed to the base constructor, used by
		/// CreateNewTable and stored in every Cols entry.
		/// </summary>
		public new static string TableName
		{
			get { return "ProspectLookup"; }
		}
		
		/// <summary>
		/// Positional accessor over _dataRow; every constructor assigns it through NewTableVals, so
		/// it is not null after construction.
		/// </summary>
		public TableVals _vals;

		/// <summary>
		/// Value Accessor Class
		/// Original Values are returned - No dirty values are returned.
		/// NULL DB Vals will be returned as their Default Values, no Errors.
		/// </summary>
		public TableVals Vals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Returns the same TableVals object as Vals, so base-class binding and direct Vals access
		/// read and write the same row.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Cols.AllColumns builds a new dictionary on each read. It holds only the twenty fixed
		/// columns and no user columns.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols 
		{
			get { return Cols.AllColumns; }
		}

		/// <summary>
		/// BusinessCols that make up Primary Key in dictionary order
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols 
		{
			// The key consists of Prospect_ID alone.
			get { return Cols.KeyColumns; }
		}

		/// <summary>
		/// Creates a new empty table with user columns
		/// </summary>
		public override XDataTable NewTable()
		{
			// Delegates to the static builder so instance and static callers get the same table
			// shape.
			return CreateNewTable();
		}
		
		public new static XDataTable CreateNewTable()
		{
			// Columns are added in a fixed order. Indices 0 to 19 here must match the indices used
			// in Clear, TableVals and TableNullableVals, so inserting or reordering a column means
			// renumbering all of them.
			XDataTable table = new XDataTable(TableName);
			// Prospect_ID defaults to 0, which is also the key that Load() filters on for a new,
			// unloaded record.
			table.Columns.Add("Prospect_ID", typeof(Int32)).DefaultValue = (Int32)0;
			table.Columns.Add("Prospect_Number", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Prospect_Name", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Prospect_Source_ID", typeof(Int32)).DefaultValue = (Int32)0;
			table.Columns.Add("Sales_Person_ID", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Website", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Prospect_Class_ID", typeof(Int32)).DefaultValue = (Int32)0;
			table.Columns.Add("Historical", typeof(Boolean)).DefaultValue = (Boolean)false;
			table.Columns.Add("Customer_Num", typeof(String)).DefaultValue = String.Empty;
			// Dates default to 1 January 1900 rather than null, the same value that Clear writes
			// and that the TableVals date getters fall back to.
			table.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("Created_By", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("Updated_By", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Sales_Territory", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Primary_Ship_To", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Primary_Bill_To", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Statement_To", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Primary_Address", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Sales_Person_First_Name", typeof(String)).DefaultValue = String.Empty;
			table.Columns.Add("Sales_Person_Last_Name", typeof(String)).DefaultValue = String.Empty;
			
			// User columns are appended after the fixed twenty, so they start at index 20 and
			// never shift the fixed indices. Reading UserColumns here triggers its fetch if the
			// cache is empty.
			foreach (UserColumn uc in UserColumns.Values)
				table.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
				
			return table;
		}

		/// <summary>
		/// Create a new TableVals instance
		/// </summary>
		public TableVals NewTableVals()
		{
			// Each call returns a new accessor bound to this object; the constructors keep one in
			// _vals.
			return new TableVals(this);
		}

		/// <summary>
		/// Resets all column data to default values.
		/// </summary>
		public override void Clear()
		{
			// Writes, by position, the same defaults that CreateNewTable assigns to the fixed
			// columns.
			_dataRow[0] = (Int32)0;
			_dataRow[1] = String.Empty;
			_dataRow[2] = String.Empty;
			_dataRow[3] = (Int32)0;
			_dataRow[4] = String.Empty;
			_dataRow[5] = String.Empty;
			_dataRow[6] = (Int32)0;
			_dataRow[7] = (Boolean)false;
			_dataRow[8] = String.Empty;
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = String.Empty;
			_dataRow[11] = DateTime.Parse("1900/1/1");
			_dataRow[12] = String.Empty;
			_dataRow[13] = String.Empty;
			_dataRow[14] = String.Empty;
			_dataRow[15] = String.Empty;
			_dataRow[16] = String.Empty;
			_dataRow[17] = String.Empty;
			_dataRow[18] = String.Empty;
			_dataRow[19] = String.Empty;
			// User columns are reset to their table defaults. For example, with two user columns
			// Columns.Count is 22, so indices 20 and 21 are set; with none, Count is 20 and the
			// loop body never runs.
			for (int i = 20; i < _dataRow.Table.Columns.Count; i++) _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			// The base Clear runs last, after the row already holds defaults.
			base.Clear();
		}

		/// <summary>
		/// Creates a string which contains info to identify this ProspectLookup
		/// </summary>
		public override string ToString()
		{
			// The text is the RowState, a comma, then the string form of a filter on this record's
			// current Prospect_ID, built the same way Load() builds its filter.
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.Prospect_ID, "=", Vals.Prospect_ID);
			
			return String.Format("{0},{1}", RowState, where);
		}

		/// <summary>
		/// Saves all data using the static DataConnector and a default Transaction.
		/// </summary>
		public override void Save()
		{
			// Passes the static connector to the base Save, which does the work.
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads this instance from the data base using static DataConnector
		/// </summary>
		public override bool Load()
		{
			// The filter is built from this record's current Prospect_ID key value.
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.Prospect_ID, "=", Vals.Prospect_ID);
			
			// On a new record from the default constructor Prospect_ID is 0, so this looks for key
			// 0.
			return DataConnector.Load<ProspectLookup>(this, where, null);
		}
		
		/// <summary>
		/// Loads this instance from the data base using static DataConnector
		/// </summary>
		/// <param name="w">SqlWhere object that filters the results</param>
		public override bool Load(SqlWhere w)
		{
			// The caller's filter is passed on as given; the current key value is not added to it.
			return DataConnector.Load<ProspectLookup>(this, w, null);
		}

		/// <summary>
		/// Loads this instance from the data base using static DataConnector
		/// </summary>
		public bool Load(Int32? Int32_Prospect_ID)
		{
			// Same rule as the ID constructor: null gives an empty filter and a value gives
			// Prospect_ID = value. Unlike the constructor, the Load result is returned to the
			// caller.
			SqlWhere where = new SqlWhere();
			if (Int32_Prospect_ID != null)
				where = where.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
			
			return DataConnector.Load<ProspectLookup>(this, where, null);
		}
		
		

		
		/// <summary>
		/// Reads the key through Vals, so a database null reads as 0.
		/// </summary>
		public int ProspectId
		{
			get { return Vals.Prospect_ID; }
		}
	

		/// <summary>
		/// Static column metadata for this table. The BusinessColumn fields are static initialisers
		/// that use the outer TableName; AllColumns and KeyColumns read those fields on each call.
		/// </summary>
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// Keys are each column's Name, and Dictionary.Add throws on a duplicate key,
					// so every column must keep a distinct name. The Add order matches the column
					// order of CreateNewTable.
					var cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Prospect_ID.Name, Prospect_ID);
					cols.Add(Prospect_Number.Name, Prospect_Number);
					cols.Add(Prospect_Name.Name, Prospect_Name);
					cols.Add(Prospect_Source_ID.Name, Prospect_Source_ID);
					cols.Add(Sales_Person_ID.Name, Sales_Person_ID);
					cols.Add(Website.Name, Website);
					cols.Add(Prospect_Class_ID.Name, Prospect_Class_ID);
					cols.Add(Historical.Name, Historical);
					cols.Add(Customer_Num.Name, Customer_Num);
					cols.Add(Created_On.Name, Created_On);
					cols.Add(Created_By.Name, Created_By);
					cols.Add(Updated_On.Name, Updated_On);
					cols.Add(Updated_By.Name, Updated_By);
					cols.Add(Sales_Territory.Name, Sales_Territory);
					cols.Add(Primary_Ship_To.Name, Primary_Ship_To);
					cols.Add(Primary_Bill_To.Name, Primary_Bill_To);
					cols.Add(Statement_To.Name, Statement_To);
					cols.Add(Primary_Address.Name, Primary_Address);
					cols.Add(Sales_Person_First_Name.Name, Sales_Person_First_Name);
					cols.Add(Sales_Person_Last_Name.Name, Sales_Person_Last_Name);
					return cols;
				}
			}

			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					// A single-entry dictionary, so KeyCols gives Prospect_ID as the whole key.
					var cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Prospect_ID.Name, Prospect_ID);
					return cols;
				}
			}
			/// <summary>
			/// Each entry takes the table name, localised table and column captions from
			/// ResourceStrings, the SQL type, the column name and its .NET type, then numeric and
			/// flag arguments for BusinessColumn. Prospect_ID is the only entry whose tenth
			/// argument is true.
			/// </summary>
			public static BusinessColumn Prospect_ID = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PROSPECT_ID, SqlDbType.Int, "Prospect_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Number = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PROSPECT_NUMBER, SqlDbType.VarChar, "Prospect_Number", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Name = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PROSPECT_NAME, SqlDbType.VarChar, "Prospect_Name", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Source_ID = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PROSPECT_SOURCE_ID, SqlDbType.Int, "Prospect_Source_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.VarChar, "Sales_Person_ID", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Website = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_WEBSITE, SqlDbType.VarChar, "Website", typeof(String), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Class_ID = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PROSPECT_CLASS_ID, SqlDbType.Int, "Prospect_Class_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Historical = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_HISTORICAL, SqlDbType.Bit, "Historical", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Customer_Num = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.VarChar, "Customer_Num", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Created_By = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CREATED_BY, SqlDbType.VarChar, "Created_By", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_On = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_By = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UPDATED_BY, SqlDbType.VarChar, "Updated_By", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Territory = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_TERRITORY, SqlDbType.VarChar, "Sales_Territory", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			/// <summary>
			/// The four address columns use NVarChar, while the name columns below use Char; all
			/// are held as String in the XDataTable.
			/// </summary>
			public static BusinessColumn Primary_Ship_To = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PRIMARY_SHIP_TO, SqlDbType.NVarChar, "Primary_Ship_To", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PRIMARY_BILL_TO, SqlDbType.NVarChar, "Primary_Bill_To", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Statement_To = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_STATEMENT_TO, SqlDbType.NVarChar, "Statement_To", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Address = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PRIMARY_ADDRESS, SqlDbType.NVarChar, "Primary_Address", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_First_Name = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_PERSON_FIRST_NAME, SqlDbType.Char, "Sales_Person_First_Name", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_Last_Name = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PROSPECTLOOKUP, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_PERSON_LAST_NAME, SqlDbType.Char, "Sales_Person_Last_Name", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
		}
		
		/// <summary>
		/// Typed accessor: each property reads or writes a fixed column index through the owner's
		/// GetValue and SetValue and casts to the column's .NET type. Each index must match the
		/// column's position in CreateNewTable.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(ProspectLookup t): base(t) {}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public Int32 Prospect_ID
			{
				// GetValue receives the type's default, 0 here, as the fallback that the summary
				// says replaces a database null. The cast expects GetValue to return an Int32 for
				// this column.
				get { return (Int32)_t.GetValue(0, (Int32)0, false); }
				set { _t.SetValue(0, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Prospect_Number
			{
				get { return (String)_t.GetValue(1, (String)String.Empty, false); }
				set { _t.SetValue(1, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Prospect_Name
			{
				get { return (String)_t.GetValue(2, (String)String.Empty, false); }
				set { _t.SetValue(2, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public Int32 Prospect_Source_ID
			{
				get { return (Int32)_t.GetValue(3, (Int32)0, false); }
				set { _t.SetValue(3, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Sales_Person_ID
			{
				get { return (String)_t.GetValue(4, (String)String.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Website
			{
				get { return (String)_t.GetValue(5, (String)String.Empty, false); }
				set { _t.SetValue(5, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public Int32 Prospect_Class_ID
			{
				get { return (Int32)_t.GetValue(6, (Int32)0, false); }
				set { _t.SetValue(6, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public Boolean Historical
			{
				get { return (Boolean)_t.GetValue(7, (Boolean)false, false); }
				set { _t.SetValue(7, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Customer_Num
			{
				get { return (String)_t.GetValue(8, (String)String.Empty, false); }
				set { _t.SetValue(8, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public DateTime Created_On
			{
				// The 1900 fallback date is parsed again on each read.
				get { return (DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(9, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Created_By
			{
				get { return (String)_t.GetValue(10, (String)String.Empty, false); }
				set { _t.SetValue(10, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public DateTime Updated_On
			{
				get { return (DateTime)_t.GetValue(11, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(11, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Updated_By
			{
				get { return (String)_t.GetValue(12, (String)String.Empty, false); }
				set { _t.SetValue(12, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Sales_Territory
			{
				get { return (String)_t.GetValue(13, (String)String.Empty, false); }
				set { _t.SetValue(13, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Primary_Ship_To
			{
				get { return (String)_t.GetValue(14, (String)String.Empty, false); }
				set { _t.SetValue(14, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Primary_Bill_To
			{
				get { return (String)_t.GetValue(15, (String)String.Empty, false); }
				set { _t.SetValue(15, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Statement_To
			{
				get { return (String)_t.GetValue(16, (String)String.Empty, false); }
				set { _t.SetValue(16, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Primary_Address
			{
				get { return (String)_t.GetValue(17, (String)String.Empty, false); }
				set { _t.SetValue(17, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Sales_Person_First_Name
			{
				get { return (String)_t.GetValue(18, (String)String.Empty, false); }
				set { _t.SetValue(18, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null - Default Value]
			/// </summary>
			public String Sales_Person_Last_Name
			{
				get { return (String)_t.GetValue(19, (String)String.Empty, false); }
				set { _t.SetValue(19, value); }
			}
			
		}
		
		/// <summary>
		/// Untyped accessor whose getters return the raw cell, which can be DBNull.Value, instead
		/// of a default. It covers the string, Boolean and DateTime columns; the three Int32
		/// columns are read through TableVals.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(ProspectLookup t): base(t) {}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Prospect_Number
			{
				// Reads bypass GetValue and index the row directly, while writes still go through
				// SetValue, just as in TableVals.
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Prospect_Name
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Sales_Person_ID
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Website
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Historical
			{
				// Returns a boxed Boolean or DBNull.Value, so callers must test the value before
				// unboxing it.
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Customer_Num
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Created_On
			{
				// Can return DBNull.Value where TableVals would give the 1900 default.
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Created_By
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Updated_On
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Updated_By
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Sales_Territory
			{
				get { return _t.DataRow[13]; }
				set { _t.SetValue(13, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Primary_Ship_To
			{
				get { return _t.DataRow[14]; }
				set { _t.SetValue(14, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Primary_Bill_To
			{
				get { return _t.DataRow[15]; }
				set { _t.SetValue(15, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Statement_To
			{
				get { return _t.DataRow[16]; }
				set { _t.SetValue(16, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Primary_Address
			{
				get { return _t.DataRow[17]; }
				set { _t.SetValue(17, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Sales_Person_First_Name
			{
				get { return _t.DataRow[18]; }
				set { _t.SetValue(18, value); }
			}
			
			/// <summary>
			/// Original Vaules,[DB Null = DBNull.Value]
			/// </summary>
			public object Sales_Person_Last_Name
			{
				// Index 19 is the last fixed column; user columns from index 20 onward have no
				// property in either accessor class.
				get { return _t.DataRow[19]; }
				set { _t.SetValue(19, value); }
			}
			
		}
	}
}
