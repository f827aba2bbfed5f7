/*
 * Maps the "SalesDocumentHold" table to a business object that keeps its values in one row of its
 * own XDataTable, with column metadata in Cols, typed access through TableVals and raw cell access
 * through TableNullableVals. Loading builds a SqlWhere from the two key columns and passes it to
 * the shared static DataConnector, which SalesDocumentHold_SqlLiteConnector supplies. The static
 * constructor creates that connector and creates it again whenever the global connection changes.
 * CreateNewTable, Clear and TableVals all rely on the same column positions 0 to 12, and user
 * columns follow from index 13. SalesDocumentHold_List loads many rows through the same connector
 * and finds already loaded rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus {
	[Serializable]
	public class SalesDocumentHold : BusinessObj
	{
		 /// <summary>
		 /// Cache for UserColumns. Null means the next read of UserColumns fetches the columns
		 /// again. The static constructor's handler sets it back to null when the global connection
		 /// changes.
		 /// </summary>
		 static Dictionary<string, BusinessColumn> _userColumns = null;

		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary on every read, keyed by each column's Name. Dictionary.Add
			/// throws if two columns share a Name.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> allCols = new Dictionary<string, BusinessColumn>();
					allCols.Add(Doc_ID.Name, Doc_ID);
					allCols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					allCols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					allCols.Add(Hold_Code.Name, Hold_Code);
					allCols.Add(Is_Deleted.Name, Is_Deleted);
					allCols.Add(User_ID.Name, User_ID);
					allCols.Add(Last_Update_On.Name, Last_Update_On);
					allCols.Add(Cant_Transfer.Name, Cant_Transfer);
					allCols.Add(Cant_Post.Name, Cant_Post);
					allCols.Add(Cant_Fulfill.Name, Cant_Fulfill);
					allCols.Add(Cant_Print.Name, Cant_Print);
					allCols.Add(Changed_On.Name, Changed_On);
					allCols.Add(Synced.Name, Synced);
					return allCols;
				}
			}
			/// <summary>
			/// Sales_Doc_Num and Hold_Code form the key. The KeyCols override returns this set, and
			/// the PK constructor, both Load overloads with two strings and Find filter on the same
			/// two columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> allCols = new Dictionary<string, BusinessColumn>();
					allCols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					allCols.Add(Hold_Code.Name, Hold_Code);
					return allCols;
				}
			}
			/// <summary>
			/// Only Sales_Doc_Num and Hold_Code pass true as the first flag after the three
			/// numbers, which matches the two columns listed in KeyColumns. The fourth argument is
			/// the name used by CreateNewTable and in the dictionary keys.
			/// </summary>
			public static BusinessColumn Doc_ID = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_DOC_ID, SqlDbType.Int, "Doc_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.Char, "Sales_Doc_Num", typeof(string), 0, 0, 21, true, false, false, false, false, null, true);
			public static BusinessColumn Hold_Code = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_HOLD_CODE, SqlDbType.Char, "Hold_Code", typeof(string), 0, 0, 15, true, false, false, false, false, null, true);
			public static BusinessColumn Is_Deleted = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_IS_DELETED, SqlDbType.Bit, "Is_Deleted", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn User_ID = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_USER_ID, SqlDbType.Char, "User_ID", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Last_Update_On = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_LAST_UPDATE_ON, SqlDbType.SmallDateTime, "Last_Update_On", typeof(DateTime), 0, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Cant_Transfer = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_CANT_TRANSFER, SqlDbType.Bit, "Cant_Transfer", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Cant_Post = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_CANT_POST, SqlDbType.Bit, "Cant_Post", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Cant_Fulfill = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_CANT_FULFILL, SqlDbType.Bit, "Cant_Fulfill", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Cant_Print = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_CANT_PRINT, SqlDbType.Bit, "Cant_Print", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Changed_On = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_CHANGED_ON, SqlDbType.DateTime, "Changed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTHOLD, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
		} // End of class Cols

		/// <summary>
		/// Runs once before first use of the type. The handler also drops the user-column cache, so
		/// the next CreateNewTable reads the columns again. It also replaces the connector, so a
		/// connector assigned through the DataConnector setter is lost at the next connection
		/// change.
		/// </summary>
		static SalesDocumentHold()
		{
			_dataConnector = new SalesDocumentHold_SqlLiteConnector();

			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new SalesDocumentHold_SqlLiteConnector();
			};
		}

		/// <summary>
		/// The row must exist and be added to the table before Clear, because Clear writes into
		/// _dataRow by index. _vals is then created on this object and OnNew runs last, after the
		/// defaults are in place.
		/// </summary>
		public SalesDocumentHold() : base(TableName) {
			XDataTable dt = _tempTable = CreateNewTable();
			_dataRow = dt.NewRow();
			dt.Rows.Add(_dataRow);

			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		[global::Android.Runtime.Preserve]
		public SalesDocumentHold(XDataRow dr) : base(TableName) {
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
		

		// PK Constructor
		public SalesDocumentHold(string String_Sales_Doc_Num, string String_Hold_Code) : this() {
			SqlWhere w = new SqlWhere();
			if(String_Sales_Doc_Num != null)
				w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			if(String_Hold_Code != null)
				w = w.And(Cols.Hold_Code, "=", String_Hold_Code);
			DataConnector.Load<SalesDocumentHold>(this, w, null);


			
		} // End of PK Constructor

		/// <summary>
		/// Fetched lazily by GetUserColumns on first read and cached in _userColumns.
		/// CreateNewTable reads it to append the extra columns.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if(_userColumns == null)
					_userColumns = GetUserColumns(typeof(SalesDocumentHold));
				return _userColumns;
			}
			set { _userColumns = value; }
		}

		static DataConnector _dataConnector;

		/// <summary>
		/// Static and shared by every SalesDocumentHold and SalesDocumentHold_List, so assigning it
		/// changes the connector for all of them.
		/// </summary>
		public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }
		public static string TableName {
			get { return "SalesDocumentHold"; }
		}


		public TableVals _vals;
		public TableVals Vals {
			get { return _vals; }
		}
		public override BusinessObjVals BindingVals {  get { return _vals; } }
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}
		public override XDataTable NewTable() {
			return CreateNewTable();
		}

		/// <summary>
		/// The order of the Add calls sets the indices that Clear and TableVals use: Doc_ID is 0
		/// and Synced is 12. User columns are appended in dictionary order from index 13, each with
		/// its own DefaultValue.
		/// </summary>
		public static XDataTable CreateNewTable() {
			XDataTable dataTable = new XDataTable(TableName);
			dataTable.Columns.Add("Doc_ID", typeof(int)).DefaultValue = 0;
			dataTable.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			dataTable.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = string.Empty;
			dataTable.Columns.Add("Hold_Code", typeof(string)).DefaultValue = string.Empty;
			dataTable.Columns.Add("Is_Deleted", typeof(bool)).DefaultValue = false;
			dataTable.Columns.Add("User_ID", typeof(string)).DefaultValue = string.Empty;
			// 1 January 1900 is the empty date used here, in Clear and in the DateTime getters of
			// TableVals.
			dataTable.Columns.Add("Last_Update_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dataTable.Columns.Add("Cant_Transfer", typeof(bool)).DefaultValue = false;
			dataTable.Columns.Add("Cant_Post", typeof(bool)).DefaultValue = false;
			dataTable.Columns.Add("Cant_Fulfill", typeof(bool)).DefaultValue = false;
			dataTable.Columns.Add("Cant_Print", typeof(bool)).DefaultValue = false;
			dataTable.Columns.Add("Changed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dataTable.Columns.Add("Synced", typeof(bool)).DefaultValue = false;

			foreach(UserColumn fc in SalesDocumentHold.UserColumns.Values) {
				dataTable.Columns.Add(fc.Name, fc.ColumnType).DefaultValue = fc.DefaultValue;
			}
			return dataTable;
		}

		public TableVals NewTableVals() {
			return new TableVals(this);
		}

		/// <summary>
		/// Writes by position, so the values must follow the column order in CreateNewTable. It
		/// runs on the row given by either constructor; the row-wrapping constructor does not call
		/// it.
		/// </summary>
		public override void Clear() {
			_dataRow[0] = 0;	// objDoc_ID
			_dataRow[1] = string.Empty;	// objSales_Doc_Type
			_dataRow[2] = string.Empty;	// objSales_Doc_Num
			_dataRow[3] = string.Empty;	// objHold_Code
			_dataRow[4] = false;	// objIs_Deleted
			_dataRow[5] = string.Empty;	// objUser_ID
			_dataRow[6] = DateTime.Parse("1900/1/1");	// objLast_Update_On
			_dataRow[7] = false;	// objCant_Transfer
			_dataRow[8] = false;	// objCant_Post
			_dataRow[9] = false;	// objCant_Fulfill
			_dataRow[10] = false;	// objCant_Print
			_dataRow[11] = DateTime.Parse("1900/1/1");	// objChanged_On
			_dataRow[12] = false;	// objSynced
			// Starts at 13, the first index after the fixed columns, so only user columns take
			// their per-column DefaultValue.
			for(int i = 13; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;

			base.Clear();
		}
		/// <summary>
		/// Produces the row state, a comma, then the key filter text. For example, if RowState
		/// reads "Added", the result is "Added," followed by the text of the Sales_Doc_Num and
		/// Hold_Code filter.
		/// </summary>
		public override string ToString() {
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			w = w.And(Cols.Hold_Code, "=", Vals.Hold_Code);
			return string.Format("{0},{1}", RowState, w);
		}

		public override void Save() {
			base.Save(DataConnector);
		}

		/// <summary>
		/// Passes an empty SqlWhere, so no key condition is applied.
		/// </summary>
		public override bool Load() {
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<SalesDocumentHold>(this, w, null);
		}

		public override bool Load(SqlWhere w) {
			return DataConnector.Load<SalesDocumentHold>(this, w, null);
		}

		/// <summary>
		/// Uses the same null rule as the PK constructor, but returns the connector's success flag
		/// instead of discarding it.
		/// </summary>
		public bool Load(string String_Sales_Doc_Num, string String_Hold_Code) {
			SqlWhere w = new SqlWhere();
			if(String_Sales_Doc_Num != null)
				w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			if(String_Hold_Code != null)
				w = w.And(Cols.Hold_Code, "=", String_Hold_Code);
			return DataConnector.Load<SalesDocumentHold>(this, w, null);
			
		} // End of PK Load




		/// <summary>
		/// Each property reads and writes the column at its fixed index through the owning object.
		/// Getters pass the column's default value to GetValue, so they return the same values that
		/// Clear writes.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(SalesDocumentHold t) : base(t) {}


			public int Doc_ID
			{
				get { return (int)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}
			public string Sales_Doc_Type
			{
				get { return (string)_t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}
			public string Sales_Doc_Num
			{
				get { return (string)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}
			public string Hold_Code
			{
				get { return (string)_t.GetValue(3, string.Empty, false); }
				set { _t.SetValue(3, value); }
			}
			public bool Is_Deleted
			{
				get { return (bool)_t.GetValue(4, false, false); }
				set { _t.SetValue(4, value); }
			}
			public string User_ID
			{
				get { return (string)_t.GetValue(5, string.Empty, false); }
				set { _t.SetValue(5, value); }
			}
			public DateTime Last_Update_On
			{
				get { return (DateTime)_t.GetValue(6, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(6, value); }
			}
			public bool Cant_Transfer
			{
				get { return (bool)_t.GetValue(7, false, false); }
				set { _t.SetValue(7, value); }
			}
			public bool Cant_Post
			{
				get { return (bool)_t.GetValue(8, false, false); }
				set { _t.SetValue(8, value); }
			}
			public bool Cant_Fulfill
			{
				get { return (bool)_t.GetValue(9, false, false); }
				set { _t.SetValue(9, value); }
			}
			public bool Cant_Print
			{
				get { return (bool)_t.GetValue(10, false, false); }
				set { _t.SetValue(10, value); }
			}
			public DateTime Changed_On
			{
				get { return (DateTime)_t.GetValue(11, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(11, value); }
			}
			public bool Synced
			{
				get { return (bool)_t.GetValue(12, false, false); }
				set { _t.SetValue(12, value); }
			}


		} // End of Vals class

		/// <summary>
		/// Getters return the raw DataRow cell with no fallback or cast, so a caller sees exactly
		/// what the row holds. There are no members for indices 2, 3 and 5 (Sales_Doc_Num,
		/// Hold_Code and User_ID).
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SalesDocumentHold t) : base(t) {}


			public object Doc_ID
			{
				get { return _t.DataRow[0]; }
				set { _t.SetValue(0, value); }
			}
			public object Sales_Doc_Type
			{
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
			public object Is_Deleted
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}
			public object Last_Update_On
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}
			public object Cant_Transfer
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}
			public object Cant_Post
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}
			public object Cant_Fulfill
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}
			public object Cant_Print
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}
			public object Changed_On
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}
			public object Synced
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}


		} // End of TableNullableVals class


	} // End of BusinessObj class

	public class SalesDocumentHold_List : BusinessObjList<SalesDocumentHold>
	{
		/// <summary>
		/// Creates an empty list; rows appear only after one of the Load methods runs.
		/// </summary>
		public SalesDocumentHold_List() : base() {}

		
		/// <summary>
		/// Builds the filter with the same null rule as the single-object PK constructor and loads
		/// every matching row into this list. The row count returned by the connector is ignored.
		/// </summary>
		public SalesDocumentHold_List(string String_Sales_Doc_Num, string String_Hold_Code) {
			SqlWhere w = new SqlWhere();
			if(String_Sales_Doc_Num != null)
				w = w.And(SalesDocumentHold.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			if(String_Hold_Code != null)
				w = w.And(SalesDocumentHold.Cols.Hold_Code, "=", String_Hold_Code);
			SalesDocumentHold.DataConnector.Load<SalesDocumentHold>(this, w);
			
		}

		/// <summary>
		/// Calls the list's Load override with null for columns.
		/// </summary>
		public SalesDocumentHold_List(SqlWhere w)
		{
			this.Load(w, null);
		}

		/// <summary>
		/// Passes an empty SqlWhere to the connector, then returns the count it gives back.
		/// </summary>
		public override int Load() {
			SqlWhere w = new SqlWhere();
			return SalesDocumentHold.DataConnector.Load<SalesDocumentHold>(this, w);
		}

		/// <summary>
		/// Passes columns, null by default, to the connector together with the filter.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null) {
			return SalesDocumentHold.DataConnector.Load<SalesDocumentHold>(this, w, columns);
		}

		/// <summary>
		/// Passes the handler and invokeProvider straight to the connector, and the connector
		/// decides when and how the handler is called.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) {
			SalesDocumentHold.DataConnector.LoadAsync<SalesDocumentHold>(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Uses the same null rule as the constructor with two strings, but returns the connector's
		/// count.
		/// </summary>
		public int Load(string String_Sales_Doc_Num, string String_Hold_Code) {
			SqlWhere w = new SqlWhere();
			if(String_Sales_Doc_Num != null)
				w = w.And(SalesDocumentHold.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			if(String_Hold_Code != null)
				w = w.And(SalesDocumentHold.Cols.Hold_Code, "=", String_Hold_Code);
			return SalesDocumentHold.DataConnector.Load<SalesDocumentHold>(this, w);
			
		} // End of PK Load

		/// <summary>
		/// Searches only rows already in DataTable, using the SqlWhere text as a DataTable.Select
		/// filter; the database is not queried. Returns the object linked to the first matching
		/// row, or null if no row matches.
		/// </summary>
		public SalesDocumentHold Find(string String_Sales_Doc_Num, string String_Hold_Code) {
			SqlWhere w = new SqlWhere();
			if(String_Sales_Doc_Num != null)
				w = w.And(SalesDocumentHold.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			if(String_Hold_Code != null)
				w = w.And(SalesDocumentHold.Cols.Hold_Code, "=", String_Hold_Code);
			DataRow[] dr = DataTable.Select(w.ToString());
			if(dr.Length == 0)
				return null;
			return (dr[0] as XDataRow).BusinessObj as SalesDocumentHold;
		}
		/// <summary>
		/// Works like the key overload but takes a ready-made filter, so its text must be valid for
		/// DataTable.Select.
		/// </summary>
		public SalesDocumentHold Find(SqlWhere w) {
			DataRow[] dr = DataTable.Select(w.ToString());
			if(dr.Length == 0)
				return null;
			return (dr[0] as XDataRow).BusinessObj as SalesDocumentHold;
		}
	} // End of BusinessObjList class



	/// <summary>
	/// Ties the generic SQLite connector to this type and its table name. The static constructor of
	/// SalesDocumentHold creates an instance of it.
	/// </summary>
	public class SalesDocumentHold_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<SalesDocumentHold>
	{
		public SalesDocumentHold_SqlLiteConnector()
			: base(typeof(SalesDocumentHold), SalesDocumentHold.TableName)
		{
		}
	}



} // End of Namespace
