/*
 * Maps one Prospect record onto a single row of an in-memory XDataTable and exposes its columns as
 * typed properties. Column metadata sits in the static Cols class, the table schema comes from
 * CreateNewTable, and TableVals reads and writes row cells by fixed ordinal. Loading and saving go
 * through one static DataConnector shared by every Prospect, which the static constructor rebuilds
 * whenever the global connection changes, along with the cached user-defined columns. The
 * IProspect members attach bill-to and ship-to CRMContact objects, either from a selected contact
 * or from XML.
 */
namespace MiveNia.Mobile.Bus
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using MiveNia.Data.Ares.Data;
	using MiveNia.Mobile.Bus.Misc;
	using Android.Runtime;
	using MiveNia.Mobile.Localization.Device.PCL;
    
	/// <summary>
	/// Business Object for table: Prospect.
	/// </summary>
	[Serializable]
	public class Prospect : BusinessObj, IProspect
	{
		/// <summary>
		/// Static column descriptors for the 22 fixed columns. Their order matches the ordinals 0
		/// to 21 used by TableVals, TableNullableVals, CreateNewTable and Clear, so a column added
		/// or moved here must be changed in all of those places.
		/// </summary>
		public class Cols {
			public static BusinessColumn Prospect_ID = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PROSPECT_ID, System.Data.SqlDbType.Int, "Prospect_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Number = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PROSPECT_NUMBER, System.Data.SqlDbType.NVarChar, "Prospect_Number", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Name = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PROSPECT_NAME, System.Data.SqlDbType.NVarChar, "Prospect_Name", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Source_ID = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PROSPECT_SOURCE_ID, System.Data.SqlDbType.Int, "Prospect_Source_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_SALES_PERSON_ID, System.Data.SqlDbType.NVarChar, "Sales_Person_ID", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Website = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_WEBSITE, System.Data.SqlDbType.NVarChar, "Website", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Class_ID = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PROSPECT_CLASS_ID, System.Data.SqlDbType.Int, "Prospect_Class_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Historical = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_HISTORICAL, System.Data.SqlDbType.Bit, "Historical", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Customer_Num = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_CUSTOMER_NUM, System.Data.SqlDbType.NVarChar, "Customer_Num", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_CREATED_ON, System.Data.SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Created_By = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_CREATED_BY, System.Data.SqlDbType.NVarChar, "Created_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_On = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_UPDATED_ON, System.Data.SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_By = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_UPDATED_BY, System.Data.SqlDbType.NVarChar, "Updated_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Territory = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_SALES_TERRITORY, System.Data.SqlDbType.NVarChar, "Sales_Territory", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PRIMARY_SHIP_TO, System.Data.SqlDbType.Text, "Primary_Ship_To", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PRIMARY_BILL_TO, System.Data.SqlDbType.Text, "Primary_Bill_To", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Statement_To = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_STATEMENT_TO, System.Data.SqlDbType.Text, "Statement_To", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Address = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PRIMARY_ADDRESS, System.Data.SqlDbType.Text, "Primary_Address", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Source = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PROSPECT_SOURCE, System.Data.SqlDbType.NVarChar, "Prospect_Source", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Class = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_PROSPECT_CLASS, System.Data.SqlDbType.NVarChar, "Prospect_Class", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_SYNCED, System.Data.SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Last_Sync_Attempt_Time = new BusinessColumn("Prospect", ResourceStrings.TBL_PROSPECT, ResourceStrings.COL_LAST_SYNC_ATTEMPT_TIME, System.Data.SqlDbType.DateTime, "Last_Sync_Attempt_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			/// <summary>
			/// Builds a new dictionary on every read, keyed by each descriptor's Name, so callers
			/// never share one instance. Dictionary.Add throws ArgumentException if two descriptors
			/// have the same Name. User-defined columns are not included here.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> AllColumns {
				get {
					Dictionary<string, BusinessColumn> columns = new Dictionary<string, BusinessColumn>();
					columns.Add(Prospect_ID.Name,Prospect_ID);
					columns.Add(Prospect_Number.Name,Prospect_Number);
					columns.Add(Prospect_Name.Name,Prospect_Name);
					columns.Add(Prospect_Source_ID.Name,Prospect_Source_ID);
					columns.Add(Sales_Person_ID.Name,Sales_Person_ID);
					columns.Add(Website.Name,Website);
					columns.Add(Prospect_Class_ID.Name,Prospect_Class_ID);
					columns.Add(Historical.Name,Historical);
					columns.Add(Customer_Num.Name,Customer_Num);
					columns.Add(Created_On.Name,Created_On);
					columns.Add(Created_By.Name,Created_By);
					columns.Add(Updated_On.Name,Updated_On);
					columns.Add(Updated_By.Name,Updated_By);
					columns.Add(Sales_Territory.Name,Sales_Territory);
					columns.Add(Primary_Ship_To.Name,Primary_Ship_To);
					columns.Add(Primary_Bill_To.Name,Primary_Bill_To);
					columns.Add(Statement_To.Name,Statement_To);
					columns.Add(Primary_Address.Name,Primary_Address);
					columns.Add(Prospect_Source.Name,Prospect_Source);
					columns.Add(Prospect_Class.Name,Prospect_Class);
					columns.Add(Synced.Name,Synced);
					columns.Add(Last_Sync_Attempt_Time.Name,Last_Sync_Attempt_Time);				
					return columns;
				}
			}
			
			/// <summary>
			/// Holds only Prospect_ID, the same column that Load and ToString filter on and that
			/// IdentityColumn returns. A new dictionary is built on each read.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> KeyColumns {
				get {
					Dictionary<string, BusinessColumn> columns = new Dictionary<string, BusinessColumn>();
					columns.Add(Prospect_ID.Name,Prospect_ID);
					return columns;
				}
			}
			
		}
		
		/// <summary>
		/// _dataRow must be set and added to its table before Clear, because Clear writes to it by
		/// ordinal. _vals is created after the row exists, and OnNew runs last on a fully cleared
		/// object.
		/// </summary>
		public Prospect() : base("Prospect") {
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			this.OnNew();
		}

		/// <summary>
		/// Wraps a row that already exists, such as one produced by a load. Clear and OnNew are not
		/// called here, so the row's current values stay as they are. Setting BusinessObj links the
		/// row back to this wrapper. Preserve keeps the constructor from being removed by the
		/// Android linker.
		/// </summary>
		[Preserve]
		public Prospect(XDataRow dr) : base("Prospect") {
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Both fields are static and shared by every Prospect. The static constructor and its
		/// connection-changed handler reset them.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		static DataConnector _dataConnector;

		/// <summary>
		/// Chains to the default constructor, so the row is cleared before loading. A null id adds
		/// no condition, and Load gets an empty filter. The bool that Load returns is discarded, so
		/// the constructor cannot tell the caller whether a row matched; use Load(int?) when that
		/// result matters.
		/// </summary>
		public Prospect(int? Int32_Prospect_ID) : this() {
			SqlWhere w = new SqlWhere();
			if (Int32_Prospect_ID.HasValue) {
				w = w.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
			}
			DataConnector.Load<Prospect>(this, w, null);
		}

		/// <summary>
		/// Read lazily on first access, and again after the connection-changed handler sets the
		/// cache back to null. The setter replaces the cache for all instances, which changes the
		/// schema that later CreateNewTable calls produce.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns { 
			get {
				if (_userColumns == null)
					_userColumns = GetUserColumns(typeof(Prospect));
				return _userColumns;
			}
			set { _userColumns = value; }
		}

		/// <summary>
		/// A connector assigned through this setter applies to every Prospect, but it is replaced
		/// by a new Prospect_SqlLiteConnector the next time GlobalConnectionChanged fires.
		/// </summary>
		public static DataConnector DataConnector { 
			get { return _dataConnector; } 
			set { _dataConnector = value; }
		}
		
		/// <summary>
		/// Runs once per type, so the handler is subscribed only once. On each connection change it
		/// drops the user-column cache and creates a fresh connector, so the next table built
		/// reloads the schema for the new connection.
		/// </summary>
		static Prospect() {
			_dataConnector = new Prospect_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e) {
				_userColumns = null;
				_dataConnector = new Prospect_SqlLiteConnector();
			};
		}
		
		public static string TableName { get { return "Prospect"; } }

		/// <summary>
		/// Typed view over the bound row. Each getter passes an ordinal and a fallback value to
		/// GetValue, and each setter writes through SetValue at the same ordinal. The fallbacks
		/// equal the column defaults set in CreateNewTable and Clear.
		/// </summary>
		public class TableVals : BusinessObjVals {
			public TableVals(Prospect t):base(t) {
			}

			/// <summary>
			/// Ordinal 0, fallback 0. A freshly constructed Prospect therefore reports 0 here until
			/// a load or an assignment changes it.
			/// </summary>
			public int Prospect_ID { 
				get { return (int)_t.GetValue(0, 0); }
				set { _t.SetValue(0, value); }
			}
			public string Prospect_Number { 
				get { return (string)_t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value); }
			}
			public string Prospect_Name { 
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}
			public int Prospect_Source_ID { 
				get { return (int)_t.GetValue(3, 0); }
				set { _t.SetValue(3, value); }
			}
			public string Sales_Person_ID { 
				get { return (string)_t.GetValue(4, string.Empty); }
				set { _t.SetValue(4, value); }
			}
			public string Website { 
				get { return (string)_t.GetValue(5, string.Empty); }
				set { _t.SetValue(5, value); }
			}
			public int Prospect_Class_ID { 
				get { return (int)_t.GetValue(6, 0); }
				set { _t.SetValue(6, value); }
			}
			public bool Historical { 
				get { return (bool)_t.GetValue(7, false); }
				set { _t.SetValue(7, value); }
			}
			public string Customer_Num { 
				get { return (string)_t.GetValue(8, string.Empty); }
				set { _t.SetValue(8, value); }
			}
			public DateTime Created_On { 
				// The default DateTime is parsed again on each get, using the same string as the
				// column default.
				get { return (DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(9, value); }
			}
			public string Created_By { 
				get { return (string)_t.GetValue(10, string.Empty); }
				set { _t.SetValue(10, value); }
			}
			public DateTime Updated_On { 
				get { return (DateTime)_t.GetValue(11, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(11, value); }
			}
			public string Updated_By { 
				get { return (string)_t.GetValue(12, string.Empty); }
				set { _t.SetValue(12, value); }
			}
			public string Sales_Territory { 
				get { return (string)_t.GetValue(13, string.Empty); }
				set { _t.SetValue(13, value); }
			}
			public string Primary_Ship_To { 
				get { return (string)_t.GetValue(14, string.Empty); }
				set { _t.SetValue(14, value); }
			}
			public string Primary_Bill_To { 
				get { return (string)_t.GetValue(15, string.Empty); }
				set { _t.SetValue(15, value); }
			}
			public string Statement_To { 
				get { return (string)_t.GetValue(16, string.Empty); }
				set { _t.SetValue(16, value); }
			}
			public string Primary_Address { 
				get { return (string)_t.GetValue(17, string.Empty); }
				set { _t.SetValue(17, value); }
			}
			public string Prospect_Source { 
				get { return (string)_t.GetValue(18, string.Empty); }
				set { _t.SetValue(18, value); }
			}
			public string Prospect_Class { 
				get { return (string)_t.GetValue(19, string.Empty); }
				set { _t.SetValue(19, value); }
			}
			public bool Synced { 
				get { return (bool)_t.GetValue(20, false); }
				set { _t.SetValue(20, value); }
			}
			public DateTime Last_Sync_Attempt_Time { 
				get { return (DateTime)_t.GetValue(21, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(21, value); }
			}

		}
		/// <summary>
		/// Unlike TableVals, the getters return the raw cell object, which can be DBNull.Value or
		/// any boxed type the row holds, so callers must check the type before casting. The int
		/// columns at ordinals 0, 3 and 6 have no property here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals {
			public TableNullableVals(Prospect t):base(t) {
			}

			public object Prospect_Number { 
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
			public object Prospect_Name { 
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			public object Sales_Person_ID { 
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}
			public object Website { 
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}
			public object Historical { 
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}
			public object Customer_Num { 
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}
			public object Created_On { 
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}
			public object Created_By { 
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}
			public object Updated_On { 
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}
			public object Updated_By { 
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}
			public object Sales_Territory { 
				get { return _t.DataRow[13]; }
				set { _t.SetValue(13, value); }
			}
			public object Primary_Ship_To { 
				get { return _t.DataRow[14]; }
				set { _t.SetValue(14, value); }
			}
			public object Primary_Bill_To { 
				get { return _t.DataRow[15]; }
				set { _t.SetValue(15, value); }
			}
			public object Statement_To { 
				get { return _t.DataRow[16]; }
				set { _t.SetValue(16, value); }
			}
			public object Primary_Address { 
				get { return _t.DataRow[17]; }
				set { _t.SetValue(17, value); }
			}
			public object Prospect_Source { 
				get { return _t.DataRow[18]; }
				set { _t.SetValue(18, value); }
			}
			public object Prospect_Class { 
				get { return _t.DataRow[19]; }
				set { _t.SetValue(19, value); }
			}
			public object Synced { 
				get { return _t.DataRow[20]; }
				set { _t.SetValue(20, value); }
			}
			public object Last_Sync_Attempt_Time { 
				get { return _t.DataRow[21]; }
				set { _t.SetValue(21, value); }
			}


		}
		
		public TableVals Vals { get { return _vals; } }
		/// <summary>
		/// Vals, BindingVals and this field all return the same instance. Both constructors set it
		/// after the row is attached.
		/// </summary>
		public TableVals _vals;
		public override BusinessObjVals BindingVals { get { return _vals; } }

		/// <summary>
		/// Returns the fixed columns only, and every access builds a new dictionary through
		/// Cols.AllColumns.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, BusinessColumn> BusinessCols {
			get {
				return Cols.AllColumns;
			}
		}
		
		public override System.Collections.Generic.Dictionary<string, BusinessColumn> KeyCols {
			get {
				return Cols.KeyColumns;
			}
		}
		
		/// <summary>
		/// Delegates to the static builder, so tables created through an instance and statically
		/// have the same schema.
		/// </summary>
		public override MiveNia.Data.Ares.Data.XDataTable NewTable() {
			return CreateNewTable();
		}

		/// <summary>
		/// Adds the 22 fixed columns at ordinals 0 to 21, then appends one column for each cached
		/// user column starting at ordinal 22. Reading UserColumns may call GetUserColumns the
		/// first time it runs. The foreach casts each dictionary value to UserColumn, so any other
		/// BusinessColumn type there throws InvalidCastException.
		/// </summary>
		public static XDataTable CreateNewTable() {
			XDataTable t = new XDataTable("Prospect");
			DataColumn c;
			c = t.Columns.Add("Prospect_ID", typeof(int)); c.DefaultValue = 0;
			c = t.Columns.Add("Prospect_Number", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Prospect_Name", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Prospect_Source_ID", typeof(int)); c.DefaultValue = 0;
			c = t.Columns.Add("Sales_Person_ID", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Website", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Prospect_Class_ID", typeof(int)); c.DefaultValue = 0;
			c = t.Columns.Add("Historical", typeof(bool)); c.DefaultValue = false;
			c = t.Columns.Add("Customer_Num", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Created_On", typeof(DateTime)); c.DefaultValue = DateTime.Parse("1900/1/1");
			c = t.Columns.Add("Created_By", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Updated_On", typeof(DateTime)); c.DefaultValue = DateTime.Parse("1900/1/1");
			c = t.Columns.Add("Updated_By", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Sales_Territory", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Primary_Ship_To", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Primary_Bill_To", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Statement_To", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Primary_Address", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Prospect_Source", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Prospect_Class", typeof(string)); c.DefaultValue = string.Empty;
			c = t.Columns.Add("Synced", typeof(bool)); c.DefaultValue = false;
			c = t.Columns.Add("Last_Sync_Attempt_Time", typeof(DateTime)); c.DefaultValue = DateTime.Parse("1900/1/1");

			// User columns take their type and default from the UserColumn. Because they come
			// after the fixed columns, the hard-coded ordinals above stay valid.
			foreach (UserColumn uc in Prospect.UserColumns.Values) {
				t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			}
			return t;
		}

		public TableVals NewTableVals() {
			return new TableVals(this);
		}

		/// <summary>
		/// Resets every fixed cell by ordinal to the same defaults that CreateNewTable sets.
		/// base.Clear runs after the row values are reset.
		/// </summary>
		public override void Clear() {
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = 0;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = 0;
			_dataRow[7] = false;
			_dataRow[8] = string.Empty;
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = string.Empty;
			_dataRow[11] = DateTime.Parse("1900/1/1");
			_dataRow[12] = string.Empty;
			_dataRow[13] = string.Empty;
			_dataRow[14] = string.Empty;
			_dataRow[15] = string.Empty;
			_dataRow[16] = string.Empty;
			_dataRow[17] = string.Empty;
			_dataRow[18] = string.Empty;
			_dataRow[19] = string.Empty;
			_dataRow[20] = false;
			_dataRow[21] = DateTime.Parse("1900/1/1");
			// Sets the user columns from ordinal 22 up to their own column defaults. For example,
			// a table with 24 columns resets ordinals 22 and 23.
			for (int i = 22; i < _dataRow.Table.Columns.Count; i++) {
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}

		/// <summary>
		/// Produces the row state and the key filter joined by a comma, for example the RowState
		/// text followed by the SqlWhere built for the current Prospect_ID.
		/// </summary>
		public override string ToString() {
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Prospect_ID, "=", Vals.Prospect_ID);
			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Uses whichever static connector is current when the call is made, so a connection change
		/// between load and save switches the connector used.
		/// </summary>
		public override void Save() {
			base.Save(DataConnector);
		}

		public override bool Load() {
			SqlWhere w = new SqlWhere();
			// The filter uses this object's key, so the row loaded is the one with its Prospect_ID.
			w = w.And(Cols.Prospect_ID, "=", Vals.Prospect_ID);
			return DataConnector.Load<Prospect>(this, w, null);
		}

		/// <summary>
		/// Passes the caller's filter through unchanged. Which row ends up bound when several
		/// match, or none, is decided by the connector.
		/// </summary>
		public override bool Load(SqlWhere w) {
			return DataConnector.Load<Prospect>(this, w, null);
		}

		/// <summary>
		/// Same filter rule as the id constructor: a null id gives an empty filter. Unlike the
		/// constructor, it returns the connector's result.
		/// </summary>
		public bool Load(int? Int32_Prospect_ID) {
			SqlWhere w = new SqlWhere();
			if (Int32_Prospect_ID.HasValue) {
				w = w.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
			}

			return DataConnector.Load<Prospect>(this, w, null);
		}
    
		/// <summary>
		/// The key column is also the identity column, which matches KeyColumns.
		/// </summary>
		public override BusinessColumn IdentityColumn {
			get { return Cols.Prospect_ID; }
		}

		#region IProspect Members

		/// <summary>
		/// Read-only view of ordinal 0. It changes only through Vals or a load.
		/// </summary>
		public int ProspectId
		{
			get { return Vals.Prospect_ID; }
		}

		/// <summary>
		/// These contacts are held as object properties, not as row columns. Only the contact id
		/// strings written by BillToSelected and ShipToSelected go into the row.
		/// </summary>
		public CRMContact BillToContact { get; set; }
		public CRMContact ShipToContact { get; set; }

		#endregion

		/// <summary>
		/// Copies the selection into a new CRMContact rather than keeping a reference to the passed
		/// object, then stores the contact id as a string in Primary_Bill_To. A null billTo throws
		/// NullReferenceException at CopyTo, before any column is changed.
		/// </summary>
		public void BillToSelected(ICRMContact billTo)
		{
			BillToContact = new CRMContact();
			billTo.CopyTo(BillToContact);

			Vals.Primary_Bill_To = billTo.ContactId.ToString();
		}

		/// <summary>
		/// Mirrors BillToSelected for the ship-to side: it stores its own copy and writes the id
		/// string to Primary_Ship_To. A null argument throws before the column is written.
		/// </summary>
		public void ShipToSelected(ICRMContact shipTo)
		{
			ShipToContact = new CRMContact();
			shipTo.CopyTo(ShipToContact);

			Vals.Primary_Ship_To = shipTo.ContactId.ToString();
		}

		/// <summary>
		/// Bill-to runs first. If its deserialization throws, ship-to is left unchanged.
		/// </summary>
		public void SetAddressesFromXml(string billToXml, string shipToXml)
		{
			SetBillToFromXml(billToXml);
			SetShipToFromXml(shipToXml);
		}

		/// <summary>
		/// A null, empty or whitespace-only string clears BillToContact. Otherwise a new contact is
		/// built from the XML. Neither path touches Primary_Bill_To, so the row column can stay out
		/// of step with the contact set here.
		/// </summary>
		public void SetBillToFromXml(string billToXml)
		{
			if (String.IsNullOrWhiteSpace(billToXml))
			{
				BillToContact = null;
				return;
			}

			BillToContact = new CRMContact();
			BillToContact.Deserialize(billToXml);
		}

		/// <summary>
		/// Same rules as SetBillToFromXml, applied to ShipToContact. Primary_Ship_To is left
		/// unchanged.
		/// </summary>
		public void SetShipToFromXml(string shipToXml)
		{
			if (String.IsNullOrWhiteSpace(shipToXml))
			{
				ShipToContact = null;
				return;
			}

			ShipToContact = new CRMContact();
			ShipToContact.Deserialize(shipToXml);
		}
	}
}
