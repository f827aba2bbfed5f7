/*
 * Represents one SystemSecurity record as a business object backed by a single row of an
 * XDataTable. The table has six fixed columns followed by any user columns. CreateNewTable fixes
 * the column order, and TableVals, TableNullableVals and Clear address columns by those positions,
 * so all of them must change together. A static DataConnector performs Load and Save, and it is
 * rebuilt along with the cached user columns whenever the global connection changes. An object
 * either owns a fresh row made by its parameterless constructor or wraps a row handed in by a
 * loaded list, registering itself on that row.
 */
using System;
using MiveNia.Data.Ares;
/* #USINGS_START */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Data;
/* #USINGS_END */

namespace MiveNia.Mobile.Bus
{
/* #CODEGEN_START */
	
    [Serializable]
	public class SystemSecurity : BusinessObj
    {
        /// <summary>
        /// Column metadata used to build filters, such as Cols.Row_ID in the Row_ID load paths. It
        /// is also exposed through BusinessCols and KeyCols.
        /// </summary>
        public class Cols
        {
            public static BusinessColumn Row_ID = new BusinessColumn("SystemSecurity", ResourceStrings.TBL_SYSTEMSECURITY, ResourceStrings.COL_ROW_ID, SqlDbType.Int, "Row_ID", typeof(int), 10, 0, 4, true, true, false, false, false, null, true);
            public static BusinessColumn Security_Group = new BusinessColumn("SystemSecurity", ResourceStrings.TBL_SYSTEMSECURITY, ResourceStrings.COL_SECURITY_GROUP, SqlDbType.NVarChar, "Security_Group", typeof(string), 0, 0, 1000, false, false, false, false, false, null, true);
            public static BusinessColumn Plugin_Name = new BusinessColumn("SystemSecurity", ResourceStrings.TBL_SYSTEMSECURITY, ResourceStrings.COL_PLUGIN_NAME, SqlDbType.NVarChar, "Plugin_Name", typeof(string), 0, 0, 1000, false, false, false, false, false, null, true);
            public static BusinessColumn Enabled = new BusinessColumn("SystemSecurity", ResourceStrings.TBL_SYSTEMSECURITY, ResourceStrings.COL_ENABLED, SqlDbType.Bit, "Enabled", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Flags = new BusinessColumn("SystemSecurity", ResourceStrings.TBL_SYSTEMSECURITY, ResourceStrings.COL_FLAGS, SqlDbType.NVarChar, "Flags", typeof(string), 0, 0, 1000, false, false, false, false, false, null, true);
            public static BusinessColumn Advanced_Security = new BusinessColumn("SystemSecurity", ResourceStrings.TBL_SYSTEMSECURITY, ResourceStrings.COL_ADVANCED_SECURITY, SqlDbType.Text, "Advanced_Security", typeof(string), 0, 0, 16, false, false, false, false, false, null, true);

            /// <summary>
            /// Builds a new dictionary on every read, keyed by each column's Name. Two columns
            /// sharing a Name would make Add throw.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Row_ID.Name, Row_ID);
                    d.Add(Security_Group.Name, Security_Group);
                    d.Add(Plugin_Name.Name, Plugin_Name);
                    d.Add(Enabled.Name, Enabled);
                    d.Add(Flags.Name, Flags);
                    d.Add(Advanced_Security.Name, Advanced_Security);
                    return d;
                }
            }

