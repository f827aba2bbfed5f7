/*
 * Each DispatchRoute wraps one XDataRow. That row lives in its own XDataTable, with 17 fixed
 * columns at indices 0 to 16 and then any user columns read from the database. All loading and
 * saving goes through one static DataConnector, which DispatchRoute_List uses too. TableVals reads
 * and writes typed fields by column index, and TableNullableVals returns the raw row objects. The
 * column order in CreateNewTable, the indices in Clear and the indices in both value classes must
 * stay in step: moving a column in one place without the others shifts every later field.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Linq;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class DispatchRoute: BusinessObj
	{
		//Static User Columns
		private static System.Collections.Generic.Dictionary<string, BusinessColumn>	_userColumns;
		/// <summary>
		/// Shared by every instance and by DispatchRoute_List. The connection-change handler
		/// replaces it with a new SQLite connector, so a connector assigned through the
		/// DataConnector property is dropped on the next global connection change.
		/// </summary>
		private static DataConnector													_dataConnector;
		
		//The Indexer values
		public DispatchRoute.TableVals						_vals;

		/// <summary>
		/// Runs once per type, so the GlobalConnectionChanged handler is subscribed exactly once
		/// however many objects are created.
		/// </summary>
		static DispatchRoute()
		{
			//Create a default connector
			_dataConnector = new DispatchRoute_SqlLiteConnector();
			
			//When the global connection changes then reset the userColumns so that they are read again from the db. Also recreate the 
			//connector
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				// Nulling the cache makes the next UserColumns read query the new database, so
				// tables created afterwards get its user columns. Tables already built keep the
				// layout they were created with.
				_userColumns = null;
				
                //Recreate the connector
                _dataConnector = new DispatchRoute_SqlLiteConnector();
			};
		}
		
		
		/// <summary>
		/// A new object owns a fresh one-row table, so the cleared defaults exist before any Load
		/// or Save.
		/// </summary>
		public DispatchRoute(): base("DispatchRoute")
		{
			//Create and add a new  row
			_tempTable = CreateNewTable();
			// NewRow is taken from the table so the row has every column, user columns included;
			// adding it attaches it, and Clear relies on _dataRow.Table.
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			
			//Clear defaults for the new table
			this.Clear();
			
            // Clear writes _dataRow directly, so it can run before _vals exists.
            _vals = NewTableVals();
			
			// Called last, once the row holds its defaults and Vals is usable.
			OnNew();
		}
		
		
	    /// <summary>
	    /// The attribute keeps the Android linker from removing this constructor. It wraps an
	    /// existing row without calling Clear or OnNew, so values already in the row are kept.
	    /// </summary>
	    [Android.Runtime.Preserve]
		public DispatchRoute(XDataRow dr) : base("DispatchRoute")
		{
			// If the row's table is not an XDataTable, the as-cast leaves _tempTable null.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			
			//Assign the bus object to the row
			_dataRow.BusinessObj = this;
			
            // The new TableVals reads through this object, so it sees the wrapped row's values.
            _vals = NewTableVals();
		}

		/// <summary>
		/// A null ID adds no condition, so the load runs with an empty filter. The bool from Load
		/// is discarded: when nothing matches, the object still holds the defaults from this().
		/// </summary>
		public DispatchRoute(int? Int32_Dispatch_ID): this()
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Dispatch_ID != null)
			{
				w = w.And(Cols.Dispatch_ID, "=", Int32_Dispatch_ID);
			}

			DataConnector.Load<DispatchRoute>(this, w);
		}
		
		
		/// <summary>
		/// The user column list is read lazily on first use and cached for all instances until it
		/// is nulled.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns 
		{
			get 
			{ 
				if(_userColumns == null)
				{
				    _userColumns = GetUserColumns(typeof(DispatchRoute));
				}
				
				return _userColumns;
			}
			
			// Assigning null forces the next get to read the columns from the database again.
			set { _userColumns = value; }
		}
		
		
		public static DataConnector DataConnector
		{
			get
			{
				return _dataConnector;
			}
			
			// Replaces the connector used by all instances and by DispatchRoute_List.
			set {_dataConnector = value;}
		}
		
		
		public static string TableName {get {return "DispatchRoute";}} 
		
		
		public TableVals Vals
		{
			get
			{
				return _vals;
			}
		}
		
		
	    public override BusinessObjVals BindingVals	{get{return _vals;}}
		/// <summary>
		/// Cols builds a new dictionary on every call, so each read of these properties allocates
		/// one.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols	{get{ return Cols.AllColumns;  }}
		public override Dictionary<string, BusinessColumn> KeyCols {get { return Cols.KeyColumns;  }}
	
		
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		
		/// <summary>
		/// The order of Columns.Add sets each column's index. Clear and TableVals depend on it, and
		/// user columns follow from index 17; for example, two user columns give Columns.Count 19,
		/// and Clear resets 17 and 18 to their defaults.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable("DispatchRoute");
			
			t.Columns.Add("Dispatch_ID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Vehicle_ID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Driver_ID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Route_Name", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Description", typeof(String)).DefaultValue = string.Empty;
			// This 1900/1/1 date is the empty date here and is repeated in Clear and in the
			// Route_Start_Time getter, so all three must change together.
			t.Columns.Add("Route_Start_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Warehouse", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Address_Line_1", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Address_Line_2", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Address_Line_3", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("City", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("State", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("ZipCode", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Total_Miles", typeof(Decimal)).DefaultValue = 0.0M;
			t.Columns.Add("Note", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Status", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Inactive", typeof(bool)).DefaultValue = false;
			
			// The foreach casts each value to UserColumn, so any other BusinessColumn subtype in
			// the dictionary throws InvalidCastException.
			foreach(UserColumn c in DispatchRoute.UserColumns.Values)
			{
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			
			return t;
		}
		
		
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		
		
		/// <summary>
		/// Resets the fixed columns by position to the same values CreateNewTable uses as defaults.
		/// User columns get whatever default their table column carries.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = 0;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			_dataRow[5] = DateTime.Parse("1900/1/1");
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			_dataRow[9] = string.Empty;
			_dataRow[10] = string.Empty;
			_dataRow[11] = string.Empty;
			_dataRow[12] = string.Empty;
			_dataRow[13] = 0.0M;
			_dataRow[14] = string.Empty;
			_dataRow[15] = string.Empty;
			_dataRow[16] = false;

			//Clear User Cols
			for(int n = 17; n < _dataRow.Table.Columns.Count; n++)
			{
				//Sets default values
				_dataRow[n] = _dataRow.Table.Columns[n].DefaultValue;
			}
			
			// The base runs after the row is reset, so it sees default values.
			base.Clear();
		}

#region Object overrides

		/// <summary>
		/// Gives the row state followed by the Dispatch_ID key condition, which is enough to
		/// identify the record without listing every field.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Dispatch_ID, "=", Vals.Dispatch_ID);
			return string.Format("{0},{1}", this.RowState, w);
		}

#endregion

		/// <summary>
		/// Hands the shared connector to the base save, so a connector swap applies to saving too.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}


        /// <summary>
        /// An empty SqlWhere places no condition on the query.
        /// </summary>
        public override bool Load()
        {
			SqlWhere w = new SqlWhere();
            return DataConnector.Load<DispatchRoute>(this, w);
        }


        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<DispatchRoute>(this, w);
        }
		
		
		/// <summary>
		/// Same filter as the ID constructor, but the connector's bool result is returned to the
		/// caller.
		/// </summary>
		public bool Load(int? Int32_Dispatch_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Dispatch_ID != null)
			{
				w = w.And(Cols.Dispatch_ID, "=", Int32_Dispatch_ID);
			}
			return DataConnector.Load<DispatchRoute>(this, w);
		}


		#region Column Class
		
		//Columns class with static column objects. All the underlying table columns are declared static so that 
		//they are not duplicated for every instance of the DispatchRoute
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary keyed by column Name on each access, holding only the 17
			/// fixed columns and no user columns. Two columns with the same Name would make
			/// Dictionary.Add throw ArgumentException.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get 
				{
					Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
					
					d.Add(Cols.Dispatch_ID.Name, Cols.Dispatch_ID);
					d.Add(Cols.Vehicle_ID.Name, Cols.Vehicle_ID);
					d.Add(Cols.Driver_ID.Name, Cols.Driver_ID);
					d.Add(Cols.Route_Name.Name, Cols.Route_Name);
					d.Add(Cols.Description.Name, Cols.Description);
					d.Add(Cols.Route_Start_Time.Name, Cols.Route_Start_Time);
					d.Add(Cols.Warehouse.Name, Cols.Warehouse);
					d.Add(Cols.Address_Line_1.Name, Cols.Address_Line_1);
					d.Add(Cols.Address_Line_2.Name, Cols.Address_Line_2);
					d.Add(Cols.Address_Line_3.Name, Cols.Address_Line_3);
					d.Add(Cols.City.Name, Cols.City);
					d.Add(Cols.State.Name, Cols.State);
					d.Add(Cols.ZipCode.Name, Cols.ZipCode);
					d.Add(Cols.Total_Miles.Name, Cols.Total_Miles);
					d.Add(Cols.Note.Name, Cols.Note);
					d.Add(Cols.Status.Name, Cols.Status);
					d.Add(Cols.Inactive.Name, Cols.Inactive);
					
					return d;
				}
			}
			
			
			/// <summary>
			/// Dispatch_ID is the only key column, and KeyCols exposes it to the base class.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get 
				{
					Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
					
					d.Add(Cols.Dispatch_ID.Name, Cols.Dispatch_ID);
					
					return d;
				}
			}

			/// <summary>
			/// Dispatch_ID differs from every other column only in the two true flags after the
			/// size numbers, and it is the sole entry in KeyColumns.
			/// </summary>
			public static BusinessColumn Dispatch_ID = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_DISPATCH_ID,
				SqlDbType.Int,
				"Dispatch_ID", typeof(Int32),
				10,
				0,
				4,
				true,
				true,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Vehicle_ID = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_VEHICLE_ID,
				SqlDbType.Int,
				"Vehicle_ID", typeof(Int32),
				10,
				0,
				4,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Driver_ID = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_DRIVER_ID,
				SqlDbType.Int,
				"Driver_ID", typeof(Int32),
				10,
				0,
				4,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Route_Name = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_ROUTE_NAME,
				SqlDbType.VarChar,
				"Route_Name", typeof(String),
				0,
				0,
				100,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Description = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_DESCRIPTION,
				SqlDbType.VarChar,
				"Description", typeof(String),
				0,
				0,
				200,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Route_Start_Time = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_ROUTE_START_TIME,
				SqlDbType.DateTime,
				"Route_Start_Time", typeof(DateTime),
				0,
				0,
				8,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Warehouse = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_WAREHOUSE,
				SqlDbType.VarChar,
				"Warehouse", typeof(String),
				0,
				0,
				11,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Address_Line_1 = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_ADDRESS_LINE_1,
				SqlDbType.VarChar,
				"Address_Line_1", typeof(String),
				0,
				0,
				61,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Address_Line_2 = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_ADDRESS_LINE_2,
				SqlDbType.VarChar,
				"Address_Line_2", typeof(String),
				0,
				0,
				61,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Address_Line_3 = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_ADDRESS_LINE_3,
				SqlDbType.VarChar,
				"Address_Line_3", typeof(String),
				0,
				0,
				61,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn City = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_CITY,
				SqlDbType.VarChar,
				"City", typeof(String),
				0,
				0,
				35,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn State = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_STATE,
				SqlDbType.VarChar,
				"State", typeof(String),
				0,
				0,
				29,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn ZipCode = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_ZIPCODE,
				SqlDbType.VarChar,
				"ZipCode", typeof(String),
				0,
				0,
				11,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			/// <summary>
			/// Total_Miles is the only decimal column, with 19, 5 and 9 where the int columns have
			/// 10, 0 and 4.
			/// </summary>
			public static BusinessColumn Total_Miles = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_TOTAL_MILES,
				SqlDbType.Decimal,
				"Total_Miles", typeof(Decimal),
				19,
				5,
				9,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			/// <summary>
			/// Note is the only NVarChar column and the only one with all three size numbers 0.
			/// </summary>
			public static BusinessColumn Note = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_NOTE,
				SqlDbType.NVarChar,
				"Note", typeof(String),
				0,
				0,
				0,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Status = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_STATUS,
				SqlDbType.VarChar,
				"Status", typeof(String),
				0,
				0,
				50,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Inactive = new BusinessColumn(
				"DispatchRoute",
				ResourceStrings.TBL_DISPATCHROUTE,
				ResourceStrings.COL_INACTIVE,
				SqlDbType.Bit,
				"Inactive", typeof(bool),
				0,
				0,
				1,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
		}
		
		#endregion

		#region Non Nullable Indexer vals
		
		/// <summary>
		/// Each getter calls GetValue with the column index and the same default that Clear writes,
		/// then casts the result to the property type. A row value of another type makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(DispatchRoute t) : base(t)
			{
			}
			

	        /// <summary>
	        /// Indices 0 to 16 here must match the Columns.Add order in CreateNewTable.
	        /// </summary>
	        public int Dispatch_ID		{get{return (Int32)_t.GetValue(0, 0, false);} set{_t.SetValue(0, value);}}
	        public int Vehicle_ID		{get{return (Int32)_t.GetValue(1, 0, false);} set{_t.SetValue(1, value);}}
	        public int Driver_ID		{get{return (Int32)_t.GetValue(2, 0, false);} set{_t.SetValue(2, value);}}
	        public string Route_Name		{get{return (String)_t.GetValue(3, string.Empty, false);} set{_t.SetValue(3, value);}}
	        public string Description		{get{return (String)_t.GetValue(4, string.Empty, false);} set{_t.SetValue(4, value);}}
	        public DateTime Route_Start_Time		{get{return (DateTime)_t.GetValue(5, DateTime.Parse("1900/1/1"), false);} set{_t.SetValue(5, value);}}
	        public string Warehouse		{get{return (String)_t.GetValue(6, string.Empty, false);} set{_t.SetValue(6, value);}}
	        public string Address_Line_1		{get{return (String)_t.GetValue(7, string.Empty, false);} set{_t.SetValue(7, value);}}
	        public string Address_Line_2		{get{return (String)_t.GetValue(8, string.Empty, false);} set{_t.SetValue(8, value);}}
	        public string Address_Line_3		{get{return (String)_t.GetValue(9, string.Empty, false);} set{_t.SetValue(9, value);}}
	        public string City		{get{return (String)_t.GetValue(10, string.Empty, false);} set{_t.SetValue(10, value);}}
	        public string State		{get{return (String)_t.GetValue(11, string.Empty, false);} set{_t.SetValue(11, value);}}
	        public string ZipCode		{get{return (String)_t.GetValue(12, string.Empty, false);} set{_t.SetValue(12, value);}}
	        public Decimal Total_Miles		{get{return (Decimal)_t.GetValue(13, 0.0M, false);} set{_t.SetValue(13, value);}}
	        public string Note		{get{return (String)_t.GetValue(14, string.Empty, false);} set{_t.SetValue(14, value);}}
	        public string Status		{get{return (String)_t.GetValue(15, string.Empty, false);} set{_t.SetValue(15, value);}}
	        public bool Inactive		{get{return (bool)_t.GetValue(16, false, false);} set{_t.SetValue(16, value);}}
		}
		
		#endregion
		
		#region Nullable Indexer vals
		
		/// <summary>
		/// DispatchRoute keeps no instance of this class, so callers construct one. Getters return
		/// the stored row object as is, with no default and no cast. The three ID columns and
		/// Total_Miles have no entry here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(DispatchRoute t) : base(t)
			{
			}
			
	        public object Route_Name		{get{return _t.DataRow[3];} set{_t.SetValue(3, value);}}
	        public object Description		{get{return _t.DataRow[4];} set{_t.SetValue(4, value);}}
	        public object Route_Start_Time		{get{return _t.DataRow[5];} set{_t.SetValue(5, value);}}
	        public object Warehouse		{get{return _t.DataRow[6];} set{_t.SetValue(6, value);}}
	        public object Address_Line_1		{get{return _t.DataRow[7];} set{_t.SetValue(7, value);}}
	        public object Address_Line_2		{get{return _t.DataRow[8];} set{_t.SetValue(8, value);}}
	        public object Address_Line_3		{get{return _t.DataRow[9];} set{_t.SetValue(9, value);}}
	        public object City		{get{return _t.DataRow[10];} set{_t.SetValue(10, value);}}
	        public object State		{get{return _t.DataRow[11];} set{_t.SetValue(11, value);}}
	        public object ZipCode		{get{return _t.DataRow[12];} set{_t.SetValue(12, value);}}
	        public object Note		{get{return _t.DataRow[14];} set{_t.SetValue(14, value);}}
	        public object Status		{get{return _t.DataRow[15];} set{_t.SetValue(15, value);}}
	        /// <summary>
	        /// Setters go through SetValue, like TableVals, while getters read _t.DataRow directly.
	        /// </summary>
	        public object Inactive		{get{return _t.DataRow[16];} set{_t.SetValue(16, value);}}
		}
		
		#endregion
}

	/// <summary>
	/// A list of DispatchRoute rows that uses the DispatchRoute static connector for every load.
	/// </summary>
	public class DispatchRoute_List : BusinessObjList<DispatchRoute>
	{
		public DispatchRoute_List()
		{
		}
		
		
		/// <summary>
		/// A null ID adds no condition, so the load runs with an empty filter.
		/// </summary>
		public DispatchRoute_List(int? Int32_Dispatch_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Dispatch_ID != null)
			{
				w = w.And(DispatchRoute.Cols.Dispatch_ID, "=", Int32_Dispatch_ID);
			}
			DispatchRoute.DataConnector.Load<DispatchRoute>(this, w);
		}
		
		public DispatchRoute_List(SqlWhere w)
		{
			// Load is virtual, so this calls the override below with columns left null.
			Load(w);
		}
		
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return DispatchRoute.DataConnector.Load<DispatchRoute>(this, w);
		}


		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return DispatchRoute.DataConnector.Load<DispatchRoute>(this, w, columns);
		}
		
		
		/// <summary>
		/// Returns at once; the handler h is invoked through invokeProvider when the connector
		/// finishes.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
		{
			DispatchRoute.DataConnector.LoadAsync<DispatchRoute>(this, w, h, invokeProvider);
		}


		/// <summary>
		/// Same ID filter as the constructor, but the count from the connector is returned.
		/// </summary>
		public int Load(int? Int32_Dispatch_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Dispatch_ID != null)
			{
				w = w.And(DispatchRoute.Cols.Dispatch_ID, "=", Int32_Dispatch_ID);
			}
			return DispatchRoute.DataConnector.Load<DispatchRoute>(this, w);
		}


		/// <summary>
		/// Searches only rows already in the list's DataTable and never queries the database. The
		/// SqlWhere text is used as a DataTable.Select filter expression, so it must be valid in
		/// that syntax.
		/// </summary>
		public DispatchRoute Find(int? Int32_Dispatch_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Dispatch_ID != null)
			{
				w = w.And(DispatchRoute.Cols.Dispatch_ID, "=", Int32_Dispatch_ID);
			}
			
			DataRow[] rows = DataTable.Select(w.ToString());
			// No matching row gives null, not an exception.
			if(rows.Length == 0)
			{
				return null;
			}
			else
			{
				// The first row that Select returns is used. The result is null if that row has no
				// DispatchRoute attached, and a NullReferenceException follows if the row is not
				// an XDataRow.
				return (rows[0] as XDataRow).BusinessObj as DispatchRoute;
			}
		}
		
		
		/// <summary>
		/// Same in-memory search as the ID overload, with the caller's filter.
		/// </summary>
		public DispatchRoute Find(SqlWhere w)
		{
			DataRow[] rows = DataTable.Select(w.ToString());
			if(rows.Length == 0)
			{
				return null;
			}
			else
			{
				return (rows[0] as XDataRow).BusinessObj as DispatchRoute;
			}
		}
	}
}
