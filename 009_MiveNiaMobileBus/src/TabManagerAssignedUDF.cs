using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using MiveNia.Data.Ares.Data;
namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Represents the dbo.TabManagerAssignedUDF table.
	/// </summary>
	[Serializable()]
	public class TabManagerAssignedUDF : BusinessObj
	{
		#region Static Properties

		/// <summary>
		/// Cached per type and shared by all instances; reset to null when the global connection
		/// changes so the next read fetches column metadata again.
		/// </summary>
		static private Dictionary<string, BusinessColumn> _userColumns;
		public TabManagerAssignedUDF.TableVals _vals;
		/// <summary>
		/// Subscribes to DataConnection.cs's GlobalConnectionChanged event.
		/// </summary>
		static TabManagerAssignedUDF()
		{
			// Each connection change replaces the connector, so any reference held to the old
			// connector keeps pointing at the previous database.
			_dataConnector = new TabManagerAssignedUDF_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) => {
				// Clearing the cache first means tables created after the switch pick up the user
				// columns of the new database.
				_userColumns = null;
				_dataConnector = new TabManagerAssignedUDF_SqlLiteConnector();
			};
		}
		

		#endregion

		#region Constructors
		/// <summary>
		/// Use this constructor to create an empty table in memory.  
		/// If you want to pull data from your database use Load.
		/// </summary>
		public TabManagerAssignedUDF() : base("TabManagerAssignedUDF")
		{
			// The object owns a private one-row table; the row must be added before Clear so the
			// index writes hit a row that belongs to a table with all columns.
			XDataTable table = _tempTable = CreateNewTable();
			_dataRow = table.NewRow();
			table.Rows.Add(_dataRow);
			// Clear runs after the row is in the table because it walks the table's column count
			// to reset user columns.
			Clear();
			_vals = NewTableVals();
			// OnNew runs last, after the values and accessor exist, so handlers see a fully
			// defaulted row.
			OnNew();
		}

		/// <summary>
		/// Pass the constructor an existing data row.
		/// </summary>
		/// <param name="dr">a XDataRow that corresponds to the current table.</param>
		[Android.Runtime.PreserveAttribute()]
		public TabManagerAssignedUDF(XDataRow dr) : base("TabManagerAssignedUDF")
		{
			// Wraps an existing row without clearing it; the row keeps its values and its own
			// table, which may be shared with other objects.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Back-link from row to object, used by the list Find methods to turn a selected row
			// into its TabManagerAssignedUDF.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}



		/// <summary>
		/// Use this constructor to load data from the database.
		/// </summary>
		/// <param name="Int32_UDFTab_ID">Nullable input parameter, use null or nothing to exclude</param>
		/// <param name="Int32_Tab_ID">Nullable input parameter, use null or nothing to exclude</param>
		public TabManagerAssignedUDF(Nullable<int> Int32_UDFTab_ID, Nullable<int> Int32_Tab_ID) : this()
		{
			// An empty filter is kept when both keys are null, so the load is then not limited by
			// key.
			SqlWhere w = new SqlWhere();

			if (Int32_UDFTab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.UDFTab_ID, "=", Int32_UDFTab_ID);
			}
			if (Int32_Tab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.Tab_ID, "=", Int32_Tab_ID);
			}

			// Runs after this() so the load fills a row that already holds defaults; on no match
			// the defaults remain.
			DataConnector.Load(this, w);
		}
		#endregion

		#region Database and Context Info

		/// <summary>
		/// Gets the column metadata from the database or cache.
		/// </summary>
		/// <value>Returns a Dictionary object, which is a collection of BusinessColumn objects.  The key is the column name.</value>
		static public Dictionary<string, BusinessColumn> UserColumns
		{
			get 
			{
				if(null == TabManagerAssignedUDF._userColumns) {
					// Loaded lazily on first use; not locked, so two threads can both fetch and
					// the last assignment wins.
					TabManagerAssignedUDF._userColumns = BusinessObj.GetUserColumns(typeof(TabManagerAssignedUDF));
				}
				return TabManagerAssignedUDF._userColumns;
			}
			set {TabManagerAssignedUDF._userColumns = value;}
		}



		#region Query Info
		/// <summary>
		/// Static, so switching the connector affects every instance and every list of this type at
		/// once.
		/// </summary>
		static DataConnector _dataConnector;
		/// <summary>
		/// This specifies what database to use for loading and saving data.  Keep in mind, this will apply to any instance of TabManagerAssignedUDF.
		/// </summary>
		static public DataConnector DataConnector 
		{
			get {return TabManagerAssignedUDF._dataConnector;}
			set {TabManagerAssignedUDF._dataConnector = value;}
		}
		/// <summary>
		/// Gets the name of the underlying database table. 
		/// </summary>
		static public String TableName 
		{
			get {return "TabManagerAssignedUDF";}
		}

		/// <summary>
		/// Gets the strongly types table values.
		/// </summary>
		public TabManagerAssignedUDF.TableVals Vals
		{
			get {return _vals;}
		}

		public override BusinessObjVals BindingVals
		{
			get {return _vals;}
		}



		#endregion
		#endregion
		#region Row, Table, Column Info
		public class Cols
		{

			/// <summary>
			/// Only the two ID columns pass true in the fifth argument, matching KeyColumns below.
			/// </summary>
			static public BusinessColumn UDFTab_ID = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UDFTAB_ID, SqlDbType.Int, "UDFTab_ID", typeof(int), 10, 0, 4, true, true, false, false, false, null, true);
			static public BusinessColumn Tab_ID = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAB_ID, SqlDbType.Int, "Tab_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			static public BusinessColumn Field_Name = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FIELD_NAME, SqlDbType.VarChar, "Field_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			static public BusinessColumn Field_Type = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FIELD_TYPE, SqlDbType.VarChar, "Field_Type", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			static public BusinessColumn Sequence = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SEQUENCE, SqlDbType.Int, "Sequence", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			static public BusinessColumn Can_View = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CAN_VIEW, SqlDbType.Bit, "Can_View", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			static public BusinessColumn Can_Edit = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CAN_EDIT, SqlDbType.Bit, "Can_Edit", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			/// <summary>
			/// Stored as an int column but mapped to the BO_Types enum on the .NET side.
			/// </summary>
			static public BusinessColumn BO_Type = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BO_TYPE, SqlDbType.Int, "BO_Type", typeof(BO_Types), 10, 0, 4, false, false, false, false, false, null, true);
			static public BusinessColumn Changed_By = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CHANGED_BY, SqlDbType.VarChar, "Changed_By", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			static public BusinessColumn Changed_On = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CHANGED_ON, SqlDbType.DateTime, "Changed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			static public BusinessColumn Disabled = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DISABLED, SqlDbType.Bit, "Disabled", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			static public BusinessColumn Label = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LABEL, SqlDbType.VarChar, "Label", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			static public BusinessColumn Read_Only = new BusinessColumn("TabManagerAssignedUDF", global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERASSIGNEDUDF, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_READ_ONLY, SqlDbType.Bit, "Read_Only", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			/// <summary>
			/// Gets AllColumns collection.
			/// </summary>
			static public Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every read; callers may modify it without
					// affecting other callers.
					Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
					// Each Name must be unique or Add throws.
					d.Add(UDFTab_ID.Name, UDFTab_ID);
					d.Add(Tab_ID.Name, Tab_ID);
					d.Add(Field_Name.Name, Field_Name);
					d.Add(Field_Type.Name, Field_Type);
					d.Add(Sequence.Name, Sequence);
					d.Add(Can_View.Name, Can_View);
					d.Add(Can_Edit.Name, Can_Edit);
					d.Add(BO_Type.Name, BO_Type);
					d.Add(Changed_By.Name, Changed_By);
					d.Add(Changed_On.Name, Changed_On);
					d.Add(Disabled.Name, Disabled);
					d.Add(Label.Name, Label);
					d.Add(Read_Only.Name, Read_Only);

					return d;
				}
			}

			static public Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					// The composite key is UDFTab_ID plus Tab_ID; ToString and the keyed Load and
					// Find use the same pair.
					Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
					d.Add(UDFTab_ID.Name, UDFTab_ID);
					d.Add(Tab_ID.Name, Tab_ID);

					return d;
				}
			}

		}

		/// <summary>
		/// Gets a Dictionary of all columns of the table.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get {
				return TabManagerAssignedUDF.Cols.AllColumns;
			}
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get {
				return TabManagerAssignedUDF.Cols.KeyColumns;
			}
		}
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		static public XDataTable CreateNewTable()
		{
			XDataTable table = new XDataTable("TabManagerAssignedUDF");
			// The add order fixes the column positions 0 to 12 that Clear, TableVals and
			// TableNullableVals use by index; reordering here breaks all of them.
			table.Columns.Add("UDFTab_ID", typeof(int)).DefaultValue = 0;
			table.Columns.Add("Tab_ID", typeof(int)).DefaultValue = 0;
			table.Columns.Add("Field_Name", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Field_Type", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Sequence", typeof(int)).DefaultValue = 0;
			table.Columns.Add("Can_View", typeof(bool)).DefaultValue = false;
			table.Columns.Add("Can_Edit", typeof(bool)).DefaultValue = false;
			table.Columns.Add("BO_Type", typeof(BO_Types)).DefaultValue = BO_Types.Unknown;
			table.Columns.Add("Changed_By", typeof(string)).DefaultValue = string.Empty;
			// The fixed date 1900/1/1 serves as the empty value for Changed_On here, in Clear and
			// in the getter.
			table.Columns.Add("Changed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("Disabled", typeof(bool)).DefaultValue = false;
			table.Columns.Add("Label", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Read_Only", typeof(bool)).DefaultValue = false;
			// User columns come after the 13 fixed columns, so they start at index 13.
			foreach(UserColumn userColumn in TabManagerAssignedUDF.UserColumns.Values) {
				table.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
			}
			return table;
		}

		/// <summary>
		/// Return strongly typed version of Vals.
		/// </summary>
		public TabManagerAssignedUDF.TableVals NewTableVals()
		{
			return new TabManagerAssignedUDF.TableVals(this);
		}

		/// <summary>
		/// Restores the object to it's default state.
		/// </summary>
		public override void Clear()
		{
			// These defaults repeat the column DefaultValues above and must stay in step with
			// them.
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = 0;
			_dataRow[5] = false;
			_dataRow[6] = false;
			_dataRow[7] = BO_Types.Unknown;
			_dataRow[8] = string.Empty;
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = false;
			_dataRow[11] = string.Empty;
			_dataRow[12] = false;
			// User columns have no fixed defaults here, so each is reset from its column's
			// DefaultValue.
			for(int i = 13; i < _dataRow.Table.Columns.Count; i++) {
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			// Called after the fields are reset so the base class applies its own reset on the
			// defaulted row.
			base.Clear();
		}

		public override String ToString()
		{
			SqlWhere pk = new SqlWhere();
			pk = pk.And(TabManagerAssignedUDF.Cols.UDFTab_ID, "=", this.Vals.UDFTab_ID);
			pk = pk.And(TabManagerAssignedUDF.Cols.Tab_ID, "=", this.Vals.Tab_ID);

			// Example: a row with IDs 3 and 7 shows its row state, a comma, then the filter text
			// for both keys.
			return String.Format("{0},{1}", RowState, pk);
		}

		public override void Save()
		{
			base.Save(DataConnector);
		}
		#endregion
		#region Methods
		public override bool Load()
		{
			// Filters on the object's current key values.
			SqlWhere w = new SqlWhere();
			w = w.And(TabManagerAssignedUDF.Cols.UDFTab_ID, "=", this.Vals.UDFTab_ID);
			w = w.And(TabManagerAssignedUDF.Cols.Tab_ID, "=", this.Vals.Tab_ID);

			return DataConnector.Load(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}

		/// <summary>
		/// Loads a single row into the current object.
		/// </summary>
		public bool Load(Nullable<int> Int32_UDFTab_ID, Nullable<int> Int32_Tab_ID)
		{
			// Null keys are left out of the filter; with both null the load is not limited by
			// key.
			SqlWhere w = new SqlWhere();
			if (Int32_UDFTab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.UDFTab_ID, "=", Int32_UDFTab_ID);
			}
			if (Int32_Tab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.Tab_ID, "=", Int32_Tab_ID);
			}
			return DataConnector.Load(this, w);
		}
		#endregion
		#region TableVals
		/// <summary>
		/// Simplifies access to the current row.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Creates a new accessor for the given object.
			/// </summary>
			public TableVals(TabManagerAssignedUDF t) : base(t)
			{
			}

			/// <summary>
			/// Maps to table column 'UDFTab_ID'
			/// </summary>
			public int UDFTab_ID
			{
				get
				{
					// The second argument is the fallback returned in place of a missing value, so
					// the cast never sees null.
					return (int)_t.GetValue(0, 0);
				}
				set
				{
					_t.SetValue(0,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Tab_ID'
			/// </summary>
			public int Tab_ID
			{
				get
				{
					return (int)_t.GetValue(1, 0);
				}
				set
				{
					_t.SetValue(1,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Field_Name'
			/// </summary>
			public string Field_Name
			{
				get
				{
					return (string)_t.GetValue(2, string.Empty);
				}
				set
				{
					_t.SetValue(2,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Field_Type'
			/// </summary>
			public string Field_Type
			{
				get
				{
					return (string)_t.GetValue(3, string.Empty);
				}
				set
				{
					_t.SetValue(3,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Sequence'
			/// </summary>
			public int Sequence
			{
				get
				{
					return (int)_t.GetValue(4, 0);
				}
				set
				{
					_t.SetValue(4,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Can_View'
			/// </summary>
			public bool Can_View
			{
				get
				{
					return (bool)_t.GetValue(5, false);
				}
				set
				{
					_t.SetValue(5,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Can_Edit'
			/// </summary>
			public bool Can_Edit
			{
				get
				{
					return (bool)_t.GetValue(6, false);
				}
				set
				{
					_t.SetValue(6,value);
				}
			}

			/// <summary>
			/// Maps to table column 'BO_Type'
			/// </summary>
			public BO_Types BO_Type
			{
				get
				{
					return (BO_Types)_t.GetValue(7, BO_Types.Unknown);
				}
				set
				{
					_t.SetValue(7,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Changed_By'
			/// </summary>
			public string Changed_By
			{
				get
				{
					return (string)_t.GetValue(8, string.Empty);
				}
				set
				{
					_t.SetValue(8,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Changed_On'
			/// </summary>
			public DateTime Changed_On
			{
				get
				{
					// Fallback matches the table default, so an empty date reads as 1900/1/1.
					return (DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1"));
				}
				set
				{
					_t.SetValue(9,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Disabled'
			/// </summary>
			public bool Disabled
			{
				get
				{
					return (bool)_t.GetValue(10, false);
				}
				set
				{
					_t.SetValue(10,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Label'
			/// </summary>
			public string Label
			{
				get
				{
					return (string)_t.GetValue(11, string.Empty);
				}
				set
				{
					_t.SetValue(11,value);
				}
			}

			/// <summary>
			/// Maps to table column 'Read_Only'
			/// </summary>
			public bool Read_Only
			{
				get
				{
					return (bool)_t.GetValue(12, false);
				}
				set
				{
					_t.SetValue(12,value);
				}
			}

		}

		/// <summary>
		/// Simplifies access to the current row.  Use this class for nullable database columns.  Use TableVals when the table column disallows nulls.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// Creates a new accessor for the given object.
			/// </summary>
			public TableNullableVals(TabManagerAssignedUDF t) : base(t)
			{
			}

			/// <summary>
			/// Maps to table column 'Field_Name'
			/// </summary>
			public object Field_Name
			{
				get
				{
					// Reads the row directly with no fallback, so the raw stored value comes back,
					// possibly DBNull.
					return _t.DataRow[2];
				}
				set
				{
					_t.SetValue(2, value);
				}
			}

			/// <summary>
			/// Maps to table column 'Field_Type'
			/// </summary>
			public object Field_Type
			{
				get
				{
					return _t.DataRow[3];
				}
				set
				{
					_t.SetValue(3, value);
				}
			}

			/// <summary>
			/// Maps to table column 'Can_View'
			/// </summary>
			public object Can_View
			{
				get
				{
					return _t.DataRow[5];
				}
				set
				{
					_t.SetValue(5, value);
				}
			}

			/// <summary>
			/// Maps to table column 'Can_Edit'
			/// </summary>
			public object Can_Edit
			{
				get
				{
					return _t.DataRow[6];
				}
				set
				{
					_t.SetValue(6, value);
				}
			}

			/// <summary>
			/// Maps to table column 'Changed_By'
			/// </summary>
			public object Changed_By
			{
				get
				{
					return _t.DataRow[8];
				}
				set
				{
					_t.SetValue(8, value);
				}
			}

			/// <summary>
			/// Maps to table column 'Changed_On'
			/// </summary>
			public object Changed_On
			{
				get
				{
					return _t.DataRow[9];
				}
				set
				{
					_t.SetValue(9, value);
				}
			}

			/// <summary>
			/// Maps to table column 'Disabled'
			/// </summary>
			public object Disabled
			{
				get
				{
					return _t.DataRow[10];
				}
				set
				{
					_t.SetValue(10, value);
				}
			}

			/// <summary>
			/// Maps to table column 'Label'
			/// </summary>
			public object Label
			{
				get
				{
					return _t.DataRow[11];
				}
				set
				{
					_t.SetValue(11, value);
				}
			}

			/// <summary>
			/// Maps to table column 'Read_Only'
			/// </summary>
			public object Read_Only
			{
				get
				{
					return _t.DataRow[12];
				}
				set
				{
					_t.SetValue(12, value);
				}
			}

		}
		#endregion
	}
}
