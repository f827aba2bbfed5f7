/*
 * Represents one record of the SystemSetting table (a setting name, its settings text, who changed
 * it and when, and a timestamp) as a business object that loads and saves through one static
 * connector shared by all instances. Each instance owns a row in an XDataTable built by
 * CreateNewTable. That table has five fixed columns at positions 0–4, followed by any user
 * columns. Clear, TableVals and TableNullableVals all address the fixed columns by those
 * positions, so the column order in CreateNewTable must not change. Loads filter on Settings_Name,
 * the only key column.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable()]
	public class SystemSetting : BusinessObj
	{
		/// <summary>
		/// Lazily filled by the UserColumns getter and shared by every instance; reset to null when
		/// the global connection changes.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		private static DataConnector _dataConnector =  new SystemSetting_SqlLiteConnector();
		
		public TableVals _vals;
				
		static SystemSetting() 
		{
			// After a global connection change, the next UserColumns access rebuilds the column
			// cache and every instance gets a fresh connector. This also discards any connector
			// assigned through the DataConnector setter.
			DataConnection.GlobalConnectionChanged += new EventHandler((sender, e) => 
			{
				_userColumns = null;
				_dataConnector = new SystemSetting_SqlLiteConnector();
			});
		}

		/// <summary>
		/// The row must be created and added before Clear, because Clear writes into _dataRow by
		/// index. OnNew runs last, when the row and _vals are both ready.
		/// </summary>
		public SystemSetting() : base("SystemSetting")
		{
			XDataTable TempTable = _tempTable = CreateNewTable();
			_dataRow = TempTable.NewRow();
			TempTable.Rows.Add(_dataRow);
			Clear();
		
			_vals = NewTableVals();
			OnNew();				
		}
		
		[Android.Runtime.Preserve]
		public SystemSetting(XDataRow dr) : base("SystemSetting")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
		
		
			
		#region Constructor using key columns, Loads by key.
		public SystemSetting(string String_Settings_Name) : this()
		{
			SqlWhere w = new SqlWhere();
			// A null name adds no condition, so the load runs with an empty where.
			if (String_Settings_Name != null)
			{
				w = w.And(Cols.Settings_Name, "=", String_Settings_Name);
			}
			DataConnector.Load<SystemSetting>(this, w);
		}
		#endregion


		#region Static Properties for faster access
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if( _userColumns == null )
				{
					// Computed once per connection and then reused by CreateNewTable for every new
					// table.
					_userColumns = BusinessObj.GetUserColumns(typeof(SystemSetting));
				}
				return _userColumns;
			}
			set { _userColumns = value; }
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		
		public static string TableName
		{
			get { return "SystemSetting"; }
		}
		#endregion

		
		#region TableVals properties to get/set table values by name
		
		public TableVals Vals
		{
			get { return _vals; }
		}
		
		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}
		#endregion

		#region Returns dictionary of columns that are generic in all business objects, such as notes, dexrow, etc.

		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}
		#endregion

		#region Gets a dictionary of the key columns

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}
		#endregion

		#region Overridden NewTable method returns table schema.

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		#endregion

		#region  Creates a new table, with defaults, using columns values in Col static class.

		public static XDataTable CreateNewTable()
		{
			XDataTable table = new XDataTable("SystemSetting");
			
			table.Columns.Add("Settings_Name", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Settings", typeof(string)).DefaultValue = string.Empty;
			// 1900-01-01 serves as the empty date here, in Clear and in the TableVals getter
			// fallback.
			table.Columns.Add("Changed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("Changed_By", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Dtstamp", typeof(byte[])).DefaultValue = new byte[0];
			// User columns are appended after the fixed five, so they start at index 5. That is
			// where Clear's loop begins.
			foreach (UserColumn col in UserColumns.Values)
				table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			return table;
		}
		#endregion

		#region  Create a new TableValues object.

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		#endregion

		#region Overrridden Clear method resets all values to defaults.

		/// <summary>
		/// Fixed columns are reset by position in CreateNewTable order. Dtstamp becomes DBNull here
		/// rather than its empty-array column default.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = DateTime.Parse("1900/1/1");
			_dataRow[3] = string.Empty;
			_dataRow[4] = DBNull.Value;
			// For example, with two user columns the table has 7 columns, and indexes 5 and 6 get
			// their UserColumn defaults.
			for (int i = 5; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}		
		#endregion

		#region Overridden ToString method
		public override string ToString()
		{
			// Uses only the key column, so the result is the row state, a comma, then the where
			// text for the current Settings_Name.
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Settings_Name, "=", Vals.Settings_Name);
			return string.Format("{0},{1}", RowState, w);
		}
		#endregion

		#region Saves data to DataConnector that was provided for business object.

		public override void Save()
		{
			// Writes through the class-wide static connector, not a per-instance one.
			base.Save(DataConnector);
			
		}
		#endregion

		#region Loads data.

		public override bool Load()
		{
			// An empty where adds no filter condition.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<SystemSetting>(this, w);
		}
		#endregion

		#region Loads data using specified parameters.

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<SystemSetting>(this, w);
		}
		#endregion



		public bool Load(string String_Settings_Name)
		{
			SqlWhere w = new SqlWhere();
			if (String_Settings_Name != null)
			{
				w = w.And(Cols.Settings_Name, "=", String_Settings_Name);
			}
			return DataConnector.Load<SystemSetting>(this, w);
		}
		

		#region Columns static class holds all BusinessColumn objects which
	// contain the schema for the table and business object.

		public class Cols
		{
			#region All columns dictionary
			/// <summary>
			/// Builds a new dictionary on every access, so a caller that changes it affects nobody
			/// else. It holds only the five fixed columns, not user columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> allColumns = new Dictionary<string, BusinessColumn>();
					allColumns.Add(Settings_Name.Name, Settings_Name);
					allColumns.Add(Settings.Name, Settings);
					allColumns.Add(Changed_On.Name, Changed_On);
					allColumns.Add(Changed_By.Name, Changed_By);
					allColumns.Add(Dtstamp.Name, Dtstamp);
					return allColumns;
				}
			}
			#endregion

			#region Gets dictionary of the key columns.
			/// <summary>
			/// Settings_Name is the single key column, and it matches the filter used by the key
			/// constructor and both Load(string) overloads.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> kc = new Dictionary<string, BusinessColumn>();
					kc.Add(Settings_Name.Name, Settings_Name);
					return kc;
				}
			}
			#endregion

			public static BusinessColumn Settings_Name = new BusinessColumn("SystemSetting", ResourceStrings.TBL_SYSTEMSETTING, ResourceStrings.COL_SETTINGS_NAME, System.Data.SqlDbType.VarChar, "Settings_Name", typeof(String), 0, 0, 100, true, false, false, false, false, null, true);
			public static BusinessColumn Settings = new BusinessColumn("SystemSetting", ResourceStrings.TBL_SYSTEMSETTING, ResourceStrings.COL_SETTINGS, System.Data.SqlDbType.Text, "Settings", typeof(String), 0, 0, 16, false, false, false, false, false, null, true);
			public static BusinessColumn Changed_On = new BusinessColumn("SystemSetting", ResourceStrings.TBL_SYSTEMSETTING, ResourceStrings.COL_CHANGED_ON, System.Data.SqlDbType.DateTime, "Changed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Changed_By = new BusinessColumn("SystemSetting", ResourceStrings.TBL_SYSTEMSETTING, ResourceStrings.COL_CHANGED_BY, System.Data.SqlDbType.VarChar, "Changed_By", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Dtstamp = new BusinessColumn("SystemSetting", ResourceStrings.TBL_SYSTEMSETTING, ResourceStrings.COL_DTSTAMP, System.Data.SqlDbType.Timestamp, "Dtstamp", typeof(byte[]), 0, 0, 8, false, false, true, false, false, null, true);
		}
		#endregion

		#region TableVals class, facilitates getting/setting values by name

		/// <summary>
		/// Each property reads or writes its fixed column by position (0–4). The getter passes
		/// GetValue the same fallback that CreateNewTable uses as that column's default.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(SystemSetting t) : base(t)
			{
			}
			public String Settings_Name
			{
				get { return (String)_t.GetValue(0, string.Empty); }
				set { _t.SetValue(0, value); }
			}
			public String Settings
			{
				get { return (String)_t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value); }
			}
			public DateTime Changed_On
			{
				get { return (DateTime)_t.GetValue(2, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(2, value); }
			}
			public String Changed_By
			{
				get { return (String)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}
			public Byte[] Dtstamp
			{
				get { return (Byte[])_t.GetValue(4, new byte[0]); }
				set { _t.SetValue(4, value); }
			}
			
		}
		#endregion

		#region TableNullableVals allows to get column values without instantiating column value (bad for date and numeric types).

		/// <summary>
		/// The getters return the raw row cell without any fallback, so the caller sees DBNull
		/// where the row holds it; for example, Dtstamp right after Clear. Setters still go through
		/// SetValue, as they do in TableVals. There is no Settings_Name property.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SystemSetting t) : base(t)
			{
			}
			/// <summary>
			/// Indexes here follow the table order in CreateNewTable, so the Settings column is 1.
			/// </summary>
			public object Settings
			{
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
			public object Changed_On
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			public object Changed_By
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}
			public object Dtstamp
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}
		}
		#endregion

		
		}
	}
