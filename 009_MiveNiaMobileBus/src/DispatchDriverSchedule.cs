/*
 * Wraps one row of the DispatchDriverSchedule table as a business object. Each instance holds an
 * XDataTable, either new or borrowed from an existing row, plus one XDataRow, and reads or writes
 * its fourteen fixed fields by column index through TableVals or TableNullableVals. CreateNewTable
 * fixes the column order, and Clear, TableVals and TableNullableVals all depend on the same
 * indexes; extra user-defined columns are added from index 14 onward. Loading and saving go
 * through a static DataConnector shared by all instances and by DispatchDriverSchedule_List. The
 * static constructor replaces that connector and drops the cached user columns whenever the global
 * connection changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using MiveNia.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	
	[Serializable]
	
	public class DispatchDriverSchedule : BusinessObj
	{

		/// <summary>
		/// UserColumns fills this on first read, and it is reset to null on each global connection
		/// change so the next table built reads the user columns again.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// Shared by every instance and by DispatchDriverSchedule_List for Load and Save. A value
		/// set through the DataConnector setter is replaced by a fresh SQLite connector on the next
		/// global connection change.
		/// </summary>
		static DataConnector _dataConnector = null;
		public TableVals _vals; // Allow public access through _vals.

			
		/// <summary>
		/// Runs once, before the type is first used. It installs the SQLite connector and
		/// subscribes a handler, so each later connection change rebuilds the connector and clears
		/// the column cache.
		/// </summary>
		static DispatchDriverSchedule()
		{
		        _dataConnector = new DispatchDriverSchedule_SqlLiteConnector();
		        DataConnection.GlobalConnectionChanged += (sender, e) =>
		        {
		            _userColumns = null;
		            _dataConnector = new DispatchDriverSchedule_SqlLiteConnector();
		        };
		}
		

		
		/// <summary>
		/// Builds a private one-row table so a new object always has a row to write into. The order
		/// matters: the row must be in the table before Clear writes defaults by index, and _vals
		/// is set before OnNew runs.
		/// </summary>
		public DispatchDriverSchedule() : base(DispatchDriverSchedule.TableName)
		{
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			this.Clear();
			_vals = NewTableVals();
			
			this.OnNew();
		}

		
		/// <summary>
		/// Wraps a row that already lives in an XDataTable instead of creating one. It registers
		/// this object as the row's BusinessObj, which is how the list's Find maps a selected row
		/// back to its object. It neither clears the row nor calls OnNew, so existing values are
		/// kept. PreserveAttribute keeps the Android linker from stripping the constructor.
		/// </summary>
		[Android.Runtime.PreserveAttribute()]
		public DispatchDriverSchedule(XDataRow dr) : base(DispatchDriverSchedule.TableName)
		{
			// The 'as' cast yields null if the row's table is not an XDataTable.
			this._tempTable = dr.Table as XDataTable;

			this._dataRow = dr;
			this._dataRow.BusinessObj = this;
			
			_vals = NewTableVals();
		}

		
		
		
		/// <summary>
		/// Creates a cleared object, then fills it from storage. With a value such as 42 the filter
		/// becomes Schedule_ID = 42. With null no condition is added, and the connector receives an
		/// empty SqlWhere.
		/// </summary>
		public DispatchDriverSchedule(Int32? Int32_Schedule_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			
			DataConnector.Load<DispatchDriverSchedule>(this, w);
		}
		

		
		/// <summary>
		/// Fetched once per connection and cached in _userColumns. The static constructor's handler
		/// nulls the cache, so the next read fetches again. CreateNewTable adds these columns after
		/// the fixed ones.
		/// </summary>
		public new static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(DispatchDriverSchedule));
				}
				
				return _userColumns;
			}
			set	{ _userColumns = value; }
		}
	

		
		public static DataConnector DataConnector
		{
			get { return _dataConnector; } 
			set { _dataConnector = value; }
		}
	

		
		public static string TableName
		{ 
			get { return "DispatchDriverSchedule"; } 
		}
		

		
		public TableVals Vals
		{
			get { return _vals; }
		}

		
		/// <summary>
		/// Returns the same TableVals instance as Vals, typed as the base class for binding.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		
		/// <summary>
		/// Returns a new dictionary on every call, because Cols.AllColumns builds one per access.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return DispatchDriverSchedule.Cols.AllColumns; }
		}
		
		
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return DispatchDriverSchedule.Cols.KeyColumns; }
		}
		
			
		public override XDataTable NewTable()
		{
			return DispatchDriverSchedule.CreateNewTable();
		}
		

		
		/// <summary>
		/// The column order here defines the indexes used by Clear, TableVals and
		/// TableNullableVals, so reordering or inserting a column must be matched in all three.
		/// Each fixed column gets a default: 0 for IDs, an empty string for text, false for flags
		/// and 1900/1/1 for dates.
		/// </summary>
		public static XDataTable CreateNewTable()
		{		
			XDataTable tempTable = new XDataTable("DispatchDriverSchedule");
			var temp = tempTable.Columns.Add("Schedule_ID", typeof(Int32));
			temp.DefaultValue = 0;
			temp = tempTable.Columns.Add("Dispatch_ID", typeof(Int32));
			temp.DefaultValue = 0;
			temp = tempTable.Columns.Add("Stop_ID", typeof(Int32));
			temp.DefaultValue = 0;
			temp = tempTable.Columns.Add("Driver_ID", typeof(Int32));
			temp.DefaultValue = 0;
			temp = tempTable.Columns.Add("Description", typeof(String));
			temp.DefaultValue = String.Empty;
			temp = tempTable.Columns.Add("Start_Time", typeof(DateTime));
			temp.DefaultValue = DateTime.Parse("1900/1/1");
			temp = tempTable.Columns.Add("End_Time", typeof(DateTime));
			temp.DefaultValue = DateTime.Parse("1900/1/1");
			temp = tempTable.Columns.Add("Location", typeof(String));
			temp.DefaultValue = String.Empty;
			temp = tempTable.Columns.Add("All_Day", typeof(Boolean));
			temp.DefaultValue = false;
			temp = tempTable.Columns.Add("Status", typeof(String));
			temp.DefaultValue = String.Empty;
			temp = tempTable.Columns.Add("Subject", typeof(String));
			temp.DefaultValue = String.Empty;
			temp = tempTable.Columns.Add("Type", typeof(String));
			temp.DefaultValue = String.Empty;
			temp = tempTable.Columns.Add("Synced", typeof(Boolean));
			temp.DefaultValue = false;
			temp = tempTable.Columns.Add("Route_Start_Time", typeof(DateTime));
			temp.DefaultValue = DateTime.Parse("1900/1/1");

			// User columns land at index 14 and beyond, which is where Clear's loop starts.
			// Reading UserColumns here may fill its cache.
			foreach (var userColumn in UserColumns.Values)
			{
				temp = tempTable.Columns.Add(userColumn.Name, userColumn.ColumnType);
				temp.DefaultValue = userColumn.DefaultValue;
			}
			return tempTable;
		}
		

		
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}


		
		/// <summary>
		/// The names added to AllColumns must stay in step with the columns created in
		/// CreateNewTable.
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// Builds a fresh dictionary on each get, so one caller's changes to the result do not
			/// affect other callers. It holds only the fourteen fixed columns, never user columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var tempDict = new Dictionary<string, BusinessColumn>();
					tempDict.Add(Schedule_ID.Name, Schedule_ID);
					tempDict.Add(Dispatch_ID.Name, Dispatch_ID);
					tempDict.Add(Stop_ID.Name, Stop_ID);
					tempDict.Add(Driver_ID.Name, Driver_ID);
					tempDict.Add(Description.Name, Description);
					tempDict.Add(Start_Time.Name, Start_Time);
					tempDict.Add(End_Time.Name, End_Time);
					tempDict.Add(Location.Name, Location);
					tempDict.Add(All_Day.Name, All_Day);
					tempDict.Add(Status.Name, Status);
					tempDict.Add(Subject.Name, Subject);
					tempDict.Add(Type.Name, Type);
					tempDict.Add(Synced.Name, Synced);
					tempDict.Add(Route_Start_Time.Name, Route_Start_Time);
					return tempDict;
				}
			}
			/// <summary>
			/// Schedule_ID is the only key column, and ToString and the Load overloads filter on it
			/// alone.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var tempDict = new Dictionary<string, BusinessColumn>();
					tempDict.Add(Schedule_ID.Name, Schedule_ID);
					return tempDict;
				}
			}

			public static BusinessColumn Schedule_ID = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_SCHEDULE_ID, System.Data.SqlDbType.Int, "Schedule_ID", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);
			public static BusinessColumn Dispatch_ID = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_DISPATCH_ID, System.Data.SqlDbType.Int, "Dispatch_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Stop_ID = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_STOP_ID, System.Data.SqlDbType.Int, "Stop_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Driver_ID = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_DRIVER_ID, System.Data.SqlDbType.Int, "Driver_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Description = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_DESCRIPTION, System.Data.SqlDbType.VarChar, "Description", typeof(String), 0, 0, -1, false, false, false, false, false, null, true);
			public static BusinessColumn Start_Time = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_START_TIME, System.Data.SqlDbType.DateTime, "Start_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn End_Time = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_END_TIME, System.Data.SqlDbType.DateTime, "End_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Location = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_LOCATION, System.Data.SqlDbType.VarChar, "Location", typeof(String), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn All_Day = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_ALL_DAY, System.Data.SqlDbType.Bit, "All_Day", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Status = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_STATUS, System.Data.SqlDbType.VarChar, "Status", typeof(String), 0, 0, 200, false, false, false, false, false, null, true);
			public static BusinessColumn Subject = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_SUBJECT, System.Data.SqlDbType.VarChar, "Subject", typeof(String), 0, 0, 200, false, false, false, false, false, null, true);
			public static BusinessColumn Type = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_TYPE, System.Data.SqlDbType.VarChar, "Type", typeof(String), 0, 0, 200, false, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_SYNCED, System.Data.SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Route_Start_Time = new BusinessColumn("DispatchDriverSchedule", ResourceStrings.TBL_DISPATCHDRIVERSCHEDULE, ResourceStrings.COL_ROUTE_START_TIME, System.Data.SqlDbType.DateTime, "Route_Start_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		}


		
		/// <summary>
		/// Typed accessors keyed by column index. The second argument to GetValue is the same
		/// default that CreateNewTable and Clear use for that column, and each getter casts to the
		/// column's type.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(DispatchDriverSchedule t):
				base(t)
			{
			}

			public Int32 Schedule_ID
			{
				get { return (Int32)_t.GetValue(0, 0); }
				set { _t.SetValue(0, value); }
			}

			public Int32 Dispatch_ID
			{
				get { return (Int32)_t.GetValue(1, 0); }
				set { _t.SetValue(1, value); }
			}

			public Int32 Stop_ID
			{
				get { return (Int32)_t.GetValue(2, 0); }
				set { _t.SetValue(2, value); }
			}

			public Int32 Driver_ID
			{
				get { return (Int32)_t.GetValue(3, 0); }
				set { _t.SetValue(3, value); }
			}

			public String Description
			{
				get { return (String)_t.GetValue(4, String.Empty); }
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

			public String Location
			{
				get { return (String)_t.GetValue(7, String.Empty); }
				set { _t.SetValue(7, value); }
			}

			public Boolean All_Day
			{
				get { return (Boolean)_t.GetValue(8, false); }
				set { _t.SetValue(8, value); }
			}

			public String Status
			{
				get { return (String)_t.GetValue(9, String.Empty); }
				set { _t.SetValue(9, value); }
			}

			public String Subject
			{
				get { return (String)_t.GetValue(10, String.Empty); }
				set { _t.SetValue(10, value); }
			}

			public String Type
			{
				get { return (String)_t.GetValue(11, String.Empty); }
				set { _t.SetValue(11, value); }
			}

			public Boolean Synced
			{
				get { return (Boolean)_t.GetValue(12, false); }
				set { _t.SetValue(12, value); }
			}

			public DateTime Route_Start_Time
			{
				get { return (DateTime)_t.GetValue(13, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(13, value); }
			}
		}


		
		/// <summary>
		/// Untyped accessors that return the raw cell from DataRow with no cast and no default, so
		/// the caller sees exactly what the row holds. They cover indexes 4 to 13 and leave out the
		/// four ID columns.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(DispatchDriverSchedule t):
				base(t)
			{
			}

			/// <summary>
			/// These indexes match TableVals, where Description is
			/// index 4.
			/// </summary>
			public Object Description
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}

			public Object Start_Time
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}

			public Object End_Time
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}

			public Object Location
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}

			public Object All_Day
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}

			public Object Status
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}

			public Object Subject
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}

			public Object Type
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}

			public Object Synced
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}

			public Object Route_Start_Time
			{
				get { return _t.DataRow[13]; }
				set { _t.SetValue(13, value); }
			}
		}
		

		
		/// <summary>
		/// Resets the fourteen fixed cells to the same defaults CreateNewTable sets, then copies
		/// each extra column's DefaultValue. The row's table must have at least fourteen columns,
		/// or the index writes throw. base.Clear runs last, after the cells are reset.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = 0;
			_dataRow[3] = 0;
			_dataRow[4] = String.Empty;
			_dataRow[5] = DateTime.Parse("1900/1/1");
			_dataRow[6] = DateTime.Parse("1900/1/1");
			_dataRow[7] = String.Empty;
			_dataRow[8] = false;
			_dataRow[9] = String.Empty;
			_dataRow[10] = String.Empty;
			_dataRow[11] = String.Empty;
			_dataRow[12] = false;
			_dataRow[13] = DateTime.Parse("1900/1/1");
			
			// For a table with two user columns (16 columns in all), i takes the values 14 and 15.
			for (int i = 14; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			
			base.Clear();
		}


		
		/// <summary>
		/// Joins the row state and the key filter text with a comma. Only Schedule_ID appears in
		/// the filter; no other field is included.
		/// </summary>
		public override string ToString()
		{
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.Schedule_ID, "=", Vals.Schedule_ID);
			return String.Format("{0},{1}", RowState, where.ToString());
		}
		

		
		/// <summary>
		/// Passes the shared static connector to the base save, so a connector swapped by a
		/// connection change is used here too.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		
		/// <summary>
		/// Loads with an empty SqlWhere, which adds no condition on Schedule_ID or on any other
		/// column.
		/// </summary>
		public override bool Load()
		{
			SqlWhere where = new SqlWhere();
			
			return DataConnector.Load<DispatchDriverSchedule>(this, where);
		}

		
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<DispatchDriverSchedule>(this, w);
		}

		
		/// <summary>
		/// Uses the same filter logic as the Int32? constructor and returns the connector's boolean
		/// result.
		/// </summary>
		public bool Load(Int32? Int32_Schedule_ID)
		{
			SqlWhere w = new SqlWhere();
			
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			
			return DataConnector.Load<DispatchDriverSchedule>(this, w);
		}

		
	}
}
