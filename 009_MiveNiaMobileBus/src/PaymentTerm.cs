/*
 * Maps rows of the PaymentTerm table to business objects and lists. Each PaymentTerm owns one
 * XDataRow, whose first four columns are fixed and whose remaining columns come from user-defined
 * columns. TableVals reads and writes those cells by position through the base class. Loading and
 * saving go through a shared static DataConnector, which is a SQLite connector that is rebuilt
 * whenever the global connection changes. PaymentTerm_List loads many rows through the same
 * connector and searches the rows it already holds.
 */
namespace MiveNia.Mobile.Bus
{
    using Android.Runtime;
    using MiveNia.Data.Ares.Data;
    using MiveNia.Data.Ares.DB;
    using MiveNia.Mobile.Localization.Device.PCL;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    
    [Serializable]
    public class PaymentTerm : BusinessObj
    {
        #region Colunm Definitions
        /// <summary>
        /// Column metadata used for building where clauses and for the base class's BusinessCols
        /// and KeyCols lookups.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// Builds a new dictionary on every read, keyed by each column's Name, so callers may
            /// change the result without affecting other callers.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get {
                    Dictionary<string, BusinessColumn> dic = new Dictionary<string, BusinessColumn>();
                    dic.Add(Payment_Terms.Name, Payment_Terms);
                    dic.Add(Due_Num.Name, Due_Num);
                    dic.Add(Discount_Type.Name, Discount_Type);
                    dic.Add(Due_Before_Day_Of_The_Month.Name, Due_Before_Day_Of_The_Month);
                    