            /// <summary>
            /// Row_ID is the only key column, so ToString and the Row_ID load paths identify a
            /// record by it alone.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Row_ID.Name, Row_ID);
                    return d;
                }
            }
        }

        /// <summary>
        /// Typed accessors that read and write by column position, from 0 for Row_ID to 5 for
        /// Advanced_Security, matching CreateNewTable. Each getter passes the same fallback value
        /// that Clear writes for that column.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(SystemSecurity t) : base(t) { }
			
            #region Column Properties
            
            public int Row_ID
            {
                get { return (int)_t.GetValue(0, 0/* #ROWID_GV_ARG */); }
                set { _t.SetValue(0, value); }
            }
			
            public string Security_Group
            {
                get { return (string)_t.GetValue(1, string.Empty); }
                set { _t.SetValue(1, value); }
            }
			
            public string Plugin_Name
            {
                get { return (string)_t.GetValue(2, string.Empty); }
                set { _t.SetValue(2, value); }
            }
			
            public bool Enabled
            {
                get { return (bool)_t.GetValue(3, false); }
                set { _t.SetValue(3, value); }
            }
			
            public string Flags
            {
                get { return (string)_t.GetValue(4, string.Empty); }
                set { _t.SetValue(4, value); }
            }
			
            public string Advanced_Security
            {
                get { return (string)_t.GetValue(5, string.Empty); }
                set { _t.SetValue(5, value); }
            }
            #endregion
        }
		
		/// <summary>
		/// Getters read the raw row value by column name, so a stored DBNull comes back unchanged
		/// rather than as a typed default. Setters still write by position, and Row_ID has no
		/// member here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(SystemSecurity t) : base(t) { }

            #region Column Properties
			
			    public object Security_Group
                {
                    get { return _t.DataRow["Security_Group"]; }
                    set { _t.SetValue(1, value); }
                }
			
			    public object Plugin_Name
                {
                    get { return _t.DataRow["Plugin_Name"]; }
                    set { _t.SetValue(2, value); }
                }
			
			    public object Enabled
                {
                    get { return _t.DataRow["Enabled"]; }
                    set { _t.SetValue(3, value); }
                }
			
			    public object Flags
                {
                    get { return _t.DataRow["Flags"]; }
                    set { _t.SetValue(4, value); }
                }
			
			    public object Advanced_Security
                {
                    get { return _t.DataRow["Advanced_Security"]; }
                    set { _t.SetValue(5, value); }
                }
            #endregion
        }
        
		/// <summary>
		/// Cached for the class, built lazily by UserColumns and reset to null when the global
		/// connection changes.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;

        public TableVals _vals;
		private static DataConnector _dataConnector;
        
		#region Properties

        /// <summary>
        /// A caller may assign its own set. The next global connection change discards it, and the
        /// getter then rebuilds the set from GetUserColumns.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(SystemSecurity));
                }
                return _userColumns;
            }
            set { _userColumns = value; }
        }

		public static DataConnector DataConnector {
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName { get { return "SystemSecurity"; } }
		
        public TableVals Vals { get { return _vals; } }

        public override BusinessObjVals BindingVals { get { return _vals; } }

        public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }

        public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }
        #endregion
        
		/// <summary>
		/// Runs once before first use. The handler swaps in a new connector and drops the cached
		/// user columns, so the next CreateNewTable reads them again.
		/// </summary>
		static SystemSecurity()
		{
			_dataConnector = new SystemSecurity_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new SystemSecurity_SqlLiteConnector();
            };
        }

        /// <summary>
        /// Creates a private single-row table. The row is added to the table before Clear fills
        /// every column, the accessors are created next, and OnNew runs last.
        /// </summary>
        public SystemSecurity() : base(TableName)
        {
            XDataTable tempTable = _tempTable = CreateNewTable();
            this._dataRow = tempTable.NewRow();
            tempTable.Rows.Add(this._dataRow);
            this.Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Wraps an existing row without clearing it. It sets the row's BusinessObj back-link,
        /// which the list Find methods read to return this object. PreserveAttribute keeps this
        /// constructor from being removed by the Android linker.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        public SystemSecurity(XDataRow dr) : base(TableName)
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// The parameterless constructor runs first, so the row exists before loading. A null id
        /// adds no condition, and the connector then receives an empty filter.
        /// </summary>
        public SystemSecurity(int? Int32_Row_ID) : this()
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Row_ID != null) { w = w.And(SystemSecurity.Cols.Row_ID, "=", Int32_Row_ID); }
            DataConnector.Load(this, w);
        }
		
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Fixed columns come first, and user columns are appended in UserColumns order, each with
        /// its own default. For example, with two user columns the table has eight columns, and the
        /// user columns sit at positions 6 and 7.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable tempTable = new XDataTable(TableName);
			tempTable.Columns.Add("Row_ID", typeof(int)).DefaultValue = 0;
			tempTable.Columns.Add("Security_Group", typeof(string)).DefaultValue = string.Empty;
			tempTable.Columns.Add("Plugin_Name", typeof(string)).DefaultValue = string.Empty;
			tempTable.Columns.Add("Enabled", typeof(bool)).DefaultValue = false;
			tempTable.Columns.Add("Flags", typeof(string)).DefaultValue = string.Empty;
			tempTable.Columns.Add("Advanced_Security", typeof(string)).DefaultValue = string.Empty;

            foreach (var c in UserColumns.Values)
            {
                tempTable.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
            }
            return tempTable;
        }

        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }
		
        /// <summary>
        /// Resets the six fixed columns to the same defaults CreateNewTable declares, then sets
        /// every later column to its DataColumn default. The loop starts at 6 because the fixed
        /// columns occupy positions 0 to 5.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = 0/* #ROWID */;
			_dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = false;
            _dataRow[4] = string.Empty;
            _dataRow[5] = string.Empty;
            for (int i = 6/* #FIRSTUSERROW */; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        /// <summary>
        /// Yields the row state and a Row_ID equality filter separated by a comma. For Row_ID 7,
        /// the part after the comma is whatever SqlWhere renders for Row_ID = 7.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
			w = w.And(SystemSecurity.Cols.Row_ID, "=", Vals.Row_ID);
			return String.Format("{0},{1}", RowState, w);
        }

        /// <summary>
        /// Saves through whichever connector the class holds at call time, which may have been
        /// replaced after a connection change.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// Passes an empty filter to the connector and returns the connector's bool result.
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

		#region Auto Generated Code
		public bool Load(int? Int32_Row_ID)
        {
			SqlWhere w = new SqlWhere();
			if(Int32_Row_ID != null) { w = w.And(SystemSecurity.Cols.Row_ID, "=", Int32_Row_ID); }
            return DataConnector.Load(this, w);
        }
		#endregion
	}
/* #CODEGEN_END */
}
