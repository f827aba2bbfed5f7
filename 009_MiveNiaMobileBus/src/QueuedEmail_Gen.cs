/*
 * Maps one QueuedEmail record onto a business object whose data lives in a single XDataTable row,
 * with fifteen fixed columns followed by any user-defined columns. All loads and saves go through
 * one static DataConnector shared by every instance. When the global connection changes, the
 * static constructor's handler replaces that connector and drops the cached user columns. The
 * constructors either build a fresh one-row table and reset it to defaults, or wrap an existing
 * row and link that row back to the object. TableVals and TableNullableVals read and write cells
 * by position, so positions 0–14 must keep matching the column order in CreateNewTable, Clear and
 * Cols.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Mobile.Bus
{
    #region MAIN CLASS

    //=========================================================
    /// <summary>
    /// This class is an object representation of the QueuedEmail table in the database.
    /// </summary>
    //=========================================================
    [Serializable()]
    public partial class QueuedEmail : BusinessObj
    {
        /// <summary>
        /// Typed accessor over this object's row. It is created in both instance constructors after
        /// _dataRow is set, and the Vals and BindingVals properties return this same instance.
        /// </summary>
        public TableVals _vals;

        #region Constructors

        /// <summary>
        /// Runs once before the type is first used. The event handler means any connector assigned
        /// through the DataConnector setter is replaced on the next global connection change.
        /// </summary>
        static QueuedEmail()
        {
            _dataConnector = new QueuedEmail_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                // Setting the cache to null makes the next UserColumns access query again, so
                // tables created after the switch get the user columns of the new connection.
                _userColumns = null;
                _dataConnector = new QueuedEmail_SqlLiteConnector();
            };
        }

        #region Generated
        //-----------------------------------------------------
        /// <summary>
        /// Create a new instance of the QueuedEmail class.
        /// </summary>
        //-----------------------------------------------------
        public QueuedEmail() : base("QueuedEmail")
        {
            // The new table is kept in _tempTable so this object owns a one-row table of its own.
            XDataTable table = _tempTable = CreateNewTable();
            _dataRow = table.NewRow();
            table.Rows.Add(_dataRow);
            // Writes every fixed and user column to its default before TableVals exists and before
            // OnNew runs, so OnNew sees a fully reset row.
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        //-----------------------------------------------------
        /// <summary>
        /// Create an instance from an existing row.
        /// </summary>
        /// <param name="dr">An XDataRow.</param>
        //-----------------------------------------------------
        [Android.Runtime.Preserve()]
        public QueuedEmail(XDataRow dr) : base("QueuedEmail")
		{
			// Wraps the row without calling Clear, so the loaded values are kept. If the row's
			// table is not an XDataTable, the `as` cast leaves _tempTable null.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Links the row back to this object, which is how QueuedEmail_List.Find gets from a
			// selected DataRow to its QueuedEmail.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

        //-----------------------------------------------------
        /// <summary>
        /// Create an instance and load the record matching the parameters.
        /// </summary>
        //-----------------------------------------------------
        public QueuedEmail(Nullable<int> Int32_ID) : this()
        {
                // A null ID leaves the SqlWhere empty, so the load runs with no filter. For
                // example, QueuedEmail(5) filters on ID = 5, while QueuedEmail(null) passes no
                // condition and the connector decides which record fills the buffer.
                SqlWhere w = new SqlWhere();
                if (Int32_ID != null) w = w.And(Cols.ID, "=", Int32_ID);
                DataConnector.Load(this, w);
        }

        //-----------------------------------------------------
        /// <summary>
        /// Gets the user columns for this business object.
        /// </summary>
        //-----------------------------------------------------
		static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Lazily cached per type: the first get calls GetUserColumns, and later gets reuse the
        /// result until a connection change or the setter replaces it. Only tables created after a
        /// change pick it up.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if(_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(QueuedEmail));
				}
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		static DataConnector _dataConnector;
        /// <summary>
        /// One connector is shared by all QueuedEmail instances and by QueuedEmail_List, so
        /// assigning it here changes persistence for every caller.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

		/// <summary>
		/// CreateNewTable uses this as the table name; the base constructors receive the same
		/// literal directly.
		/// </summary>
		public static string TableName { get { return "QueuedEmail"; } }
		#endregion

        public TableVals Vals
        {
            get { return _vals; }
        }

		/// <summary>
		/// Returns the same TableVals instance as Vals, so anything bound through the base class
		/// reads and writes the same row.
		/// </summary>
		public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Cols.AllColumns builds a new dictionary on each call and holds only the fifteen fixed
        /// columns, never the user columns.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        /// <summary>
        /// Lets the base class create further tables with exactly the same column layout, including
        /// the current user columns.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        //-----------------------------------------------------
        /// <summary>
        /// Gets a new XDataTable for this business object.
        /// </summary>
        //-----------------------------------------------------
        public static XDataTable CreateNewTable()
        {
            // The order of the Add calls fixes each column's position; for example, Status is
            // position 12. Clear, TableVals and TableNullableVals index by those positions, so
            // reordering or inserting a column means updating all of them.
            XDataTable table = new XDataTable(TableName);
			
			table.Columns.Add("ID",typeof(int)).DefaultValue = 0;
			table.Columns.Add("SalesDocNum",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("SalesDocType",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Source",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("FromAddress",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("ToAddress",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("CCAddress",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("BCCAddress",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("ReportID",typeof(int)).DefaultValue = 0;
			table.Columns.Add("ReportType",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("TemplateID",typeof(int)).DefaultValue = 0;
			table.Columns.Add("Subject",typeof(string)).DefaultValue = string.Empty;
			// Status is stored as the Statuss enum type in the table, while its descriptor in Cols
			// declares SqlDbType.Int.
			table.Columns.Add("Status",typeof(Statuss)).DefaultValue = Statuss.Unknown;
			table.Columns.Add("FailureMessage",typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("DocID",typeof(int)).DefaultValue = 0;

            // User columns are appended after the fixed ones, starting at position 15. The foreach
            // casts each dictionary value to UserColumn, so a value of any other BusinessColumn
            // type throws InvalidCastException here.
            foreach (UserColumn usercol in UserColumns.Values)
            {
				table.Columns.Add(usercol.Name, usercol.ColumnType).DefaultValue = usercol.DefaultValue;
            }

            return table;
        }

        //-----------------------------------------------------
        /// <summary>
        /// Initialize a new instance of the table values class.
        /// </summary>
        //-----------------------------------------------------
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        //-----------------------------------------------------
        /// <summary>
        /// Clears all values as if we just created a new row.
        /// </summary>
        //-----------------------------------------------------
        public override void Clear()
        {			
			// Positions 0–14 get the same values as the column defaults set in CreateNewTable, so
			// a cleared row matches a freshly created one.
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = 0;
			_dataRow[9] = string.Empty;
			_dataRow[10] = 0;
			_dataRow[11] = string.Empty;
			_dataRow[12] = Statuss.Unknown;
			_dataRow[13] = string.Empty;
			_dataRow[14] = 0;

			// Starts after the fixed columns so only user columns take their column DefaultValue.
			// For example, with two user columns Count is 17 and the loop resets positions 15 and
			// 16.
			int col = 15;
            for (col = col; col < _dataRow.Table.Columns.Count; col++)
                _dataRow[col] = _dataRow.Table.Columns[col].DefaultValue;
            
            // The base reset runs only after every cell has been restored.
            base.Clear();
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Produces the row state, a comma, then the SqlWhere text for the current ID. A freshly
        /// created object shows its ID filter with the value 0 that Clear wrote.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.ID, "=", this.Vals.ID);
            return string.Format("{0},{1}", RowState, w);
        }

        //-----------------------------------------------------
        /// <summary>
        /// Persists the state of the object to the database.
        /// </summary>
        //-----------------------------------------------------
        public override void Save()
        {
            // Hands the shared static connector to the base save logic, so a connector swap
            // affects where this object is persisted.
            base.Save(DataConnector);
        }

        //-----------------------------------------------------
        /// <summary>
        /// Reloads the current record from the database.
        /// </summary>
        //-----------------------------------------------------
        public override bool Load()
        {
            // The filter is the current ID, so the record held in this buffer is read again.
            SqlWhere w = new SqlWhere();
            // For an object that has never been loaded, ID is still 0 from Clear, so the filter is
            // ID = 0. The bool result comes straight from the connector.
            w = w.And(Cols.ID, "=", this.Vals.ID);
            return DataConnector.Load(this, w);
        }

		//-----------------------------------------------------
		/// <summary>
		/// Loads the record into the objects current buffer
		/// </summary>
		//-----------------------------------------------------
		public override bool Load(SqlWhere w)
		{
            // The caller's filter is passed through unchanged and the result fills this object's
            // existing row buffer.
            return DataConnector.Load(this, w);
		}

        //-----------------------------------------------------
        /// <summary>
        /// Load a record into the object.
        /// </summary>
        //-----------------------------------------------------
        public bool Load(Nullable<int> Int32_ID)
        {
            // Same null rule as the ID constructor, where a null ID gives no filter. Unlike the
            // constructor, it does not reset the row first, and it returns the connector's result.
            SqlWhere w = new SqlWhere();
            if (Int32_ID != null) w = w.And(Cols.ID, "=", Int32_ID);
            return DataConnector.Load(this, w);
        }
        #endregion
    }
    #endregion

    #region COLUMNS

    //===============================================================
    /// <summary>
    /// Describes the table's database structure.
    /// </summary>
    //===============================================================
    public partial class QueuedEmail
    {
        /// <summary>
        /// Static column metadata. Each descriptor pairs the table and column names with localized
        /// captions from ResourceStrings, an SQL type and a CLR type. The field initializers are
        /// evaluated once for the type.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // A new dictionary is built on every get, so callers can modify the result
                    // without affecting other callers. Adding the same Name twice would throw
                    // ArgumentException.
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Cols.ID.Name, Cols.ID);
					d.Add(Cols.SalesDocNum.Name, Cols.SalesDocNum);
					d.Add(Cols.SalesDocType.Name, Cols.SalesDocType);
					d.Add(Cols.Source.Name, Cols.Source);
					d.Add(Cols.FromAddress.Name, Cols.FromAddress);
					d.Add(Cols.ToAddress.Name, Cols.ToAddress);
					d.Add(Cols.CCAddress.Name, Cols.CCAddress);
					d.Add(Cols.BCCAddress.Name, Cols.BCCAddress);
					d.Add(Cols.ReportID.Name, Cols.ReportID);
					d.Add(Cols.ReportType.Name, Cols.ReportType);
					d.Add(Cols.TemplateID.Name, Cols.TemplateID);
					d.Add(Cols.Subject.Name, Cols.Subject);
					d.Add(Cols.Status.Name, Cols.Status);
					d.Add(Cols.FailureMessage.Name, Cols.FailureMessage);
					d.Add(Cols.DocID.Name, Cols.DocID);
                    return d;
                }
            }
            /// <summary>
            /// ID is the sole key column, and KeyCols in the main class returns this dictionary.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Cols.ID.Name, Cols.ID);
                    return d;
                }
            }
			                        
			public static BusinessColumn ID = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_ID, SqlDbType.Int,  "ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn SalesDocNum = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_SALESDOCNUM, SqlDbType.NVarChar,  "SalesDocNum", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn SalesDocType = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_SALESDOCTYPE, SqlDbType.NVarChar,  "SalesDocType", typeof(string), 0, 0, 10, false, false, false, false, false, null, true);
			public static BusinessColumn Source = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_SOURCE, SqlDbType.NVarChar,  "Source", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn FromAddress = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_FROMADDRESS, SqlDbType.NVarChar,  "FromAddress", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn ToAddress = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_TOADDRESS, SqlDbType.NVarChar,  "ToAddress", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn CCAddress = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_CCADDRESS, SqlDbType.NVarChar,  "CCAddress", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn BCCAddress = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_BCCADDRESS, SqlDbType.NVarChar,  "BCCAddress", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn ReportID = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_REPORTID, SqlDbType.Int,  "ReportID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn ReportType = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_REPORTTYPE, SqlDbType.NVarChar,  "ReportType", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn TemplateID = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_TEMPLATEID, SqlDbType.Int,  "TemplateID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Subject = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_SUBJECT, SqlDbType.NVarChar,  "Subject", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			/// <summary>
			/// The CLR type Statuss matches the enum-typed Status column in CreateNewTable, while
			/// the SQL type stays Int.
			/// </summary>
			public static BusinessColumn Status = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_STATUS, SqlDbType.Int,  "Status", typeof(Statuss), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn FailureMessage = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_FAILUREMESSAGE, SqlDbType.NVarChar,  "FailureMessage", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn DocID = new BusinessColumn("QueuedEmail", ResourceStrings.TBL_QUEUEDEMAIL,  ResourceStrings.COL_DOCID, SqlDbType.Int,  "DocID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
		}
    }
    #endregion

    #region VALUE OBJECTS
    public partial class QueuedEmail
    {
        /// <summary>
        /// Strongly typed access to the fixed columns by position. Each getter passes the same
        /// default that Clear writes for that position and casts the result, so the cell must hold
        /// exactly that type.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
			public TableVals(QueuedEmail t) : base(t){}
			public int ID
			{
				// This is an unboxing cast, so the value from GetValue must be a boxed int; any
				// other boxed numeric type throws InvalidCastException.
				get { return (int) _t.GetValue(0,  0, false); }
				set { _t.SetValue(0, value); }
			}
			public string SalesDocNum
			{
				get { return (string) _t.GetValue(1,  string.Empty, false); }
				set { _t.SetValue(1, value); }
			}
			public string SalesDocType
			{
				get { return (string) _t.GetValue(2,  string.Empty, false); }
				set { _t.SetValue(2, value); }
			}
			public string Source
			{
				get { return (string) _t.GetValue(3,  string.Empty, false); }
				set { _t.SetValue(3, value); }
			}
			public string FromAddress
			{
				get { return (string) _t.GetValue(4,  string.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			public string ToAddress
			{
				get { return (string) _t.GetValue(5,  string.Empty, false); }
				set { _t.SetValue(5, value); }
			}
			public string CCAddress
			{
				get { return (string) _t.GetValue(6,  string.Empty, false); }
				set { _t.SetValue(6, value); }
			}
			public string BCCAddress
			{
				get { return (string) _t.GetValue(7,  string.Empty, false); }
				set { _t.SetValue(7, value); }
			}
			public int ReportID
			{
				get { return (int) _t.GetValue(8,  0, false); }
				set { _t.SetValue(8, value); }
			}
			public string ReportType
			{
				get { return (string) _t.GetValue(9,  string.Empty, false); }
				set { _t.SetValue(9, value); }
			}
			public int TemplateID
			{
				get { return (int) _t.GetValue(10,  0, false); }
				set { _t.SetValue(10, value); }
			}
			public string Subject
			{
				get { return (string) _t.GetValue(11,  string.Empty, false); }
				set { _t.SetValue(11, value); }
			}
			public Statuss Status
			{
				// Casts to the enum, so the value from GetValue must be a boxed Statuss or a boxed
				// value of its underlying type.
				get { return (Statuss) _t.GetValue(12,  Statuss.Unknown, false); }
				set { _t.SetValue(12, value); }
			}
			public string FailureMessage
			{
				get { return (string) _t.GetValue(13,  string.Empty, false); }
				set { _t.SetValue(13, value); }
			}
			public int DocID
			{
				get { return (int) _t.GetValue(14,  0, false); }
				set { _t.SetValue(14, value); }
			}
        }

        /// <summary>
        /// Untyped view of the same row. Getters return the raw cell object, which can be DBNull or
        /// any stored value, instead of going through GetValue. It has no ID property, and writes
        /// still go through SetValue as in TableVals.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(QueuedEmail t) : base(t) { }

            public object SalesDocNum
            {
                // Reads the DataRow indexer directly, so no default substitution or cast is
                // applied.
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }
            public object SalesDocType
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }
            public object Source
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }
            public object FromAddress
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }
            public object ToAddress
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
            public object CCAddress
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }
            public object BCCAddress
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
            public object ReportID
            {
                get { return _t.DataRow[8]; }
                set { _t.SetValue(8, value); }
            }
            public object ReportType
            {
                get { return _t.DataRow[9]; }
                set { _t.SetValue(9, value); }
            }
            public object TemplateID
            {
                get { return _t.DataRow[10]; }
                set { _t.SetValue(10, value); }
            }
            public object Subject
            {
                get { return _t.DataRow[11]; }
                set { _t.SetValue(11, value); }
            }
            public object Status
            {
                get { return _t.DataRow[12]; }
                set { _t.SetValue(12, value); }
            }
            public object FailureMessage
            {
                get { return _t.DataRow[13]; }
                set { _t.SetValue(13, value); }
            }
            public object DocID
            {
                get { return _t.DataRow[14]; }
                set { _t.SetValue(14, value); }
            }
        }
    }

	#endregion
}
