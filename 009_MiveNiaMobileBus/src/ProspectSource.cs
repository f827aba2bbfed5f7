/*
 * Defines the ProspectSource business object, a three-column row (ID, name, description) plus any
 * user-defined columns, together with its list and its SQLite connector. Each object owns one row
 * in a table built by CreateNewTable and reads and writes that row through TableVals by column
 * position. All loading and saving goes through the static DataConnector. A static constructor
 * creates that connector, then replaces it and drops the cached user columns whenever the global
 * data connection changes. The list class loads through the same connector and maps found rows
 * back to objects through each row's BusinessObj link.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Mobile.Bus {
    [Serializable()]
    public class ProspectSource : BusinessObj {
        #region constructors

        private static Dictionary<string, BusinessColumn> _userColumns;

        /// <summary>
        /// Runs once before first use of the type; the handler rebuilds the connector and clears
        /// the user-column cache so both follow a connection switch, and UserColumns is fetched
        /// again lazily on its next read.
        /// </summary>
        static ProspectSource() {
            {
                _dataConnector = new ProspectSource_SqlLiteConnector();
                DataConnection.GlobalConnectionChanged += (sender, e) => {
                    _userColumns = null;
                    _dataConnector = new ProspectSource_SqlLiteConnector();
                };
            }
        }
        /// <summary>
        /// use this constructor to create new row, avoids inadvertant loads
        /// </summary>
        public ProspectSource()
            : base(TableName) {
            // Order matters: the row must be in its table before Clear writes to it, and Clear
            // resets every column, including user columns from index 3 on, to its default.
            var dt = _tempTable = CreateNewTable();
            _dataRow = dt.NewRow();
            dt.Rows.Add(_dataRow);
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// used internally only to create objects, avoids inadvertant loads
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        public ProspectSource(XDataRow dr)
            : base(TableName) {
            // Wraps an existing row instead of making one; setting BusinessObj lets the list's
            // Find map a selected row back to this object.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Chains to the parameterless constructor so a fresh defaulted row exists before loading;
        /// a null ID adds no condition and the load runs with an empty SqlWhere.
        /// </summary>
        public ProspectSource(int? Int32_Prospect_Source_ID)
            : this() {
            SqlWhere Key = new SqlWhere();
            if (Int32_Prospect_Source_ID.HasValue) Key = Key.And(Cols.Prospect_Source_ID, "=", Int32_Prospect_Source_ID);
            DataConnector.Load(this, Key);
        }
        #endregion

        #region properties

        /// <summary>
        /// Cached per type and reset to null on a connection change; a null value, whether from
        /// that reset or from the setter, makes the next read call GetUserColumns again.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns {
            get {
                if (_userColumns == null) {
                    _userColumns = GetUserColumns(typeof(ProspectSource));
                }
                return ProspectSource._userColumns;
            }
            set {
                _userColumns = value;
            }
        }

        private static DataConnector _dataConnector;
        public static DataConnector DataConnector {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        public static string TableName {
            get { return "ProspectSource"; }
        }

        public TableVals _vals;
        public TableVals Vals {
            get { return _vals; }
        }
        public override BusinessObjVals BindingVals {
            get { return _vals; }
        }

        public override Dictionary<string, BusinessColumn> BusinessCols {
            get { return Cols.AllColumns; }
        }
        public override Dictionary<string, BusinessColumn> KeyCols {
            get { return Cols.KeyColumns; }
        }
        public class Cols {
            /// <summary>
            /// Builds a new dictionary, keyed by each column's Name, on every access, so changes
            /// made to a returned dictionary do not carry over to the next call.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns {
                get {
                    var dic = new Dictionary<string, BusinessColumn>() {
						{Prospect_Source_ID.Name,Prospect_Source_ID},
						{Prospect_Source.Name,Prospect_Source},
						{Prospect_Source_Description.Name,Prospect_Source_Description},
					};
                    return dic;
                }
            }
            /// <summary>
            /// Prospect_Source_ID is the only key column; ToString and the ID-based loads build
            /// their conditions from it.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns {
                get {
                    var dic = new Dictionary<string, BusinessColumn>() {
						{Prospect_Source_ID.Name,Prospect_Source_ID},
					};
                    return dic;
                }
            }
            public static BusinessColumn Prospect_Source_ID = new BusinessColumn("ProspectSource", ResourceStrings.TBL_PROSPECTSOURCE, ResourceStrings.COL_PROSPECT_SOURCE_ID,
                SqlDbType.Int, "Prospect_Source_ID", typeof(int), 10, 0, 4, true, false, false, false, false,
    null, true);
            public static BusinessColumn Prospect_Source = new BusinessColumn("ProspectSource", ResourceStrings.TBL_PROSPECTSOURCE, ResourceStrings.COL_PROSPECT_SOURCE,
                SqlDbType.VarChar, "Prospect_Source", typeof(string), 0, 0, 50, false, false, false, false, false,
    null, true);
            public static BusinessColumn Prospect_Source_Description = new BusinessColumn("ProspectSource", ResourceStrings.TBL_PROSPECTSOURCE, ResourceStrings.COL_PROSPECT_SOURCE_DESCRIPTION,
                SqlDbType.VarChar, "Prospect_Source_Description", typeof(string), 0, 0, 500, false, false, false, false, false,
    null, true);
        }
        public override XDataTable NewTable() {
            return CreateNewTable();
        }
        /// <summary>
        /// The three fixed columns are added first at positions 0, 1 and 2, which TableVals and
        /// TableNullableVals read by position and Clear skips past; user columns follow at 3 and
        /// later, each taking its BusinessColumn default. Reordering these adds would shift those
        /// indices.
        /// </summary>
        public static XDataTable CreateNewTable() {
            var dt = new XDataTable(TableName);
            dt.Columns.Add("Prospect_Source_ID", typeof(int)).DefaultValue = (int)0;
            dt.Columns.Add("Prospect_Source", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Prospect_Source_Description", typeof(string)).DefaultValue = string.Empty;

            foreach (var bizCol in UserColumns.Values) {
                dt.Columns.Add(bizCol.Name, bizCol.ColumnType).DefaultValue = bizCol.DefaultValue;
            }
            return dt;
        }
        public TableVals NewTableVals() {
            return new TableVals(this);
        }
        public class TableVals : BusinessObjVals {
            public TableVals(ProspectSource t) : base(t) { }
            /// <summary>
            /// Each getter passes the same default that CreateNewTable gives the column (0 or an
            /// empty string) and casts the result, so the cast type must match the column type
            /// declared there.
            /// </summary>
            public int Prospect_Source_ID {
                get { return (int)_t.GetValue(0, (int)0); }
                set { _t.SetValue(0, value); }
            }
            public string Prospect_Source {
                get { return (string)_t.GetValue(1, string.Empty); }
                set { _t.SetValue(1, value); }
            }
            public string Prospect_Source_Description {
                get { return (string)_t.GetValue(2, string.Empty); }
                set { _t.SetValue(2, value); }
            }
        }
        /// <summary>
        /// NullableValues allow you to get and set the underlying field value directly, 
        /// VERY useful when dealing with nullable foreign keys, you can set the value directly from the
        /// parents nullable value avoiding common OR related errors when parents are null
        /// </summary>
        public class TableNullableVals : BusinessObjVals {
            public TableNullableVals(ProspectSource t) : base(t) { }
            /// <summary>
            /// Reads the raw cell, so a null database value comes back as DBNull.Value instead of
            /// being cast to string.
            /// </summary>
            public object Prospect_Source {
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }
            public object Prospect_Source_Description {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }
        }
        #region clear/tostring

        public override void Clear() {
            _dataRow[Cols.Prospect_Source_ID.Name] = (int)0;
            _dataRow[Cols.Prospect_Source.Name] = string.Empty;
            _dataRow[Cols.Prospect_Source_Description.Name] = string.Empty;
            // Starts at 3 because the first three columns are reset by name above; for example,
            // with two user columns this resets indices 3 and 4 to their column DefaultValue.
            for (int i = 3; i < _dataRow.Table.Columns.Count; i++) {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }
        /// <summary>
        /// Produces the row state, a comma, then the key condition on Prospect_Source_ID read from
        /// Vals; a newly constructed object, whose ID Clear set to 0, reports a condition on 0.
        /// </summary>
        public override string ToString() {
            var Key = new SqlWhere();
            Key = Key.And(Cols.Prospect_Source_ID, "=", Vals.Prospect_Source_ID);
            return string.Format("{0},{1}", RowState, Key);
        }
        #endregion

        #endregion

        #region DB calls
        public override void Save() {
            base.Save(DataConnector);
        }
        /// <summary>
        /// An empty SqlWhere is passed, so which row gets loaded is left entirely to the connector.
        /// </summary>
        public override bool Load() {
            SqlWhere Key = new SqlWhere();
            return DataConnector.Load(this, Key);
        }
        public override bool Load(SqlWhere w) {
            return DataConnector.Load(this, w);
        }

        /// <summary>
        /// A null ID leaves the filter empty and makes this identical to Load().
        /// </summary>
        public bool Load(int? Int32_Prospect_Source_ID) {
            SqlWhere Key = new SqlWhere();
            if (Int32_Prospect_Source_ID.HasValue) Key = Key.And(Cols.Prospect_Source_ID, "=", Int32_Prospect_Source_ID);
            return DataConnector.Load(this, Key);
        }
        #endregion
    }

    public class ProspectSource_List : BusinessObjList<ProspectSource> {
        #region constructors

        public ProspectSource_List() {
        }
        /// <summary>
        /// A null ID adds no condition, so this loads with the same empty filter as Load().
        /// </summary>
        public ProspectSource_List(int? Int32_Prospect_Source_ID) {
            SqlWhere Key = new SqlWhere();
            if (Int32_Prospect_Source_ID.HasValue) Key = Key.And(ProspectSource.Cols.Prospect_Source_ID, "=", Int32_Prospect_Source_ID);
            ProspectSource.DataConnector.Load(this, Key);
        }
        public ProspectSource_List(SqlWhere w) {
            Load(w);
        }
        #endregion
        #region loading

        public override int Load() {
            SqlWhere Key = new SqlWhere();
            return ProspectSource.DataConnector.Load(this, Key);
        }

        public override int Load(SqlWhere w, List<string> columns = null) {
            return ProspectSource.DataConnector.Load(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) {
            ProspectSource.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
        public int Load(int? Int32_Prospect_Source_ID) {
            SqlWhere Key = new SqlWhere();
            if (Int32_Prospect_Source_ID.HasValue) Key = Key.And(ProspectSource.Cols.Prospect_Source_ID, "=", Int32_Prospect_Source_ID);
            return ProspectSource.DataConnector.Load(this, Key);
        }
        #endregion
        #region find
        /// <summary>
        /// Filters only rows already loaded into this list's DataTable, returning the first match's
        /// business object, or null when nothing matches.
        /// </summary>
        public ProspectSource Find(int? Int32_Prospect_Source_ID) {
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_Source_ID.HasValue) w = w.And(ProspectSource.Cols.Prospect_Source_ID, "=", Int32_Prospect_Source_ID);
            DataRow[] arr = DataTable.Select(w.ToString());
            if (arr.Length == 0) return null;
            return (arr[0] as XDataRow).BusinessObj as ProspectSource;
        }

        public ProspectSource Find(SqlWhere w) {
            DataRow[] arr = DataTable.Select(w.ToString());
            if (arr.Length == 0) return null;
            return (arr[0] as XDataRow).BusinessObj as ProspectSource;
        }
        #endregion
    }

    /// <summary>
    /// Unlike the lookup connector, it overrides no query text and passes only the object type and
    /// the "ProspectSource" table name to its base.
    /// </summary>
    public class ProspectSource_SqlLiteConnector : SqlLiteConnector<ProspectSource> {
        public ProspectSource_SqlLiteConnector() : base(typeof(ProspectSource), "ProspectSource") { }
    }
}
