/*
 * Maps one SQLite table of queued sales-document transfers onto a business object whose data row
 * holds six fixed columns (ID key, document type and number, source, transfer status, failure
 * message) followed by any user columns. The shown loads and saves all go through one shared,
 * replaceable connector. A global connection change discards both that connector and the cached
 * user-column list. Typed access runs through TableVals, which reads and writes row cells by
 * position, so column order in CreateNewTable, Clear and the accessors must match. The list class
 * loads many rows through the same connector and finds objects among rows already in memory by
 * mapping each row back to its attached object.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Mono.Data.Sqlite;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;


namespace MiveNia.Mobile.Bus
{
    [System.Serializable()]
    public class QueuedSalesDocumentTransfer : BusinessObj
    {

        #region Constructors  -------------------------------------------------------------

        /// <summary>
        /// Cached user-column definitions, filled lazily by the UserColumns getter and cleared on
        /// each global connection change so the next table build reads them again.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared connector used by every instance and by the list class for loads and saves; the
        /// static constructor and the connection-change handler both install a fresh SQLite
        /// connector here.
        /// </summary>
        private static DataConnector _dataConnector;

        /// <summary>
        /// Typed accessor over this object's row; each constructor sets it only after the row
        /// exists.
        /// </summary>
        public QueuedSalesDocumentTransfer.TableVals _vals;

        /// <summary>
        /// Runs once before the type is first used. Any connector assigned through the
        /// DataConnector setter is replaced again whenever the global connection changes, because
        /// this handler installs a new SQLite connector.
        /// </summary>
        static QueuedSalesDocumentTransfer()
        {
            _dataConnector = new QueuedSalesDocumentTransfer_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += (sender, e) =>
                {
                    _userColumns = null;
                    _dataConnector = new QueuedSalesDocumentTransfer_SqlLiteConnector();
                };
        }

        /// <summary>
        /// Builds a private one-row table so a new object always has a row to write into. Clear
        /// must come after the row is added and assigned, since it writes through _dataRow; _vals
        /// is created after that, and OnNew runs last on a fully reset row.
        /// </summary>
        public QueuedSalesDocumentTransfer()
            : base(TableName)
        {
            XDataTable t;
            _dataRow = (t = _tempTable = CreateNewTable()).NewRow();
            t.Rows.Add(_dataRow);
            this.Clear();
            _vals = NewTableVals();

            OnNew();
        }

        /// <summary>
        /// Wraps a row that already belongs to a loaded table instead of creating one, and does not
        /// clear it, so the row keeps its loaded values. Setting the row's BusinessObj
        /// back-reference is what lets the list's Find turn a matched row into this object. The
        /// Preserve attribute keeps the Android linker from removing this constructor when nothing
        /// references it directly.
        /// </summary>
        [Android.Runtime.Preserve()]
        public QueuedSalesDocumentTransfer(XDataRow dr)
            : base(TableName)
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Starts from a cleared new object, then loads by ID. With a null ID no condition is
        /// added, so the connector receives an empty filter; an ID of 7 gives a filter of ID = 7.
        /// </summary>
        public QueuedSalesDocumentTransfer(Int32? Int32_ID)
            : this()
        {
            SqlWhere where = new SqlWhere();
            if (Int32_ID != null)
                where = where.And(Cols.ID, "=", Int32_ID);

            DataConnector.Load<QueuedSalesDocumentTransfer>(this, where);
        }

        #endregion

        #region Properties  -------------------------------------------------------------
            
        /// <summary>
        /// Built lazily on first read from the class's user-column metadata; the setter lets
        /// callers replace the cache, and setting null makes the next read rebuild it.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get {
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(QueuedSalesDocumentTransfer));
                return _userColumns; }
            set { _userColumns = value; }
        }

        /// <summary>
        /// Replacing this redirects every later load and save of both the object and the list,
        /// until a global connection change installs a new SQLite connector.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set
            {
                _dataConnector = value;
            }
        }

        /// <summary>
        /// Used both as the name of each table CreateNewTable builds and as the table name given to
        /// the SQLite connector.
        /// </summary>
        public static string TableName
        {
            get { return "QueuedSalesDocumentTransfer"; }
        }
            
        public QueuedSalesDocumentTransfer.TableVals Vals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Returns the same TableVals instance as Vals, typed as the base accessor type the base
        /// class works with.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Each read builds a new dictionary from Cols, so changes made to the returned dictionary
        /// are not kept.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        /// <summary>
        /// ID is the only key column, which is why the single-row loads and ToString filter on ID
        /// alone.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        #endregion

        #region Table  -------------------------------------------------------------
            
        /// <summary>
        /// Read when CreateNewTable runs, so each new table takes the names current at that moment.
        /// </summary>
        public static string DB_Column_ID = "ID";
        public static string DB_Column_Sales_Doc_Type = "Sales_Doc_Type";
        public static string DB_Column_Sales_Doc_Num = "Sales_Doc_Num";
        public static string DB_Column_Source = "Source";
        public static string DB_Column_Transfer_Status = "Transfer_Status";
        public static string DB_Column_Failure_Message = "Failure_Message";

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Adds the six fixed columns at positions 0 to 5, then appends each user column with its
        /// own type and default. TableVals, TableNullableVals and Clear address cells by these
        /// positions, so inserting a column ahead of Failure_Message would shift every index after
        /// it. Reading UserColumns here may trigger its lazy load.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable(TableName);

            // int [Int32] 
            t.Columns.Add(DB_Column_ID, typeof(int)).DefaultValue = 0;

            // string [varchar(16)] null
            t.Columns.Add(DB_Column_Sales_Doc_Type, typeof(string)).DefaultValue = string.Empty;

            // string [char(21)] null
            t.Columns.Add(DB_Column_Sales_Doc_Num, typeof(string)).DefaultValue = string.Empty;

            // string [varchar(7)] null
            t.Columns.Add(DB_Column_Source, typeof(string)).DefaultValue = string.Empty;



            // Transfer_Statuss [int] null *EnumType
            t.Columns.Add(DB_Column_Transfer_Status, typeof(Transfer_Statuss)).DefaultValue = Transfer_Statuss.Unknown;

            // string [nvarchar(100)] null
            t.Columns.Add(DB_Column_Failure_Message, typeof(string)).DefaultValue = string.Empty;



            // User columns start at position 6, which is where Clear begins its default-value
            // loop.
            foreach (UserColumn uc in UserColumns.Values)
                t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            return t;
        }

        /// <summary>
        /// Each call returns a new accessor bound to this object; the constructors store one in
        /// _vals.
        /// </summary>
        public QueuedSalesDocumentTransfer.TableVals NewTableVals()
        {
            return new QueuedSalesDocumentTransfer.TableVals(this);
        }

        /// <summary>
        /// Resets the fixed cells by position to the same defaults CreateNewTable gives them, for
        /// example cell 4 back to Transfer_Statuss.Unknown, then resets the user cells before the
        /// base class finishes.
        /// </summary>
        public override void Clear()
        {
            // int [Int32] 
            _dataRow[0] = 0;

            // string [varchar(16)] null
            _dataRow[1] = string.Empty;

            // string [char(21)] null
            _dataRow[2] = string.Empty;

            // string [varchar(7)] null
            _dataRow[3] = string.Empty;



            // Transfer_Statuss [int] null *EnumType
            _dataRow[4] = Transfer_Statuss.Unknown;

            // string [nvarchar(100)] null
            _dataRow[5] = string.Empty;



            // Copies each user column's table default, so a table with two user columns resets
            // cells 6 and 7.
            for (int c = 6; c < _dataRow.Table.Columns.Count; ++c)
                _dataRow[c] = _dataRow.Table.Columns[c].DefaultValue;

            base.Clear(); 
        }

        /// <summary>
        /// Produces the row state and a filter on this object's ID, joined by a comma.
        /// </summary>
        public override string ToString()
        {
            SqlWhere where = new SqlWhere();
            
            // int [Int32] 
            where = where.And(Cols.ID, "=", Vals.ID);

            return string.Format("{0},{1}", RowState, where);
        }
        
        #endregion

        #region Methods  ----------------------------------------------------------------

        /// <summary>
        /// Saves through the shared connector, so a connector swapped in through DataConnector also
        /// receives saves.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// The filter matches the object's key column, so the load reads this object's own row.
        /// </summary>
        public override bool Load()
        {
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.ID, "=", Vals.ID);

            return DataConnector.Load<QueuedSalesDocumentTransfer>(this, where);
        }

        /// <summary>
        /// Uses the caller's filter as given; no key condition is added.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<QueuedSalesDocumentTransfer>(this, w);
        }

        /// <summary>
        /// Same filter rule as the ID constructor: a null ID adds no condition. Unlike that
        /// constructor, this method does not clear the object first.
        /// </summary>
        public bool Load(
            Int32? Int32_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_ID != null)
                where = where.And(Cols.ID, "=", Int32_ID);

            return DataConnector.Load<QueuedSalesDocumentTransfer>(this, where);
        }

        #endregion

        #region Column Definitions  -------------------------------------------------------

        /// <summary>
        /// Static column metadata; AllColumns lists the columns in the same order as the row cells.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// Builds a fresh dictionary keyed by column name on each read; adding a column here
            /// also needs a matching table column, Clear entry and accessor.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> columns = new Dictionary<string, BusinessColumn>();
                    columns.Add(Cols.ID.Name, Cols.ID);
                    columns.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
                    columns.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num);
                    columns.Add(Cols.Source.Name, Cols.Source);
                    columns.Add(Cols.Transfer_Status.Name, Cols.Transfer_Status);
                    columns.Add(Cols.Failure_Message.Name, Cols.Failure_Message);
                    return columns;
                }
            }

            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> columns = new Dictionary<string, BusinessColumn>();
                    columns.Add(Cols.ID.Name, Cols.ID);
                    return columns;
                }
            }

            /// <summary>
            /// The only clustered key column; precision 10 and length 4 match a 32-bit integer.
            /// </summary>
            public static BusinessColumn ID =
                new BusinessColumn(
                    "QueuedSalesDocumentTransfer",    /* table name */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDSALESDOCUMENTTRANSFER,    /* table name display */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ID,    /* display name */
                    SqlDbType.Int,    /* db type */
                    "ID",    /* column name */
                    typeof(System.Int32),    /* parameter type */
                    10,    /* numeric precision */
                    0,    /* numeric scale */
                    4,    /* max character length */
                    true,    /* is clustered key */
                    false,    /* is unique */
                    false,    /* nullable */
                    false,    /* is user column */
                    false,
                    null,    /* column options */
                    true /* system column */);

            public static BusinessColumn Sales_Doc_Type =
                new BusinessColumn(
                    "QueuedSalesDocumentTransfer",    /* table name */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDSALESDOCUMENTTRANSFER,    /* table name display */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_TYPE,    /* display name */
                    SqlDbType.VarChar,    /* db type */
                    "Sales_Doc_Type",    /* column name */
                    typeof(System.String),    /* parameter type */
                    0,    /* numeric precision */
                    0,    /* numeric scale */
                    16,    /* max character length */
                    false,    /* is clustered key */
                    false,    /* is unique */
                    false,    /* nullable */
                    false,    /* is user column */
                    false,
                    null,    /* column options */
                    true /* system column */);

            public static BusinessColumn Sales_Doc_Num =
                new BusinessColumn(
                    "QueuedSalesDocumentTransfer",    /* table name */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDSALESDOCUMENTTRANSFER,    /* table name display */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_NUM,    /* display name */
                    SqlDbType.Char,    /* db type */
                    "Sales_Doc_Num",    /* column name */
                    typeof(System.String),    /* parameter type */
                    0,    /* numeric precision */
                    0,    /* numeric scale */
                    21,    /* max character length */
                    false,    /* is clustered key */
                    false,    /* is unique */
                    false,    /* nullable */
                    false,    /* is user column */
                    false,
                    null,    /* column options */
                    true /* system column */);

            public static BusinessColumn Source =
                new BusinessColumn(
                    "QueuedSalesDocumentTransfer",    /* table name */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDSALESDOCUMENTTRANSFER,    /* table name display */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SOURCE,    /* display name */
                    SqlDbType.VarChar,    /* db type */
                    "Source",    /* column name */
                    typeof(System.String),    /* parameter type */
                    0,    /* numeric precision */
                    0,    /* numeric scale */
                    7,    /* max character length */
                    false,    /* is clustered key */
                    false,    /* is unique */
                    false,    /* nullable */
                    false,    /* is user column */
                    false,
                    null,    /* column options */
                    true /* system column */);

            /// <summary>
            /// Stored as an int column but exposed as the Transfer_Statuss enum, which is both the
            /// parameter type given here and the column type in CreateNewTable.
            /// </summary>
            public static BusinessColumn Transfer_Status =
                new BusinessColumn(
                    "QueuedSalesDocumentTransfer",    /* table name */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDSALESDOCUMENTTRANSFER,    /* table name display */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TRANSFER_STATUS,    /* display name */
                    SqlDbType.Int,    /* db type */
                    "Transfer_Status",    /* column name */
                    typeof(Transfer_Statuss),    /* parameter type */
                    10,    /* numeric precision */
                    0,    /* numeric scale */
                    4,    /* max character length */
                    false,    /* is clustered key */
                    false,    /* is unique */
                    false,    /* nullable */
                    false,    /* is user column */
                    false,
                    null,    /* column options */
                    true /* system column */);

            /// <summary>
            /// An NVarChar of up to 100 characters, the only Unicode string type among these
            /// columns.
            /// </summary>
            public static BusinessColumn Failure_Message =
                new BusinessColumn(
                    "QueuedSalesDocumentTransfer",    /* table name */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDSALESDOCUMENTTRANSFER,    /* table name display */
                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FAILURE_MESSAGE,    /* display name */
                    SqlDbType.NVarChar,    /* db type */
                    "Failure_Message",    /* column name */
                    typeof(System.String),    /* parameter type */
                    0,    /* numeric precision */
                    0,    /* numeric scale */
                    100,    /* max character length */
                    false,    /* is clustered key */
                    false,    /* is unique */
                    false,    /* nullable */
                    false,    /* is user column */
                    false,
                    null,    /* column options */
                    true /* system column */);

        }

        /// <summary>
        /// Typed view over the row. Each property index matches the column position from
        /// CreateNewTable, and each getter casts the stored object to the property's type.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(QueuedSalesDocumentTransfer t)
                : base(t)
            { }

            public int ID
            {
                get { return (int)_t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value); }
            }

            public string Sales_Doc_Type
            {
                get { return (string)_t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value); }
            }

            public string Sales_Doc_Num
            {
                get { return (string)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }

            public string Source
            {
                get { return (string)_t.GetValue(3, string.Empty, false); }
                set { _t.SetValue(3, value); }
            }

            /// <summary>
            /// Cell 4 holds the enum value itself, since CreateNewTable types that column as
            /// Transfer_Statuss.
            /// </summary>
            public Transfer_Statuss Transfer_Status
            {
                get { return (Transfer_Statuss)_t.GetValue(4, Transfer_Statuss.Unknown, false); }
                set { _t.SetValue(4, value); }
            }

            public string Failure_Message
            {
                get { return (string)_t.GetValue(5, string.Empty, false); }
                set { _t.SetValue(5, value); }
            }

        }

        /// <summary>
        /// Untyped view over two of the columns: getters return the raw cell object without any
        /// cast, and setters accept any object.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(QueuedSalesDocumentTransfer t)
                : base(t)
            { }

            public object Transfer_Status
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }

            public object Failure_Message
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }

        }
        
        #endregion

    }

    /// <summary>
    /// Collection of transfer rows, loaded through the shared connector of
    /// QueuedSalesDocumentTransfer.
    /// </summary>
    public class QueuedSalesDocumentTransfer_List : BusinessObjList<QueuedSalesDocumentTransfer>
    {

        #region Constructors  -------------------------------------------------------------

        public QueuedSalesDocumentTransfer_List()
            : base()
        { }

        /// <summary>
        /// Loads during construction; a null ID adds no condition, while an ID of 3 loads rows
        /// where ID = 3.
        /// </summary>
        public QueuedSalesDocumentTransfer_List(Int32? Int32_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_ID != null)
                where = where.And(QueuedSalesDocumentTransfer.Cols.ID, "=", Int32_ID);

            QueuedSalesDocumentTransfer.DataConnector.Load(this, where);
        }

        /// <summary>
        /// Passes null for the column list, the same value as the optional parameter's default.
        /// </summary>
        public QueuedSalesDocumentTransfer_List(SqlWhere w)
        {
            Load(w, null);
        }

        #endregion

        #region Methods  ----------------------------------------------------------------
         
        /// <summary>
        /// Loads with an empty filter built here.
        /// </summary>
        public override int Load()
        {
            SqlWhere where = new SqlWhere();
            
            return QueuedSalesDocumentTransfer.DataConnector.Load(this, where);
        }
        
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return QueuedSalesDocumentTransfer.DataConnector.Load(this, w, columns);
        }

        /// <summary>
        /// Hands the filter, completion handler and invokeProvider straight to the connector, which
        /// decides how completion is reported.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            QueuedSalesDocumentTransfer.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        public int Load(
            Int32? Int32_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_ID != null)
                where = where.And(QueuedSalesDocumentTransfer.Cols.ID, "=", Int32_ID);

            return QueuedSalesDocumentTransfer.DataConnector.Load(this, where);
        }
        
        /// <summary>
        /// Searches only rows already in this list's table, not the database. Returns the first
        /// match, or null when none match, through the BusinessObj back-reference set on each row.
        /// Hides the base Find so callers get the typed object.
        /// </summary>
        public new QueuedSalesDocumentTransfer Find(
            Int32? Int32_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_ID != null)
                where = where.And(QueuedSalesDocumentTransfer.Cols.ID, "=", Int32_ID);

            DataRow[] rows = DataTable.Select(where.ToString());
            if (rows.Length == 0)
                return null;
            return (rows[0] as XDataRow).BusinessObj as QueuedSalesDocumentTransfer;
        }
        
        /// <summary>
        /// Same in-memory search, using the text form of a caller-supplied filter.
        /// </summary>
        public new QueuedSalesDocumentTransfer Find(SqlWhere w)
        {
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            return (rows[0] as XDataRow).BusinessObj as QueuedSalesDocumentTransfer;
        }
        
            
        #endregion
    }

}
