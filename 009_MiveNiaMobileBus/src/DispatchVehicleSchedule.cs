/*
 * Maps one SQLite table of dispatch vehicle schedules onto business objects that each wrap a
 * single XDataRow. Cols holds the column metadata, and CreateNewTable builds the matching
 * in-memory table. The column order fixed there gives the ordinals that Clear, TableVals and
 * TableNullableVals read and write, so these four must change together. Loading and saving for
 * both the single object and DispatchVehicleSchedule_List go through one static DataConnector. A
 * static constructor replaces that connector and drops the cached user columns whenever the global
 * connection changes.
 */
using System;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class DispatchVehicleSchedule : BusinessObj
	{
		/// <summary>
		/// Cache of extra user-defined columns. UserColumns fills it lazily, and the
		/// connection-change handler resets it to null so the next read fetches it again.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, BusinessColumn> _userColumns;

		public class Cols
		{
            /// <summary>
            /// Schedule_ID is the only column whose tenth and eleventh constructor arguments are
            /// true, and it is the only one KeyColumns returns.
            /// </summary>
            public static BusinessColumn Schedule_ID = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_SCHEDULE_ID, SqlDbType.Int, "Schedule_ID", typeof(int), 10, 0, 4, true, true, false, false, false, null, true);
            public static BusinessColumn Dispatch_ID = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_DISPATCH_ID, SqlDbType.Int, "Dispatch_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Stop_ID = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_STOP_ID, SqlDbType.Int, "Stop_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Vehicle_ID = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_VEHICLE_ID, SqlDbType.Int, "Vehicle_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Description = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_DESCRIPTION, SqlDbType.VarChar, "Description", typeof(string), 0, 0, -1, false, false, false, false, false, null, true);
            public static BusinessColumn Start_Time = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_START_TIME, SqlDbType.DateTime, "Start_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn End_Time = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_END_TIME, SqlDbType.DateTime, "End_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Location = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_LOCATION, SqlDbType.VarChar, "Location", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
            public static BusinessColumn All_Day = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_ALL_DAY, SqlDbType.Bit, "All_Day", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Status = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_STATUS, SqlDbType.VarChar, "Status", typeof(string), 0, 0, 200, false, false, false, false, false, null, true);
            public static BusinessColumn Subject = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_SUBJECT, SqlDbType.VarChar, "Subject", typeof(string), 0, 0, 200, false, false, false, false, false, null, true);
            public static BusinessColumn Type = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_TYPE, SqlDbType.VarChar, "Type", typeof(string), 0, 0, 200, false, false, false, false, false, null, true);
            public static BusinessColumn Synced = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Route_Start_Time = new BusinessColumn("DispatchVehicleSchedule", ResourceStrings.TBL_DISPATCHVEHICLESCHEDULE, ResourceStrings.COL_ROUTE_START_TIME, SqlDbType.DateTime, "Route_Start_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            
			/// <summary>
			/// Builds a new dictionary, keyed by each column's Name, on every read, so callers can
			/// change the result without affecting other callers. Dictionary.Add throws if two
			/// columns ever shared a Name.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, BusinessColumn> cols = new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					cols.Add(Schedule_ID.Name, Schedule_ID);
					cols.Add(Dispatch_ID.Name, Dispatch_ID);
					cols.Add(Stop_ID.Name, Stop_ID);
					cols.Add(Vehicle_ID.Name, Vehicle_ID);
					cols.Add(Description.Name, Description);
					cols.Add(Start_Time.Name, Start_Time);
					cols.Add(End_Time.Name, End_Time);
					cols.Add(Location.Name, Location);
					cols.Add(All_Day.Name, All_Day);
					cols.Add(Status.Name, Status);
					cols.Add(Subject.Name, Subject);
					cols.Add(Type.Name, Type);
					cols.Add(Synced.Name, Synced);
					cols.Add(Route_Start_Time.Name, Route_Start_Time);
					return cols;
				}
			}

			/// <summary>
			/// Schedule_ID is the sole key column. KeyCols exposes it, and every ID-based Load,
			/// Find and ToString filters on it.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, BusinessColumn> cols = new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					cols.Add(Schedule_ID.Name, Schedule_ID);
					return cols;
				}
			}
		}

		/// <summary>
		/// One connector shared by every instance and by DispatchVehicleSchedule_List. The
		/// DataConnector setter or a global connection change replaces it for all of them at once.
		/// </summary>
		private static DataConnector _dataConnector = new DispatchVehicleSchedule_SqlLiteConnector();
        
		public DispatchVehicleSchedule.TableVals _vals;
        
		/// <summary>
		/// Runs once per type. Without this handler, objects created after a connection switch
		/// would keep the old connector and the old user column list.
		/// </summary>
		static DispatchVehicleSchedule() // static constructor
		{
			DataConnection.GlobalConnectionChanged += (sender, e) =>
				{
					_userColumns = null;
					_dataConnector = new DispatchVehicleSchedule_SqlLiteConnector();
				};
		}

		/// <summary>
		/// Gives each new object its own one-row table. The row must be added before Clear, because
		/// Clear writes by ordinal into this row. OnNew runs last, after the values are reset.
		/// </summary>
		public DispatchVehicleSchedule() :
			base("DispatchVehicleSchedule")
		{
			XDataTable dt = _tempTable = CreateNewTable();
			_dataRow = dt.NewRow();
			dt.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

        /// <summary>
        /// Wraps an existing row without calling Clear, so the loaded values stay as they are.
        /// Registering this object as the row's BusinessObj is what lets the list's Find turn a
        /// matched row back into its object. The Preserve attribute stops the Android linker from
        /// removing this constructor.
        /// </summary>
        [Android.Runtime.Preserve]
		public DispatchVehicleSchedule(XDataRow dr) :
			base("DispatchVehicleSchedule")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// When the ID is null the filter stays empty and the load gets no Schedule_ID condition.
		/// this() has already cleared the row before the load.
		/// </summary>
		public DispatchVehicleSchedule(System.Nullable<int> Int32_Schedule_ID)
			: this()
		{
			SqlWhere w = new SqlWhere(); 
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			DataConnector.Load(this, w);
		}

		/// <summary>
		/// Reads user columns for this type only on first use. Setting the property to null forces
		/// a fresh read next time.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(DispatchVehicleSchedule));
				}
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}


		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName
		{
			get { return "DispatchVehicleSchedule"; }
		}

		public DispatchVehicleSchedule.TableVals Vals
		{
			get { return _vals; }
		}

		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		public override System.Collections.Generic.Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}

		public override System.Collections.Generic.Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
            
		/// <summary>
		/// The order of the Add calls fixes the ordinals 0 to 13 that Clear and TableVals depend
		/// on. User columns are always appended after them, starting at ordinal 14.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable dt = new XDataTable("DispatchVehicleSchedule");
			
			dt.Columns.Add("Schedule_ID", typeof(int)).DefaultValue = ((int)(0));
			dt.Columns.Add("Dispatch_ID", typeof(int)).DefaultValue = ((int)(0));
			dt.Columns.Add("Stop_ID", typeof(int)).DefaultValue = ((int)(0));
			dt.Columns.Add("Vehicle_ID", typeof(int)).DefaultValue = ((int)(0));
			dt.Columns.Add("Description", typeof(string)).DefaultValue = (string.Empty);
			// 1900/1/1 serves as the empty date here, in Clear and in the DateTime getters, so a
			// change must be made in all of them.
			dt.Columns.Add("Start_Time", typeof(DateTime)).DefaultValue = (DateTime.Parse("1900/1/1"));
			dt.Columns.Add("End_Time", typeof(DateTime)).DefaultValue = (DateTime.Parse("1900/1/1"));
			dt.Columns.Add("Location", typeof(string)).DefaultValue = (string.Empty);
			dt.Columns.Add("All_Day", typeof(bool)).DefaultValue = (false);
			dt.Columns.Add("Status", typeof(string)).DefaultValue = (string.Empty);
			dt.Columns.Add("Subject", typeof(string)).DefaultValue = (string.Empty);
			dt.Columns.Add("Type", typeof(string)).DefaultValue = (string.Empty);
			dt.Columns.Add("Synced", typeof(bool)).DefaultValue = (false);
			dt.Columns.Add("Route_Start_Time", typeof(DateTime)).DefaultValue = (DateTime.Parse("1900/1/1"));

			foreach (UserColumn col in UserColumns.Values)
			{
				dt.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}
			return dt;
		}

		public DispatchVehicleSchedule.TableVals NewTableVals()
		{
			return new DispatchVehicleSchedule.TableVals(this);
		}

		/// <summary>
		/// Resets each fixed column by position to the same defaults CreateNewTable sets. User
		/// columns are reset to the defaults stored on their table columns.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = 0;
			_dataRow[3] = 0;
			_dataRow[4] = string.Empty;
			_dataRow[5] = DateTime.Parse("1900/1/1");
			_dataRow[6] = DateTime.Parse("1900/1/1");
			_dataRow[7] = string.Empty;
			_dataRow[8] = false;
			_dataRow[9] = string.Empty;
			_dataRow[10] = string.Empty;
			_dataRow[11] = string.Empty;
			_dataRow[12] = false;
			_dataRow[13] = DateTime.Parse("1900/1/1");
			// Example: with two user columns Columns.Count is 16, so the loop resets ordinals 14
			// and 15.
			for (int i = 14; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}

		/// <summary>
		/// Produces the row state and the Schedule_ID filter text joined by a comma, for
		/// identifying the record in logs or debugging.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere(); 
			w = w.And(Cols.Schedule_ID, "=", Vals.Schedule_ID);
			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Saving always goes through the current static connector, not a connector captured when
		/// the object was created.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Passes an empty filter, so the connector decides what to load when no condition is
		/// given.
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
		/// Same logic as the ID constructor, but on an existing object, returning the connector's
		/// success flag.
		/// </summary>
		public bool Load(System.Nullable<int> Int32_Schedule_ID)
		{
			SqlWhere w = new SqlWhere(); 
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			return DataConnector.Load(this, w);
		}

		/// <summary>
		/// Typed access to the fixed columns by ordinal. Each getter passes the column's default
		/// value to GetValue as its second argument and casts the result, so a stored value of
		/// another type makes the cast throw.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(DispatchVehicleSchedule t) : base(t) { }

			public int Schedule_ID
			{
				get { return (int)_t.GetValue(0, 0); }
				set { _t.SetValue(0, value); }
			}

			public int Dispatch_ID
			{
				get { return (int)_t.GetValue(1, 0); }
				set { _t.SetValue(1, value); }
			}

			public int Stop_ID
			{
				get { return (int)_t.GetValue(2, 0); }
				set { _t.SetValue(2, value); }
			}

			public int Vehicle_ID
			{
				get { return (int)_t.GetValue(3, 0); }
				set { _t.SetValue(3, value); }
			}

			public string Description
			{
				get { return (string)_t.GetValue(4, string.Empty); }
				set { _t.SetValue(4, value); }
			}

			public DateTime Start_Time
			{
				get { return (DateTime)_t.GetValue(5, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(5, value); }
			}

			public DateTime End_Time
			{
				get { return (DateTime)_t.GetValue(6, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(6, value); }
			}

			public string Location
			{
				get { return (string)_t.GetValue(7, string.Empty); }
				set { _t.SetValue(7, value); }
			}

			public bool All_Day
			{
				get { return (bool)_t.GetValue(8, false); }
				set { _t.SetValue(8, value); }
			}

			public string Status
			{
				get { return (string)_t.GetValue(9, string.Empty); }
				set { _t.SetValue(9, value); }
			}

			public string Subject
			{
				get { return (string)_t.GetValue(10, string.Empty); }
				set { _t.SetValue(10, value); }
			}

			public string Type
			{
				get { return (string)_t.GetValue(11, string.Empty); }
				set { _t.SetValue(11, value); }
			}

			public bool Synced
			{
				get { return (bool)_t.GetValue(12, false); }
				set { _t.SetValue(12, value); }
			}

			public DateTime Route_Start_Time
			{
				get { return (DateTime)_t.GetValue(13, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(13, value); }
			}
		}

		/// <summary>
		/// Returns the raw row values as object with no cast or default, so the caller sees
		/// whatever the row holds. It covers only ordinals 4 to 13 and has no ID properties.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(DispatchVehicleSchedule t) : base(t) { }

			public object Description
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}

			public object Start_Time
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}

			public object End_Time
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}

			public object Location
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}

			public object All_Day
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}

			public object Status
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}

			public object Subject
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}

			public object Type
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}

			public object Synced
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}

			public object Route_Start_Time
			{
				get { return _t.DataRow[13]; }
				set { _t.SetValue(13, value); }
			}
		}
	}
	
	/// <summary>
	/// A collection of schedules loaded through the same static connector as the single object.
	/// </summary>
	public class DispatchVehicleSchedule_List : BusinessObjList<DispatchVehicleSchedule>
	{
		public DispatchVehicleSchedule_List() { }
		
		/// <summary>
		/// Filters on Schedule_ID only when a value is given. With null, every row the connector
		/// returns for an empty filter is loaded.
		/// </summary>
		public DispatchVehicleSchedule_List(System.Nullable<int> Int32_Schedule_ID)
		{
			SqlWhere w = new SqlWhere(); 
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(DispatchVehicleSchedule.Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			DispatchVehicleSchedule.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Calls the overridden Load with columns left null.
		/// </summary>
		public DispatchVehicleSchedule_List(SqlWhere w)
		{
			Load(w);
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere(); 
			return DispatchVehicleSchedule.DataConnector.Load(this, w);
		}

		/// <summary>
		/// columns can name a subset of columns to load. Null is passed straight through to the
		/// connector.
		/// </summary>
		public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
		{
			return DispatchVehicleSchedule.DataConnector.Load(this, w, columns);
		}

		/// <summary>
		/// Hands the list, filter, completion handler and invokeProvider to the connector, which
		/// performs the load and calls h when it finishes.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			DispatchVehicleSchedule.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(System.Nullable<int> Int32_Schedule_ID)
		{
			SqlWhere w = new SqlWhere(); 
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(DispatchVehicleSchedule.Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			return DispatchVehicleSchedule.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Searches only rows already loaded into DataTable and issues no database query. The
		/// filter text is passed to DataTable.Select, and the first match's BusinessObj is
		/// returned, or null if nothing matches. Rows loaded without a registered BusinessObj give
		/// null from the as cast.
		/// </summary>
		public DispatchVehicleSchedule Find(System.Nullable<int> Int32_Schedule_ID)
		{
			SqlWhere w = new SqlWhere(); 
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(DispatchVehicleSchedule.Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			var drs = DataTable.Select(w.ToString()); 
			if (drs.Length == 0) return null;
			return (drs[0] as XDataRow).BusinessObj as DispatchVehicleSchedule;
		}

		/// <summary>
		/// Same in-memory search with a caller-supplied filter. It gives the same result as the ID
		/// overload when w holds only the Schedule_ID condition.
		/// </summary>
		public DispatchVehicleSchedule Find(SqlWhere w)
		{
			var drs = DataTable.Select(w.ToString()); 
			if (drs.Length == 0) return null;
			return (drs[0] as XDataRow).BusinessObj as DispatchVehicleSchedule;
		}
	}

	/// <summary>
	/// Binds the generic SQLite connector to this type and its table name. The static constructor
	/// and the connection-change handler each create a new instance of it.
	/// </summary>
	public class DispatchVehicleSchedule_SqlLiteConnector : SqlLiteConnector<DispatchVehicleSchedule>
	{
		public DispatchVehicleSchedule_SqlLiteConnector() : base(typeof(DispatchVehicleSchedule), "DispatchVehicleSchedule") {}
	}
}
