/*
 * Maps one SQLite table of per-user settings, keyed by User_Name, onto a business object, a list
 * of those objects and a connector. Each object owns a one-row XDataTable built by CreateNewTable:
 * eight fixed columns at ordinals 0–7, then any extra columns from UserColumns. TableVals,
 * TableNullableVals and Clear read and write cells by those ordinals, so the order of the
 * Columns.Add calls in CreateNewTable must not change. Every load and save goes through the static
 * DataConnector, with filters built from the Cols metadata. When
 * DataConnection.GlobalConnectionChanged fires, both the cached user columns and the connector are
 * replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;

using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [System.Serializable]
    public class SystemUserExtended : BusinessObj
    {
        /// <summary>
        /// Lazily filled cache of the extra columns. Null means UserColumns will rebuild it on its
        /// next read. It is shared by every instance.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>
        /// One connector serves every instance and every SystemUserExtended_List. It can be swapped
        /// through the public DataConnector property.
        /// </summary>
        private static DataConnector _dataConnector;
        public SystemUserExtended.TableVals _vals;

        /// <summary>
        /// Runs once per type. The handler discards the column cache, so the next CreateNewTable
        /// rebuilds it through UserColumns for the new connection. It also builds a fresh connector
        /// instead of keeping one tied to the old connection.
        /// </summary>
        static SystemUserExtended()
        {
            _dataConnector = new SystemUserExtended_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new SystemUserExtended_SqlLiteConnector();
            };
        }
        /// <summary>
        /// The order matters here. The row must be added to the table before Clear, because Clear
        /// reads _dataRow.Table.Columns to reset the extra columns. _vals is created before OnNew,
        /// so OnNew can already use Vals.
        /// </summary>
        public SystemUserExtended() :
            base(TableName)
        {
            XDataTable newTable = _tempTable = CreateNewTable();
            _dataRow = newTable.NewRow();
            newTable.Rows.Add(_dataRow);
            this.Clear();
            _vals = NewTableVals();

            OnNew();
        }
        /// <summary>
        /// Wraps a row that already exists, such as one loaded into a list. It sets the row's
        /// BusinessObj back to this object, which is how the list's Find gets from a DataRow to its
        /// object. Unlike the default constructor, it neither clears the row nor calls OnNew.
        /// </summary>
        [Android.Runtime.Preserve]
        public SystemUserExtended(XDataRow dr) :
            base(TableName)
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }
        /// <summary>
        /// Builds an empty object, then loads into it. A null name adds no condition, so the where
        /// clause stays empty.
        /// </summary>
        public SystemUserExtended(String String_User_Name) :
            this()
        {
            SqlWhere w = new SqlWhere();
            if(String_User_Name != null)
            {
                w = w.And(Cols.User_Name, "=", String_User_Name);
            }
            DataConnector.Load<SystemUserExtended>(this, w);
        }

        #region Static Members

        /// <summary>
        /// Fills the cache on first read from GetUserColumns for this type. The setter lets a
        /// caller replace it or set it back to null.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(SystemUserExtended));
                }
                return _userColumns;
            }
            set { _userColumns = value; }
        }
        public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }
        public static String TableName { get { return "SystemUserExtended"; } }
        public SystemUserExtended.TableVals Vals { get { return _vals; } }
        public override BusinessObjVals BindingVals { get { return _vals; } }
        public override Dictionary<String, BusinessColumn> BusinessCols { get { return SystemUserExtended.Cols.AllColumns; } }
        public override Dictionary<String, BusinessColumn> KeyCols { get { return SystemUserExtended.Cols.KeyColumns; } }
        public override XDataTable NewTable() { return CreateNewTable(); }
        /// <summary>
        /// Fixed columns take ordinals 0–7 in exactly this order, and the extra columns follow from
        /// ordinal 8. For example, with two entries in UserColumns the table has ten columns, and
        /// the extras sit at ordinals 8 and 9.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable tbl = new XDataTable(TableName);
            tbl.Columns.Add("User_Name", typeof(String)).DefaultValue = String.Empty;
            tbl.Columns.Add("Warehouse_GP", typeof(String)).DefaultValue = String.Empty;
            tbl.Columns.Add("Warehouse_QB", typeof(Int32)).DefaultValue = 0;
            tbl.Columns.Add("Sales_Person_ID_GP", typeof(String)).DefaultValue = String.Empty;
            tbl.Columns.Add("Sales_Person_ID_QB", typeof(Int32)).DefaultValue = 0;
            tbl.Columns.Add("Dispatch_Driver", typeof(String)).DefaultValue = String.Empty;
            tbl.Columns.Add("Dispatch_Vehicle", typeof(String)).DefaultValue = String.Empty;
            tbl.Columns.Add("Credit_Card_Device_ID", typeof(Int32)).DefaultValue = 0;
            foreach (var col in UserColumns.Values)
            {
                tbl.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
            }
            return tbl;
        }
        public SystemUserExtended.TableVals NewTableVals() { return new SystemUserExtended.TableVals(this); }

        /// <summary>
        /// Typed accessors that map each property to a fixed ordinal. Each getter casts the result
        /// of GetValue, so the default it passes must match the column type: String.Empty for text,
        /// 0 for Int32.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(SystemUserExtended t) : base(t) { }
            public String User_Name
            {
                get { return (String)_t.GetValue(0, String.Empty); }
                set { _t.SetValue(0, value); }
            }
            public String Warehouse_GP
            {
                get { return (String)_t.GetValue(1, String.Empty); }
                set { _t.SetValue(1, value); }
            }
            public Int32 Warehouse_QB
            {
                get { return (Int32)_t.GetValue(2, 0); }
                set { _t.SetValue(2, value); }
            }
            public String Sales_Person_ID_GP
            {
                get { return (String)_t.GetValue(3, String.Empty); }
                set { _t.SetValue(3, value); }
            }
            public Int32 Sales_Person_ID_QB
            {
                get { return (Int32)_t.GetValue(4, 0); }
                set { _t.SetValue(4, value); }
            }
            public String Dispatch_Driver
            {
                get { return (String)_t.GetValue(5, String.Empty); }
                set { _t.SetValue(5, value); }
            }
            public String Dispatch_Vehicle
            {
                get { return (String)_t.GetValue(6, String.Empty); }
                set { _t.SetValue(6, value); }
            }
            public Int32 Credit_Card_Device_ID
            {
                get { return (Int32)_t.GetValue(7, 0); }
                set { _t.SetValue(7, value); }
            }
        }

        /// <summary>
        /// Returns the raw cell as Object straight from DataRow, with no cast and no default, so
        /// the stored value is seen as it is. It covers ordinals 1–7 only and has no User_Name
        /// accessor.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(SystemUserExtended t) : base(t) { }
            public Object Warehouse_GP
            {
                get { return (Object)_t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }
            public Object Warehouse_QB
            {
                get { return (Object)_t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }
            public Object Sales_Person_ID_GP
            {
                get { return (Object)_t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }
            public Object Sales_Person_ID_QB
            {
                get { return (Object)_t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }
            public Object Dispatch_Driver
            {
                get { return (Object)_t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
            public Object Dispatch_Vehicle
            {
                get { return (Object)_t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }
            public Object Credit_Card_Device_ID
            {
                get { return (Object)_t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
        }

        #endregion

        #region Cols

        /// <summary>
        /// Static column metadata used to build filters and to fill BusinessCols and KeyCols. Each
        /// Name must match the column name used in CreateNewTable.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// User_Name is the only column listed in KeyColumns. The filters in the constructors,
            /// Load, ToString and Find are all built on it.
            /// </summary>
            public static BusinessColumn User_Name = new BusinessColumn(TableName, ResourceStrings.TBL_SYSTEMUSEREXTENDED, ResourceStrings.COL_USER_NAME, System.Data.SqlDbType.VarChar, "User_Name", typeof(String), 0, 0, 50, true, false, false, false, false, null, true);
            public static BusinessColumn Warehouse_GP = new BusinessColumn(TableName, ResourceStrings.TBL_SYSTEMUSEREXTENDED, ResourceStrings.COL_WAREHOUSE_GP, System.Data.SqlDbType.VarChar, "Warehouse_GP", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Warehouse_QB = new BusinessColumn(TableName, ResourceStrings.TBL_SYSTEMUSEREXTENDED, ResourceStrings.COL_WAREHOUSE_QB, System.Data.SqlDbType.Int, "Warehouse_QB", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Sales_Person_ID_GP = new BusinessColumn(TableName, ResourceStrings.TBL_SYSTEMUSEREXTENDED, ResourceStrings.COL_SALES_PERSON_ID_GP, System.Data.SqlDbType.VarChar, "Sales_Person_ID_GP", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Sales_Person_ID_QB = new BusinessColumn(TableName, ResourceStrings.TBL_SYSTEMUSEREXTENDED, ResourceStrings.COL_SALES_PERSON_ID_QB, System.Data.SqlDbType.Int, "Sales_Person_ID_QB", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Dispatch_Driver = new BusinessColumn(TableName, ResourceStrings.TBL_SYSTEMUSEREXTENDED, ResourceStrings.COL_DISPATCH_DRIVER, System.Data.SqlDbType.VarChar, "Dispatch_Driver", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Dispatch_Vehicle = new BusinessColumn(TableName, ResourceStrings.TBL_SYSTEMUSEREXTENDED, ResourceStrings.COL_DISPATCH_VEHICLE, System.Data.SqlDbType.VarChar, "Dispatch_Vehicle", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Credit_Card_Device_ID = new BusinessColumn(TableName, ResourceStrings.TBL_SYSTEMUSEREXTENDED, ResourceStrings.COL_CREDIT_CARD_DEVICE_ID, System.Data.SqlDbType.Int, "Credit_Card_Device_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            /// <summary>
            /// Builds a new dictionary on every read, so a caller may change the result without
            /// touching other callers. Two columns with the same Name would make Add throw.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(User_Name.Name, User_Name);
                    cols.Add(Warehouse_GP.Name, Warehouse_GP);
                    cols.Add(Warehouse_QB.Name, Warehouse_QB);
                    cols.Add(Sales_Person_ID_GP.Name, Sales_Person_ID_GP);
                    cols.Add(Sales_Person_ID_QB.Name, Sales_Person_ID_QB);
                    cols.Add(Dispatch_Driver.Name, Dispatch_Driver);
                    cols.Add(Dispatch_Vehicle.Name, Dispatch_Vehicle);
                    cols.Add(Credit_Card_Device_ID.Name, Credit_Card_Device_ID);
                    return cols;
                }
            }
            /// <summary>
            /// Feeds the KeyCols override with a single entry, User_Name.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(User_Name.Name, User_Name);
                    return cols;
                }
            }
        }

        #endregion

        #region Standard Members

        /// <summary>
        /// Resets the fixed columns to the same values CreateNewTable sets as defaults. The extra
        /// columns get each column's own DefaultValue.
        /// </summary>
        public override void Clear()
        {
            (_dataRow)[0] = String.Empty;
            (_dataRow)[1] = String.Empty;
            (_dataRow)[2] = 0;
            (_dataRow)[3] = String.Empty;
            (_dataRow)[4] = 0;
            (_dataRow)[5] = String.Empty;
            (_dataRow)[6] = String.Empty;
            (_dataRow)[7] = 0;
            // Starts at 8 because ordinals 0–7 are the fixed columns set above.
            for (int i = 8; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        /// <summary>
        /// Hands the shared static connector to the base save.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }
        /// <summary>
        /// Loads with an empty where clause, which sets no condition on the row chosen.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<SystemUserExtended>(this, w);
        }
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<SystemUserExtended>(this, w);
        }
        /// <summary>
        /// Uses the same filter as the string constructor, and a null name again leaves the filter
        /// empty. It returns whatever the connector's Load returns.
        /// </summary>
        public bool Load(String String_User_Name)
        {
            SqlWhere w = new SqlWhere();
            if(String_User_Name != null)
            {
                w = w.And(Cols.User_Name, "=", String_User_Name);
            }
            return DataConnector.Load<SystemUserExtended>(this, w);
        }

        /// <summary>
        /// Joins the row state and the key filter with a comma, so the text identifies a row by its
        /// User_Name and shows its state.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.User_Name, "=", Vals.User_Name);
            return String.Format("{0},{1}", RowState.ToString(), w.ToString());
        }
        #endregion
    }
    /// <summary>
    /// Collection of SystemUserExtended rows, loaded through the same static connector as the
    /// single object.
    /// </summary>
    public class SystemUserExtended_List : BusinessObjList<SystemUserExtended>
    {
        #region Bus List Specific
        public SystemUserExtended_List() { }
        /// <summary>
        /// A null name loads with no condition. Otherwise the list is filtered on User_Name
        /// equality.
        /// </summary>
        public SystemUserExtended_List(String String_User_Name)
        {
            SqlWhere w = new SqlWhere();
            if (String_User_Name != null) { w = w.And(SystemUserExtended.Cols.User_Name, "=", String_User_Name); }
            SystemUserExtended.DataConnector.Load<SystemUserExtended>(this, w);
        }
        /// <summary>
        /// Calls the virtual Load with columns left as null.
        /// </summary>
        public SystemUserExtended_List(SqlWhere w) { Load(w); }

        #endregion

        #region Standard Members

        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return SystemUserExtended.DataConnector.Load<SystemUserExtended>(this, w);
        }

        /// <summary>
        /// Passes the optional column list on to the connector together with the filter.
        /// </summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return SystemUserExtended.DataConnector.Load<SystemUserExtended>(this, w, columns);
        }

        /// <summary>
        /// Returns at once. The connector receives the handler and invokeProvider and takes care of
        /// completion.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            SystemUserExtended.DataConnector.LoadAsync<SystemUserExtended>(this, w, h, invokeProvider);
        }
        public int Load(String String_User_Name)
        {
            SqlWhere w = new SqlWhere();
            if(String_User_Name != null)
            {
                w = w.And(SystemUserExtended.Cols.User_Name, "=", String_User_Name);
            }
            return SystemUserExtended.DataConnector.Load<SystemUserExtended>(this, w);
        }


        /// <summary>
        /// Searches only rows already in DataTable, with no database call, using the where text as
        /// the Select filter. It returns the first match, or null when nothing matches.
        /// </summary>
        public SystemUserExtended Find(String String_User_Name)
        {
            SqlWhere w = new SqlWhere();
            if(String_User_Name != null)
            {
                w = w.And(SystemUserExtended.Cols.User_Name, "=", String_User_Name);
            }
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            // Relies on each row's BusinessObj link, set by the XDataRow constructor, to return
            // the wrapping object rather than a new one.
            return (rows[0] as XDataRow).BusinessObj as SystemUserExtended;
        }

        /// <summary>
        /// Same in-memory search as the name overload, but it takes any caller-built filter.
        /// </summary>
        public SystemUserExtended Find(SqlWhere w)
        {
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as SystemUserExtended;
        }
        #endregion
    }

    /// <summary>
    /// Binds the SystemUserExtended type to the table name "SystemUserExtended", the same string
    /// that TableName returns.
    /// </summary>
    public class SystemUserExtended_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<SystemUserExtended>
    {
        public SystemUserExtended_SqlLiteConnector()
            : base(typeof(SystemUserExtended), "SystemUserExtended")
        {
        }
    }
}
