/*
 * Wraps one SystemInfo record as a business object over a single XDataRow, with three fixed
 * columns (Row_ID, Site_Name, SystemUser_Exists) followed by any user columns from GetUserColumns.
 * The static connector and cached user-column map are shared by every instance and by
 * SystemInfo_List, and both are replaced when the global connection changes. A new object builds
 * its own one-row table through CreateNewTable and resets it with Clear, while the XDataRow
 * constructor adopts a row from an existing table. TableVals and TableNullableVals read and write
 * cells by fixed position, so CreateNewTable, Clear and the accessors must list the columns in the
 * same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    [Serializable()]
    public class SystemInfo : BusinessObj
    {
        private static Dictionary<string, BusinessColumn> _userColumns;
        private static DataConnector _dataConnector = new SystemInfo_SqlLiteConnector();
        static SystemInfo()
        {
            // The handler empties the cached user columns so the next UserColumns read calls
            // GetUserColumns again, and swaps in a fresh connector; tables already built keep the
            // columns they had.
            DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
            {
                _userColumns = null;
                _dataConnector = new SystemInfo_SqlLiteConnector();
            };
        }
        public SystemInfo()  : base("SystemInfo")
        {
            // The row must be created and added before Clear, because Clear writes straight into
            // _dataRow by index.
            var t = this._tempTable = SystemInfo.CreateNewTable();
            this._dataRow = t.NewRow();
            t.Rows.Add(this._dataRow);
            this.Clear();
            this._vals = this.NewTableVals();
            OnNew();
        }
        [Android.Runtime.Preserve()]
        public SystemInfo(XDataRow dr) : base("SystemInfo")
        {
            // Shares the caller's table instead of creating one and skips Clear, so the row keeps
            // its loaded values.
            this._tempTable = dr.Table as XDataTable;
            this._dataRow = dr;
            // SystemInfo_List.Find turns a selected row back into its object through this
            // BusinessObj link.
            this._dataRow.BusinessObj = this; //extremely important to set
            this._vals = this.NewTableVals();
        }
        /// <summary>
        /// Chains to the default constructor so the row is reset first, then loads with a where on
        /// Row_ID; a null id adds no condition.
        /// </summary>
        public SystemInfo(int? Int32_Row_ID) : this()
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Row_ID != null)
                w = w.And(SystemInfo.Cols.Row_ID, "=", Int32_Row_ID);
            DataConnector.Load<SystemInfo>(this, w, null);
        }

        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // Null means not yet read, emptied by a connection change, or reset through the
                // setter; any of these forces a fresh GetUserColumns call.
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(SystemInfo));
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
            get { return "SystemInfo"; }
        }


        public TableVals _vals;
        public TableVals Vals
        {
            get { return this._vals; }
        }

        public override BusinessObjVals BindingVals
        {
            get
            {
                return this._vals;
            }
        }


        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return SystemInfo.CreateNewTable();
        }
        public static XDataTable CreateNewTable()
        {
            XDataTable t;
            t = new XDataTable(TableName);
            // Fixed columns take indexes 0 to 2 in this order and user columns follow from 3,
            // where the Clear loop starts; inserting a fixed column shifts those indexes, the loop
            // start and the TableVals positions.
            t.Columns.Add("Row_ID", typeof(int)).DefaultValue = 0;
            t.Columns.Add("Site_Name", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("SystemUser_Exists", typeof(Boolean)).DefaultValue = (Boolean)false;
            // UserColumns is read at call time, so a table built after a connection change picks
            // up the new user columns.
            foreach (var c in UserColumns.Values)
                t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
            return t;
        }
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        public override void Clear()
        {
            // Writes the same values CreateNewTable sets as defaults; user columns from index 3
            // take each column's DefaultValue.
            this._dataRow[0] = 0;
            this._dataRow[1] = String.Empty;
            this._dataRow[2] = (Boolean)false;
            for (int i = 3; i < this._dataRow.Table.Columns.Count; i++)
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            base.Clear();
        }

        public override string  ToString()
        {
            // Renders the row state, a comma and a where clause on Row_ID, so two objects with
            // Row_ID 5 show the same where text whatever their other values.
            SqlWhere w = new SqlWhere();
            w = w.And(SystemInfo.Cols.Row_ID, "=", this.Vals.Row_ID); 
            return string.Format("{0},{1}", this.RowState, w);
        }

        public override void Save()
        {
            // Saves through whichever connector is current at call time, which a connection change
            // may have replaced.
            base.Save(DataConnector);
        }

        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<SystemInfo>(this, w, null);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<SystemInfo>(this, w, null);
        }

        /// <summary>
        /// Same filtering as the Row_ID constructor, applied to an existing object; returns the
        /// connector's result.
        /// </summary>
        public bool Load(int? Int32_Row_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Row_ID != null)
                w = w.And(SystemInfo.Cols.Row_ID, "=", Int32_Row_ID);
            return DataConnector.Load<SystemInfo>(this, w, null);
        }


    public class Cols
        {
            /// <summary>
            /// A new dictionary is built on each access, keyed by column Name; Dictionary.Add
            /// throws ArgumentException if two columns share a name.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Row_ID.Name, Row_ID);
                    d.Add(Site_Name.Name, Site_Name);
                    d.Add(SystemUser_Exists.Name, SystemUser_Exists);
                    return d;
                }
            }
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Row_ID.Name, Row_ID);
                    return d;
                }
            }
            public static BusinessColumn Row_ID = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMINFO, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ROW_ID, SqlDbType.Int, "Row_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Site_Name = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMINFO, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SITE_NAME, SqlDbType.NVarChar, "Site_Name", typeof(String), 0, 0, 200, false, false, false, false, false, null, true);
            public static BusinessColumn SystemUser_Exists = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMINFO, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SYSTEMUSER_EXISTS, SqlDbType.Bit, "SystemUser_Exists", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
        }

        public class TableVals : BusinessObjVals
        {
            public TableVals(SystemInfo t) : base(t) {}
            /// <summary>
            /// Each getter reads its cell by position through GetValue, passing the same default
            /// CreateNewTable gives the column, and casts to the property type; the setter writes
            /// the same position via SetValue.
            /// </summary>
            public int Row_ID
            {
                get { return (int)(this._t.GetValue(0, 0, false)); }
                set { this._t.SetValue(0, value); }
            }
            public string Site_Name
            {
                get { return (String)(this._t.GetValue(1, string.Empty, false)); }
                set { this._t.SetValue(1, value); }
            }
            public bool SystemUser_Exists
            {
                get { return (Boolean)(this._t.GetValue(2, false, false)); }
                set { this._t.SetValue(2, value); }
            }
        }
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(SystemInfo t) : base(t) { }
            /// <summary>
            /// Returns the raw cell as object without a cast, so a DBNull in the row passes
            /// through; Row_ID has no member here.
            /// </summary>
            public object Site_Name
            {
                get { return this._t.DataRow[1]; }
                set { this._t.SetValue(1, value); }
            }
            public object SystemUser_Exists
            {
                get { return this._t.DataRow[2]; }
                set { this._t.SetValue(2, value); }
            }
        }

 
    }
}
