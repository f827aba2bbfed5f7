/*
 * Email wraps one row of an in-memory table that holds twelve fixed email columns followed by any
 * user-defined columns, and persists that row through a static data connector shared by every
 * instance. A new instance builds its own one-row table and resets it to defaults, while the row
 * constructor attaches to a row that already belongs to a table. Each load path builds a filter,
 * optionally on Email_ID, and hands it to the connector. Typed access goes through TableVals,
 * whose members address the row by column position as Clear does, so all of them depend on the
 * column order set in CreateNewTable.
 */
using MiveNia.Data.Ares.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    //=================================================
    //  Do NOT change the code on this file.
    //  Inherit from this class in Email.cs for
    //  any changes you want to preserve in this file.
    //=================================================

    [Serializable]
    public class Email : BusinessObj
    {
        // You may add your entension methods and code here in Email.cs.
        // Changes made here will not be overwritten by subsequent MyGeneration generations
        // of this class.

        #region Fields

        #region Private Fields

        public Email.TableVals _vals;

        /// <summary>
        /// Cached result of BusinessObj.GetUserColumns for this type; null means not yet fetched,
        /// and the connection-changed handler sets it back to null so the next read fetches it
        /// again.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared by every Email instance and by Email_List; Save and every Load call go through
        /// whichever connector is stored here at the time of the call.
        /// </summary>
        private static DataConnector _dataConnector;

        #endregion
        #endregion

        #region Constructors
        static Email()
        {
            // The handler subscribed below creates a fresh Email_SqlLiteConnector and drops the
            // cached user columns whenever the global connection changes, so a connector assigned
            // through the DataConnector setter is also discarded at that point.
            _dataConnector = new Email_SqlLiteConnector();

            //----------------------------------------
            // If the connection is changed, reset the connector instance and
            // The UserColumns instance
            //----------------------------------------
            DataConnection.GlobalConnectionChanged += delegate { _userColumns = null; _dataConnector = new Email_SqlLiteConnector(); };
        }

        /// <summary>
        /// Clear writes into _dataRow by index, so the table and row must exist before it runs;
        /// OnNew is called last, after the defaults are in place, so custom initialization can
        /// overwrite them.
        /// </summary>
        public Email() : base("Email")
        {
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);

            // Sets all twelve fixed columns and any user columns to their defaults.
            Clear();

            _vals = NewTableVals();

            // This allows for custom initialization for new instances of this class
            OnNew();
        }

        /// <summary>
        /// Attaches to a row of an existing table without calling Clear or OnNew, so the row keeps
        /// its current values; the Preserve attribute keeps the Xamarin.Android linker from
        /// stripping this constructor.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        public Email(XDataRow dr) : base("Email")
        {
            // Because of the as cast, _tempTable is null if the row's table is not an XDataTable.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
			// This back-reference is what lets Email_List.Find go from a selected row to its Email
			// object.
			_dataRow.BusinessObj = this;
            _vals = NewTableVals();

        }

        /// <summary>
        /// Starts from a cleared instance and then loads; with a null id no condition is added, so
        /// the connector receives an empty filter, the same as Load(). The connector's boolean
        /// result is discarded here, and Load(int?) returns it instead.
        /// </summary>
        public Email(System.Int32? Int32_Email_ID) : this()
        { 
            SqlWhere w = new SqlWhere();

            if (Int32_Email_ID != null)
                w = w.And(Cols.Email_ID, "=", Int32_Email_ID);

            DataConnector.Load(this, w, null);
        }

        #endregion
        #region Properties
        /// <summary>
        /// Lazily fetched on first read and cached in _userColumns; CreateNewTable reads it, so
        /// these columns always follow the twelve fixed ones. Assigning a value replaces the cache
        /// directly.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(Email));

                return _userColumns;
            }
            set { _userColumns = value; }
        }

        // Default DataConnector
        public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }
        public static string TableName { get { return "Email"; } }

        public Email.TableVals Vals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Returns the same object as Vals, typed as the base BusinessObjVals.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }
        #endregion

        #region Methods

        public override XDataTable NewTable()
        {
            return Email.CreateNewTable();
        }

        /// <summary>
        /// The order of the columns added here defines indices 0 to 11 used by Clear, TableVals and
        /// TableNullableVals, so inserting or reordering a fixed column shifts every one of those
        /// positions; user columns are appended afterwards, starting at index 12.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable _tempTable = new XDataTable(TableName);
            _tempTable.Columns.Add("Email_ID", typeof(Int32)).DefaultValue = 0;
            _tempTable.Columns.Add("Contact_ID", typeof(Int32)).DefaultValue = 0;
            _tempTable.Columns.Add("Email_Address", typeof(System.String)).DefaultValue = string.Empty;
            _tempTable.Columns.Add("CC", typeof(System.String)).DefaultValue = string.Empty;
            _tempTable.Columns.Add("BCC", typeof(System.String)).DefaultValue = string.Empty;
            _tempTable.Columns.Add("Description", typeof(System.String)).DefaultValue = string.Empty;
            _tempTable.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            _tempTable.Columns.Add("Created_By", typeof(System.String)).DefaultValue = string.Empty;
            _tempTable.Columns.Add("Changed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            _tempTable.Columns.Add("Changed_By", typeof(System.String)).DefaultValue = string.Empty;
            _tempTable.Columns.Add("Dtstamp", typeof(System.Byte[])).DefaultValue = new byte[] {};
            _tempTable.Columns.Add("Synced", typeof(System.Boolean)).DefaultValue = false;

            // Each user column contributes its own name, type and default; for example, a single
            // user column becomes index 12, and Clear later resets it to the DefaultValue set
            // here.
            foreach (UserColumn u in UserColumns.Values)
            {
                _tempTable.Columns.Add(u.Name, u.ColumnType).DefaultValue = u.DefaultValue;
            }
            return _tempTable;
        }

        public Email.TableVals NewTableVals()
        {
            return new Email.TableVals(this);
        }

        /// <summary>
        /// Resets by position rather than by name: indices 0 to 11 get the same values as the table
        /// defaults, except Dtstamp at index 10, which is set to DBNull instead of the empty byte
        /// array default.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = 0;
            _dataRow[1] = 0;
            _dataRow[2] = string.Empty;
            _dataRow[3] = string.Empty;
            _dataRow[4] = string.Empty;
            _dataRow[5] = string.Empty;
            _dataRow[6] = DateTime.Parse("1900/1/1");
            _dataRow[7] = string.Empty;
            _dataRow[8] = DateTime.Parse("1900/1/1");
            _dataRow[9] = string.Empty;
            _dataRow[10] = DBNull.Value;
            _dataRow[11] = false;
            // Columns past the fixed twelve are user columns and take their column DefaultValue;
            // with no user columns the loop body never runs.
            for (int i = 12; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }
        /// <summary>
        /// Produces the row state followed by a filter on this row's Email_ID, in the form
        /// "{RowState},{filter}", with the filter text coming from SqlWhere.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.Email_ID, "=", Vals.Email_ID);
            return string.Format("{0},{1}", this.RowState, w);
        }

        /// <summary>
        /// Saves through the current static connector, so replacing DataConnector changes where
        /// every Email is saved.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// Passes an empty filter with no other criteria; which row ends up loaded is decided by
        /// the connector.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
			return DataConnector.Load(this, w, null); 
        }

        public override bool Load(SqlWhere w)
        {
			return DataConnector.Load(this, w, null); 
        }

        /// <summary>
        /// Returns the connector's result; a null id adds no condition, so this behaves like
        /// Load().
        /// </summary>
        public bool Load(System.Int32? Int32_Email_ID)
        {
            SqlWhere w = new SqlWhere();

            if (Int32_Email_ID != null)
                w = w.And(Cols.Email_ID, "=", Int32_Email_ID);

			return DataConnector.Load(this, w, null); 
        }

        #endregion

        #region Iterator
        /// <summary>
        /// Email_ID is both the identity column here and the only entry in Cols.KeyColumns.
        /// </summary>
        public override BusinessColumn IdentityColumn { get { return Email.Cols.Email_ID; } }

        #endregion
        #region Static_Methods

        #endregion

        #region Cols

        /// <summary>
        /// Static column descriptors, one for each fixed column, carrying the same names as the
        /// table columns built in CreateNewTable.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// Builds a new dictionary on every read, so a caller can modify the result without
            /// affecting other callers; user columns are not included.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> _dict = new Dictionary<string, BusinessColumn>();
                    _dict.Add(Email_ID.Name, Email_ID);
                    _dict.Add(Contact_ID.Name, Contact_ID);
                    _dict.Add(Email_Address.Name, Email_Address);
                    _dict.Add(CC.Name, CC);
                    _dict.Add(BCC.Name, BCC);
                    _dict.Add(Description.Name, Description);
                    _dict.Add(Created_On.Name, Created_On);
                    _dict.Add(Created_By.Name, Created_By);
                    _dict.Add(Changed_On.Name, Changed_On);
                    _dict.Add(Changed_By.Name, Changed_By);
                    _dict.Add(Dtstamp.Name, Dtstamp);
                    _dict.Add(Synced.Name, Synced);
                    return _dict;
                }
            }

            /// <summary>
            /// Contains only Email_ID, so the key of an Email is this single column.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    var c = new Dictionary<string, BusinessColumn>();
                    c.Add(Email_ID.Name, Email_ID);
                    return c;
                }
            }

            /// <summary>
            /// Each descriptor carries the table and column captions from ResourceStrings along
            /// with the SQL type, CLR type and size values for its column.
            /// </summary>
            public static BusinessColumn Email_ID = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_EMAIL_ID, System.Data.SqlDbType.Int, "Email_ID", typeof(System.Int32), 10, 0, 4, true, true, false, false, false, null, true); 
            public static BusinessColumn Contact_ID = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_CONTACT_ID, System.Data.SqlDbType.Int, "Contact_ID", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true); 
            public static BusinessColumn Email_Address = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_EMAIL_ADDRESS, System.Data.SqlDbType.NVarChar, "Email_Address", typeof(System.String), 0, 0, 500, false, false, false, false, false, null, true); 
            public static BusinessColumn CC = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_CC, System.Data.SqlDbType.NVarChar, "CC", typeof(System.String), 0, 0, 500, false, false, false, false, false, null, true); 
            public static BusinessColumn BCC = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_BCC, System.Data.SqlDbType.NVarChar, "BCC", typeof(System.String), 0, 0, 500, false, false, false, false, false, null, true); 
            public static BusinessColumn Description = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_DESCRIPTION, System.Data.SqlDbType.NVarChar, "Description", typeof(System.String), 0, 0, 500, false, false, false, false, false, null, true); 
            public static BusinessColumn Created_On = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_CREATED_ON, System.Data.SqlDbType.DateTime, "Created_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true); 
            public static BusinessColumn Created_By = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_CREATED_BY, System.Data.SqlDbType.NVarChar, "Created_By", typeof(System.String), 0, 0, 50, false, false, false, false, false, null, true); 
            public static BusinessColumn Changed_On = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_CHANGED_ON, System.Data.SqlDbType.DateTime, "Changed_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true); 
            public static BusinessColumn Changed_By = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_CHANGED_BY, System.Data.SqlDbType.NVarChar, "Changed_By", typeof(System.String), 0, 0, 50, false, false, false, false, false, null, true); 
            public static BusinessColumn Dtstamp = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_DTSTAMP, System.Data.SqlDbType.Timestamp, "Dtstamp", typeof(System.Byte[]), 0, 0, 8, false, false, true, false, false, null, true); 
            public static BusinessColumn Synced = new BusinessColumn("Email", Localization.Device.PCL.ResourceStrings.TBL_EMAIL, Localization.Device.PCL.ResourceStrings.COL_SYNCED, System.Data.SqlDbType.Bit, "Synced", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true); 
        }
        #endregion
        #region TableVals

        // Used to do strong type bindings e.g. txtFirstName.DataBindings.Add("Text", TableVals, nvpFirstName.Name);
        public class TableVals : BusinessObjVals
        {
            /// <summary>
            /// Each getter reads by fixed column position through GetValue, passing a fallback that
            /// matches the table default for that column, and casts the result to the property
            /// type; the index in each getter and setter must match the column order in
            /// CreateNewTable.
            /// </summary>
            public TableVals(Email t) : base(t) { }

            public System.Int32 Email_ID
            {
                get { return (System.Int32)_t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value); }
            }
            public System.Int32 Contact_ID
            {
                get { return (System.Int32)_t.GetValue(1, 0, false); }
                set { _t.SetValue(1, value); }
            }
            public System.String Email_Address
            {
                get { return (System.String)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }
            public System.String CC
            {
                get { return (System.String)_t.GetValue(3, string.Empty, false); }
                set { _t.SetValue(3, value); }
            }
            public System.String BCC
            {
                get { return (System.String)_t.GetValue(4, string.Empty, false); }
                set { _t.SetValue(4, value); }
            }
            public System.String Description
            {
                get { return (System.String)_t.GetValue(5, string.Empty, false); }
                set { _t.SetValue(5, value); }
            }
            public System.DateTime Created_On
            {
                get { return (DateTime)_t.GetValue(6, DateTime.Parse("1900/1/1"), false); }
                set { _t.SetValue(6, value); }
            }
            public System.String Created_By
            {
                get { return (System.String)_t.GetValue(7, string.Empty, false); }
                set { _t.SetValue(7, value); }
            }
            public System.DateTime Changed_On
            {
                get { return (DateTime)_t.GetValue(8, DateTime.Parse("1900/1/1"), false); }
                set { _t.SetValue(8, value); }
            }
            public System.String Changed_By
            {
                get { return (System.String)_t.GetValue(9, string.Empty, false); }
                set { _t.SetValue(9, value); }
            }
            /// <summary>
            /// The fallback here is an empty byte array, whereas Clear stores DBNull at this index.
            /// </summary>
            public System.Byte[] Dtstamp
            {
                get { return (System.Byte[])_t.GetValue(10, new byte[] {}, false); }
                set { _t.SetValue(10, value); }
            }
            public System.Boolean Synced
            {
                get { return (System.Boolean)_t.GetValue(11, false, false); }
                set { _t.SetValue(11, value); }
            }
        }
        /// <summary>
        /// Getters return the raw row value with no conversion, so a DBNull stored by Clear is
        /// returned as is; setters still go through SetValue, and Email_ID and Contact_ID have no
        /// members here.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(Email t) : base(t) { }

            public System.Object Email_Address
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }
            public System.Object CC
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }
            public System.Object BCC
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }
            public System.Object Description
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
            public System.Object Created_On
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }
            public System.Object Created_By
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
            public System.Object Changed_On
            {
                get { return _t.DataRow[8]; }
                set { _t.SetValue(8, value); }
            }
            public System.Object Changed_By
            {
                get { return _t.DataRow[9]; }
                set { _t.SetValue(9, value); }
            }
            public System.Object Dtstamp
            {
                get { return _t.DataRow[10]; }
                set { _t.SetValue(10, value); }
            }
            public System.Object Synced
            {
                get { return _t.DataRow[11]; }
                set { _t.SetValue(11, value); }
            }
        }
        #endregion
    }
}