                    return dic;
                }
            }
            /// <summary>
            /// Payment_Terms is the only key column, so a single string identifies a payment term.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get {
                    Dictionary<string, BusinessColumn> dic = new Dictionary<string, BusinessColumn>();
                    dic.Add(Payment_Terms.Name, Payment_Terms);
                    
                    return dic;
                }
            }
            /// <summary>
            /// These fields refer to TableName, a static property, so the text "PaymentTerm" is
            /// available when the fields are first set.
            /// </summary>
            public static BusinessColumn Payment_Terms = new BusinessColumn(TableName, ResourceStrings.TBL_PAYMENTTERM, ResourceStrings.COL_PAYMENT_TERMS, SqlDbType.VarChar, "Payment_Terms", typeof(string), 0, 0, 21, true, false, false, false, false, null, true);
            public static BusinessColumn Due_Num = new BusinessColumn(TableName, ResourceStrings.TBL_PAYMENTTERM, ResourceStrings.COL_DUE_NUM, SqlDbType.Int, "Due_Num", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Discount_Type = new BusinessColumn(TableName, ResourceStrings.TBL_PAYMENTTERM, ResourceStrings.COL_DISCOUNT_TYPE, SqlDbType.Int, "Discount_Type", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Due_Before_Day_Of_The_Month = new BusinessColumn(TableName, ResourceStrings.TBL_PAYMENTTERM, ResourceStrings.COL_DUE_BEFORE_DAY_OF_THE_MONTH, SqlDbType.Int, "Due_Before_Day_Of_The_Month", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
        }
        #endregion
        #region Table Val Declarations
        /// <summary>
        /// Typed accessors address cells by position: 0 Payment_Terms, 1 Due_Num, 2 Discount_Type,
        /// 3 Due_Before_Day_Of_The_Month. This must match the column order in CreateNewTable and
        /// Clear.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(PaymentTerm t) : base(t) { }
            
            public string Payment_Terms
            {
                // The second argument is the value GetValue falls back to, matching the column
                // defaults (empty string or 0).
                get { return (string)_t.GetValue((int)0, (object)(string.Empty)); }
                set { _t.SetValue((int)0, value); }
            }
            public int Due_Num
            {
                get { return (int)_t.GetValue((int)1, (object)(0)); }
                set { _t.SetValue((int)1, value); }
            }
            public int Discount_Type
            {
                get { return (int)_t.GetValue((int)2, (object)(0)); }
                set { _t.SetValue((int)2, value); }
            }
            public int Due_Before_Day_Of_The_Month
            {
                get { return (int)_t.GetValue((int)3, (object)(0)); }
                set { _t.SetValue((int)3, value); }
            }
        }
        /// <summary>
        /// Reads the raw cell with no fallback, so a caller can see a DBNull value that the typed
        /// TableVals accessors would replace with a default. Writes still go through SetValue.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(PaymentTerm t) : base(t) { }
            
            public object Due_Num
            {
                // Index 1 is Due_Num, 2 is Discount_Type and 3 is Due_Before_Day_Of_The_Month, the
                // same positions TableVals uses.
                get { return _t.DataRow[1];}
                set { _t.SetValue((int)1, value); }
            }
            public object Discount_Type
            {
                get { return _t.DataRow[2];}
                set { _t.SetValue((int)2, value); }
            }
            public object Due_Before_Day_Of_The_Month
            {
                get { return _t.DataRow[3];}
                set { _t.SetValue((int)3, value); }
            }
        }
        #endregion
        #region Properties and Data Members
        /// <summary>
        /// Shared by every instance and filled on first use. It is reset to null when the global
        /// connection changes, so the next read fetches it again.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        private static DataConnector _dataConnector;
        public TableVals _vals;
        /// <summary>
        /// Runs once before first use of the type and subscribes to connection changes for the life
        /// of the process.
        /// </summary>
        static PaymentTerm()
        {
            _dataConnector = new PaymentTerm_SqlLiteConnector();
            // After the connection changes, the cached user columns and the connector are both
            // replaced, so later loads and new tables use the new connection.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new PaymentTerm_SqlLiteConnector();
            };
        }
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // A null value, including after the setter is given null, causes GetUserColumns to
                // run again on the next read.
                if (_userColumns == null)
                    _userColumns = GetUserColumns(typeof(PaymentTerm));
                
                return _userColumns;
            }
            set {
                _userColumns = value;
            }
        }
        public static DataConnector DataConnector
        {
            get {
                return _dataConnector;
            }
            set {
                _dataConnector = value;
            }
        }
        public static string TableName
        {
            get {
                return "PaymentTerm";
            }
        }
        public TableVals Vals
        {
            get { return _vals; }
        }
        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get {
                return Cols.AllColumns;
            }
        }
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get {
                return Cols.KeyColumns;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Builds a private one-row table. The row is added to the table before Clear runs, so
        /// Clear can read the table's column count and defaults.
        /// </summary>
        public PaymentTerm() : base(TableName)
        {
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);
            // Clear writes every cell, so a new object starts with empty or zero values rather
            // than DBNull.
            this.Clear();
            
            _vals = NewTableVals();
            
            // OnNew is called only here. The XDataRow constructor below wraps an existing row and
            // skips both Clear and OnNew.
            OnNew();
        }
        /// <summary>
        /// Preserve keeps this constructor in the build when the Xamarin linker finds no direct
        /// call to it.
        /// </summary>
        [Preserve]
        public PaymentTerm(XDataRow dr) : base(TableName)
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // The back-reference lets code holding only the row, such as PaymentTerm_List.Find,
            // get the business object.
            _dataRow.BusinessObj = this;
            
            _vals = NewTableVals();
        }
        /// <summary>
        /// Starts from a cleared object, then loads from the connector filtered by key.
        /// </summary>
        public PaymentTerm(string String_Payment_Terms) : this()
        {
            SqlWhere where = new SqlWhere();
            // With a null key the where clause stays empty, so the load runs with no filter.
            if (String_Payment_Terms != null)
            where = where.And(Cols.Payment_Terms, "=", String_Payment_Terms);
            
            DataConnector.Load<PaymentTerm>(this, where);
        }
        #endregion
        #region Table Creation
        public override XDataTable NewTable()
        {
            return CreateNewTable();	
        }
        /// <summary>
        /// Column order here sets the positions used by TableVals, TableNullableVals and Clear.
        /// User columns are always appended after the four fixed ones, starting at index 4.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable table = new XDataTable(TableName);
            table.Columns.Add("Payment_Terms", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Due_Num", typeof(int)).DefaultValue = 0;
            table.Columns.Add("Discount_Type", typeof(int)).DefaultValue = 0;
            table.Columns.Add("Due_Before_Day_Of_The_Month", typeof(int)).DefaultValue = 0;
            
            // Reading UserColumns here may fetch the user columns for the first time.
            foreach (UserColumn col in UserColumns.Values)
                table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
            
            return table;
        }
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }
        #endregion
        #region Base Method Overrides
        /// <summary>
        /// Resets each cell to its column default and then lets the base class clear its own state.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = string.Empty;
            _dataRow[1] = 0;
            _dataRow[2] = 0;
            _dataRow[3] = 0;
            // Starts at 4 so that only user columns are covered. Their defaults come from the
            // DefaultValue set in CreateNewTable.
            for (int i = 4; i < _dataRow.Table.Columns.Count; i++)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
                
            base.Clear();
        }
        public override string ToString()
        {
            // Output is the row state followed by the key clause, for example the state and then
            // the clause for Payment_Terms equal to the current key.
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.Payment_Terms, "=", Vals.Payment_Terms);
            return string.Format("{0},{1}", RowState, w);
        }
        public override void Save()
        {
            base.Save(DataConnector);
        }
        /// <summary>
        /// Passes an empty where clause, so the connector applies no filter.
        /// </summary>
        public override bool Load()
        {
            SqlWhere where = new SqlWhere();
            
            return DataConnector.Load<PaymentTerm>(this, where);
        }
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<PaymentTerm>(this, w);
        }
        public bool Load(string String_Payment_Terms)
        {
            SqlWhere where = new SqlWhere();
            if (String_Payment_Terms != null)
            where = where.And(Cols.Payment_Terms, "=", String_Payment_Terms);
            
            return DataConnector.Load<PaymentTerm>(this, where);
        }
        #endregion
    }
    #region PaymentTerm_List
    /// <summary>
    /// A collection of PaymentTerm objects that shares the static connector and column definitions
    /// of PaymentTerm.
    /// </summary>
    public class PaymentTerm_List : BusinessObjList<PaymentTerm>
    {
        //Constructors
        public PaymentTerm_List() : base() { }
        public PaymentTerm_List(string String_Payment_Terms) : base()
        {
            SqlWhere where = new SqlWhere();
            if (String_Payment_Terms != null)
            where = where.And(PaymentTerm.Cols.Payment_Terms, "=", String_Payment_Terms);
            
            PaymentTerm.DataConnector.Load<PaymentTerm>(this, where);
        }
        /// <summary>
        /// Calls the Load override below with no column list.
        /// </summary>
        public PaymentTerm_List(SqlWhere w) : base()
        {
            this.Load(w, null);
        }
        //Load Methods
        public override int Load()
        {
            SqlWhere where = new SqlWhere();
            
            return PaymentTerm.DataConnector.Load<PaymentTerm>(this, where);
        }
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return PaymentTerm.DataConnector.Load<PaymentTerm>(this, w, columns);
        }
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            PaymentTerm.DataConnector.LoadAsync<PaymentTerm>(this, w, h, invokeProvider);
        }
        public int Load(string String_Payment_Terms)
        {
            SqlWhere where = new SqlWhere();
            if (String_Payment_Terms != null)
            where = where.And(PaymentTerm.Cols.Payment_Terms, "=", String_Payment_Terms);
            
            return PaymentTerm.DataConnector.Load<PaymentTerm>(this, where);
        }
        //Find Methods
        public PaymentTerm Find(string String_Payment_Terms)
        {
            SqlWhere where = new SqlWhere();
            if (String_Payment_Terms != null)
            where = where.And(PaymentTerm.Cols.Payment_Terms, "=", String_Payment_Terms);
            
            return Find(where);
        }
        /// <summary>
        /// Searches only the rows already in DataTable and does not query the connector. It returns
        /// the first match, or null when nothing matches.
        /// </summary>
        public PaymentTerm Find(SqlWhere w)
        {
            // The clause's string form is used as a DataTable filter expression, so it must be
            // valid in that syntax.
            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0)
            return null;
            
            // Depends on each row being an XDataRow whose BusinessObj was set when the row was
            // wrapped.
            return (drs[0] as XDataRow).BusinessObj as PaymentTerm;
        }
    }
    #endregion
    /// <summary>
    /// Binds the generic SQLite connector to PaymentTerm and its table name. The static constructor
    /// creates a new one after each connection change.
    /// </summary>
    public class PaymentTerm_SqlLiteConnector : SqlLiteConnector<PaymentTerm>
    {
        public PaymentTerm_SqlLiteConnector() : base(typeof(PaymentTerm), PaymentTerm.TableName) { }
    }
}
