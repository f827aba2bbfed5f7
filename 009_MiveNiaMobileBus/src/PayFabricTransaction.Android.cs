/*
 * Maps rows of the PayFabricTransaction table to a business object, a typed list and a SQLite
 * connector. The object wraps one row of an in-memory XDataTable that holds eleven fixed columns
 * followed by user-defined columns. The typed value classes read and write that row by fixed
 * position. Single-object and list loads build a SqlWhere from whichever of the three key values
 * are non-null and pass it to one static connector, which is replaced whenever the global
 * connection changes. Find searches only rows the list already holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region PayFabricTransaction Class
    /// <summary>
    /// PayFabricTransaction
    /// </summary>
    [Serializable()]
    public class PayFabricTransaction : BusinessObj 
    {
        /// <summary>
        /// Shared by every instance and by PayFabricTransaction_List; all loads and saves in this
        /// file go through it.
        /// </summary>
        private static DataConnector _dataConnector;

        /// <summary>
        /// Typed accessor over the current row, also returned by Vals and BindingVals; it is
        /// created after _dataRow is set, in both the parameterless and the row-based constructors.
        /// </summary>
        public TableVals _vals;

        #region PayFabricTransaction Constructors

        /// <summary>
        /// Static constructor
        /// </summary>
        static PayFabricTransaction()
        {
            // Runs once per type before first use, so a connector exists before any instance or
            // list can load.
            _dataConnector = new PayFabricTransaction_SqlLiteConnector();
            // On a global connection change, the cached user columns are dropped so the next
            // UserColumns read rebuilds them. A fresh connector replaces the old one, including
            // any connector assigned through the DataConnector setter.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
                {
                    PayFabricTransaction._userColumns = null;
                    PayFabricTransaction._dataConnector =  new PayFabricTransaction_SqlLiteConnector();
                };
        }

         /// <summary>
        /// PayFabricTransaction constructor
        /// </summary> 
        public PayFabricTransaction() : base(TableName)
        {
			// Each new object owns a private one-row table; _dataRow must exist before Clear,
			// which writes to it by column index.
			XDataTable t = _tempTable = CreateNewTable();
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
            // Clear runs before _vals and OnNew, so both see a row already filled with defaults.
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// PayFabricTransaction constructor
        /// </summary> 
		[Android.Runtime.Preserve]
        public PayFabricTransaction(XDataRow dr)  : base(TableName) 
        {
			// Adopts an existing row instead of making one, so its current values are kept;
			// neither Clear nor OnNew is called on this path.
			XDataTable t = dr.Table as XDataTable;
            _tempTable = t;
            _dataRow = dr;
            // Back-links the row to this object; the Find methods of the list rely on this link to
            // turn a selected row back into its object.
            _dataRow.BusinessObj = this;
            _vals= NewTableVals();
        }

        /// <summary>
        /// PayFabricTransaction constructor
        /// </summary>
        public PayFabricTransaction(
            string String_Sales_Doc_Type, 
            string String_Sales_Doc_Num, 
            int? Int32_Seq_Number) : this()
        {
            // Each null argument leaves its column out of the filter; with all three null the
            // filter is empty and the load is unconstrained. The result of Load is discarded, so
            // this constructor gives no sign whether a row matched.
            SqlWhere w = new SqlWhere();
            if(String_Sales_Doc_Type != null) w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type); 
            if(String_Sales_Doc_Num != null) w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num); 
            if(Int32_Seq_Number != null) w = w.And(Cols.Seq_Number, "=", Int32_Seq_Number); 
            DataConnector.Load(this, w);
        }

        #endregion PayFabricTransaction Constructors

        #region PayFabricTransaction Override Properties

 		/// <summary>
        /// DataConnector
        /// </summary> 
        public new static DataConnector DataConnector
        {
            // Static and declared with new, so it hides the base member and is shared across all
            // instances.
            get
            {
                return _dataConnector;
            }
            // Replaces the connector for every instance and list until the next global connection
            // change resets it.
            set 
			{ 
                _dataConnector = value; 
			}
        }

		/// <summary>
		/// Lazily filled cache of user-defined columns; null means it must be rebuilt on the next
		/// read.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary> 
        /// UserColumns
        /// </summary>
        public static new Dictionary<string, BusinessColumn> UserColumns
        {
            // The first read after startup or after a connection change asks the base class for
            // the user columns of this type and caches the result.
            get
            {
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(PayFabricTransaction));
                return _userColumns;
            }
            // Assigning null forces the next read to rebuild from the base class.
            set { _userColumns = value; }
        }

        /// <summary>
        /// Table Name
        /// </summary>
        public static string TableName { get { return "PayFabricTransaction"; } }

        /// <summary>
        /// Static Typed Value Accessor
        /// </summary>
        public TableVals Vals { get { return _vals; } }

        /// <summary>
        /// Get the Table Values
        /// </summary>
        public override BusinessObjVals BindingVals { get { return _vals; } }

         /// <summary>
        /// All Columns
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }

        /// <summary>
        /// Key Columns
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

        /// <summary>
        /// Get a new Table TableObject 
        /// </summary>
        public override XDataTable NewTable() 
        { 
            // Delegates to the static builder so instance and static callers get the same column
            // layout.
            return CreateNewTable(); 
        }

        /// <summary>
        /// Create a New Temporary In-Memory TableObject 
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            // Column order matters: Clear, TableVals and TableNullableVals address columns by
            // position, so indexes 0 to 10 must stay in this order.
            XDataTable t = new XDataTable("PayFabricTransaction");
            t.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = String.Empty;
            t.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = String.Empty;
            t.Columns.Add("Master_Number", typeof(int)).DefaultValue = 0;
            t.Columns.Add("Seq_Number", typeof(int)).DefaultValue = 0;
            t.Columns.Add("Payment_Type", typeof(short)).DefaultValue = 0;
            t.Columns.Add("Credit_Card_Name", typeof(string)).DefaultValue = String.Empty;
            t.Columns.Add("Credit_Card_Num", typeof(string)).DefaultValue = String.Empty;
            // Transaction_Time defaults to the parsed date 1900/1/1 rather than null; Clear and
            // TableVals use the same value.
            t.Columns.Add("Transaction_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add("Transaction_Amount", typeof(decimal)).DefaultValue = Decimal.Zero;
            t.Columns.Add("Transaction_ID", typeof(string)).DefaultValue = String.Empty;
            t.Columns.Add("Transaction_Type", typeof(string)).DefaultValue = String.Empty;
            // User columns always come after the eleven fixed columns, starting at index 11. The
            // foreach casts each value to UserColumn, so every entry must be one or the cast
            // throws.
            foreach (UserColumn col in UserColumns.Values)
            {
                t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
            }
            return t;
        }

        /// <summary>
        /// Get a new typed table values object for this record.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Clean out object
        /// </summary>
        public override void Clear()
        {
            // Positions match CreateNewTable: 0 and 1 are the document type and number, 3 is
            // Seq_Number, 7 is Transaction_Time and 8 is Transaction_Amount.
            _dataRow[0] = String.Empty;
            _dataRow[1] = String.Empty;
            _dataRow[2] = 0;
            _dataRow[3] = 0;
            _dataRow[4] = 0;
            _dataRow[5] = String.Empty;
            _dataRow[6] = String.Empty;
            _dataRow[7] = DateTime.Parse("1900/1/1");
            _dataRow[8] = Decimal.Zero;
            _dataRow[9] = String.Empty;
            _dataRow[10] = String.Empty;
            // User columns have no fixed defaults here, so each takes the DefaultValue its column
            // was built with in CreateNewTable.
            for (int i = 11; i < _dataRow.Table.Columns.Count; ++i)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            // Runs after the row is reset, so the base class sees the cleared values.
            base.Clear();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns data to refresh a Grid Record
        /// </summary>
        public override string ToString()
        {
            // Unlike the key-based loads, all three keys are always added, even when empty or
            // zero, so the text identifies exactly one row.
            SqlWhere w = new SqlWhere();
			w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			w = w.And(Cols.Seq_Number, "=", Vals.Seq_Number);
            // Produces the row state, a comma, then the filter's string form. This lets a grid
            // know both the change state and how to find the record again.
            return String.Format("{0},{1}", RowState, w);
        }
        
        /// <summary>
        /// Saves the Object to the database
        /// </summary>
        public override void  Save()
        {
            // Hands the shared static connector to the base save, so a connector swapped by a
            // connection change is used for later saves.
            base.Save(DataConnector);
        }

        /// <summary>
        /// Load the object without a filter
        /// </summary>
        public override bool Load()
        {
            // An empty filter places no condition on the load.
            SqlWhere w = new SqlWhere();
            return DataConnector.Load(this, w);
        }

        /// <summary>
        /// Load the object off a custom filter
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            // The caller's filter is passed through unchanged.
            return DataConnector.Load(this, w);
        }

        /// <summary>
        /// Load the object against the Primary Key Parameters
        /// </summary>
        public bool Load(string String_Sales_Doc_Type,string String_Sales_Doc_Num,int? Int32_Seq_Number) 
        {
            // Same null-skipping rule as the key constructor; unlike the constructor, this
            // overload returns the connector's result to the caller.
            SqlWhere w = new SqlWhere();
            if(String_Sales_Doc_Type != null) w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type); 
            if(String_Sales_Doc_Num != null) w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num); 
            if(Int32_Seq_Number != null) w = w.And(Cols.Seq_Number, "=", Int32_Seq_Number); 
            return DataConnector.Load(this, w);
        }

        #endregion

        #region Properties

        #endregion 

        #region Static Col Names
        /// <summary>
        /// Static helper Collumns object
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
        public class Cols
        {
            #region Col Names Dictionaries
            /// <summary>
            /// All Columns
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                // A new dictionary is built on every read, so callers can change the one they get
                // without affecting others, at the cost of one allocation per read. Keys are each
                // column's Name.
                get
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
                    cols.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num);
                    cols.Add(Cols.Master_Number.Name, Cols.Master_Number);
                    cols.Add(Cols.Seq_Number.Name, Cols.Seq_Number);
                    cols.Add(Cols.Payment_Type.Name, Cols.Payment_Type);
                    cols.Add(Cols.Credit_Card_Name.Name, Cols.Credit_Card_Name);
                    cols.Add(Cols.Credit_Card_Num.Name, Cols.Credit_Card_Num);
                    cols.Add(Cols.Transaction_Time.Name, Cols.Transaction_Time);
                    cols.Add(Cols.Transaction_Amount.Name, Cols.Transaction_Amount);
                    cols.Add(Cols.Transaction_ID.Name, Cols.Transaction_ID);
                    cols.Add(Cols.Transaction_Type.Name, Cols.Transaction_Type);
                    return cols;
                }
            }

            /// <summary>
            /// Key Columns
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                // Holds the three columns used by every key-based filter in this file:
                // Sales_Doc_Type, Sales_Doc_Num and Seq_Number.
                get
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
                    cols.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num);
                    cols.Add(Cols.Seq_Number.Name, Cols.Seq_Number);
                    return cols;
                }
            }
            #endregion

            #region Columns
            /// <summary>
            /// Column descriptors are public static non-readonly fields, so a reassignment is seen
            /// by every filter, dictionary and ToString built afterwards.
            /// </summary>
            public static BusinessColumn Sales_Doc_Type = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_SALES_DOC_TYPE, System.Data.SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 9, true, false, false, false, false, null);
            public static BusinessColumn Sales_Doc_Num = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_SALES_DOC_NUM, System.Data.SqlDbType.VarChar, "Sales_Doc_Num", typeof(string), 0, 0, 21, true, false, false, false, false, null);
            public static BusinessColumn Master_Number = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_MASTER_NUMBER, System.Data.SqlDbType.Int, "Master_Number", typeof(int), 10, 0, 4, false, false, false, false, false, null);
            public static BusinessColumn Seq_Number = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_SEQ_NUMBER, System.Data.SqlDbType.Int, "Seq_Number", typeof(int), 10, 0, 4, true, false, false, false, false, null);
            public static BusinessColumn Payment_Type = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_PAYMENT_TYPE, System.Data.SqlDbType.SmallInt, "Payment_Type", typeof(short), 5, 0, 2, false, false, false, false, false, null);
            public static BusinessColumn Credit_Card_Name = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_CREDIT_CARD_NAME, System.Data.SqlDbType.VarChar, "Credit_Card_Name", typeof(string), 0, 0, 100, false, false, false, false, false, null);
            public static BusinessColumn Credit_Card_Num = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_CREDIT_CARD_NUM, System.Data.SqlDbType.VarChar, "Credit_Card_Num", typeof(string), 0, 0, 100, false, false, false, false, false, null);
            public static BusinessColumn Transaction_Time = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_TRANSACTION_TIME, System.Data.SqlDbType.DateTime, "Transaction_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null);
            public static BusinessColumn Transaction_Amount = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_TRANSACTION_AMOUNT, System.Data.SqlDbType.Decimal, "Transaction_Amount", typeof(decimal), 19, 5, 9, false, false, false, false, false, null);
            public static BusinessColumn Transaction_ID = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_TRANSACTION_ID, System.Data.SqlDbType.VarChar, "Transaction_ID", typeof(string), 0, 0, 100, false, false, false, false, false, null);
            public static BusinessColumn Transaction_Type = new BusinessColumn(TableName, ResourceStrings.TBL_PAYFABRICTRANSACTION, ResourceStrings.COL_TRANSACTION_TYPE, System.Data.SqlDbType.VarChar, "Transaction_Type", typeof(string), 0, 0, 100, false, false, false, false, false, null);
            #endregion
        }
        #endregion

        #region Table Values Class
			
        /// <summary>
        /// Typed Table Values
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            /// <summary>
            /// Takes the owning object, whose row backs every property below.
            /// </summary>
            public TableVals(PayFabricTransaction t) : base(t) { }
     
			/// <summary>
			/// The second argument to GetValue is the default these accessors use, matching the
			/// value Clear writes to the same column.
			/// </summary>
			public string Sales_Doc_Type { get { return _t.GetValue(0, String.Empty); } set { _t.SetValue(0, value); } } 
			public string Sales_Doc_Num { get { return _t.GetValue(1, String.Empty); } set { _t.SetValue(1, value); } } 
			public int Master_Number { get { return _t.GetValue(2, 0); } set { _t.SetValue(2, value); } } 
			public int Seq_Number { get { return _t.GetValue(3, 0); } set { _t.SetValue(3, value); } } 
			/// <summary>
			/// The literal is cast to short so the default has the same type as the Payment_Type
			/// column, which is declared as short.
			/// </summary>
			public short Payment_Type { get { return _t.GetValue(4, (short)0); } set { _t.SetValue(4, value); } } 
			public string Credit_Card_Name { get { return _t.GetValue(5, String.Empty); } set { _t.SetValue(5, value); } } 
			public string Credit_Card_Num { get { return _t.GetValue(6, String.Empty); } set { _t.SetValue(6, value); } } 
			/// <summary>
			/// The same date as the column default, so an unset value and a cleared value read the
			/// same.
			/// </summary>
			public DateTime Transaction_Time { get { return _t.GetValue(7, DateTime.Parse("1900/1/1")); } set { _t.SetValue(7, value); } } 
			public decimal Transaction_Amount { get { return _t.GetValue(8, Decimal.Zero); } set { _t.SetValue(8, value); } } 
			public string Transaction_ID { get { return _t.GetValue(9, String.Empty); } set { _t.SetValue(9, value); } } 
			public string Transaction_Type { get { return _t.GetValue(10, String.Empty); } set { _t.SetValue(10, value); } } 
        }

        /// <summary>
        /// Returns raw row contents as object instead of typed values, so a caller can tell a
        /// stored null apart from a default. It covers only indexes 5, 6, 7, 9 and 10.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(PayFabricTransaction t) : base(t) { }
     
			/// <summary>
			/// The getter reads DataRow directly and skips GetValue's default; the setter still
			/// goes through SetValue.
			/// </summary>
			public object Credit_Card_Name { get { return _t.DataRow[5]; } set { _t.SetValue(5, value); } } 
			public object Credit_Card_Num { get { return _t.DataRow[6]; } set { _t.SetValue(6, value); } } 
			public object Transaction_Time { get { return _t.DataRow[7]; } set { _t.SetValue(7, value); } } 
			public object Transaction_ID { get { return _t.DataRow[9]; } set { _t.SetValue(9, value); } } 
			public object Transaction_Type { get { return _t.DataRow[10]; } set { _t.SetValue(10, value); } } 
        }
		#endregion
    }

    #endregion

    #region PayFabricTransaction_List Class
    /// <summary>
    /// Typed List of PayFabricTransaction
    /// </summary>
    public class PayFabricTransaction_List : BusinessObjList<PayFabricTransaction>
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public PayFabricTransaction_List() { }

        /// <summary>
        /// Load rows matching key values into a list
        ///<param name="String_Sales_Doc_Type"></param>
        ///<param name="String_Sales_Doc_Num"></param>
        ///<param name="Int32_Seq_Number"></param>
        /// </summary>
        public PayFabricTransaction_List(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Seq_Number)
        {
            SqlWhere w = new SqlWhere();
            if(String_Sales_Doc_Type != null) w = w.And(PayFabricTransaction.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type); 
            if(String_Sales_Doc_Num != null) w = w.And(PayFabricTransaction.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num); 
            if(Int32_Seq_Number != null) w = w.And(PayFabricTransaction.Cols.Seq_Number, "=", Int32_Seq_Number); 
            // Unlike the other paths into the list, this constructor discards the loaded-row
            // count.
            PayFabricTransaction.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Generic constructor which loads the objects
        /// </summary>
        /// <param name="w">Filter</param>
        public PayFabricTransaction_List(SqlWhere w)
        {
            // Delegates to the filter overload with columns left null, so all columns are loaded.
            Load(w);
        }

        /// <summary>
        /// Loads all rows into collection
        /// </summary>
        /// <returns>Number of rows returned</returns>
        public override int Load()
        {
            // An empty filter loads every row of the table into the list.
            SqlWhere w = new SqlWhere();
            return PayFabricTransaction.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Loads rows matching filter into collection
        /// </summary>
        /// <param name="w">The filter to load against</param>
        /// <param name="columns">The columns which need to load (null loads all)</param>
        /// <returns>Number of rows returned</returns>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            // A null columns list is passed straight to the connector; the comment above states
            // that this loads all columns.
            return PayFabricTransaction.DataConnector.Load(this, w, columns);
        }

        /// <summary>
        /// Loads rows matching filter into collection
        /// </summary>
        /// <param name="w">The filter to load against</param>
        /// <param name="h">The Async Complete Handler</param>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // The load and completion handler are handed to the connector together with
            // invokeProvider, and this method returns without a count.
            PayFabricTransaction.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Loads rows matching key values into a list
        ///<param name="String_Sales_Doc_Type"></param>
        ///<param name="String_Sales_Doc_Num"></param>
        ///<param name="Int32_Seq_Number"></param>
        /// </summary>
        public int Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Seq_Number) 
        {
            // Same as the key constructor, but the number of rows loaded is returned.
            SqlWhere w = new SqlWhere();
            if(String_Sales_Doc_Type != null) w = w.And(PayFabricTransaction.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type); 
            if(String_Sales_Doc_Num != null) w = w.And(PayFabricTransaction.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num); 
            if(Int32_Seq_Number != null) w = w.And(PayFabricTransaction.Cols.Seq_Number, "=", Int32_Seq_Number); 
            return PayFabricTransaction.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Finds a specific PayFabricTransaction in the collection
        /// </summary>
        public PayFabricTransaction Find(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Seq_Number) 
        {
            // The filter is built as for a load, but only its string form is used below.
            SqlWhere w = new SqlWhere();
            if(String_Sales_Doc_Type != null) w = w.And(PayFabricTransaction.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type); 
            if(String_Sales_Doc_Num != null) w = w.And(PayFabricTransaction.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num); 
            if(Int32_Seq_Number != null) w = w.And(PayFabricTransaction.Cols.Seq_Number, "=", Int32_Seq_Number); 
            // Evaluates the filter text with DataTable.Select against rows already in the list,
            // not against the database, so rows never loaded are never found.
            DataRow[] rows = DataTable.Select(w.ToString());
            // When several rows match, for example when only Sales_Doc_Type is given, the first
            // selected row wins.
            if (rows.Length == 0) return null;
            // Relies on the row back-link set by the row-based constructor; if the row is not an
            // XDataRow or carries no PayFabricTransaction, the result is null.
            return (rows[0] as XDataRow).BusinessObj as PayFabricTransaction;
        }
    
        /// <summary>
        /// Finds a specific PayFabricTransaction in the collection
        /// </summary>
        public PayFabricTransaction Find(SqlWhere w)
        {
            // The caller's filter must produce text that DataTable.Select can parse, since it is
            // applied to the in-memory rows.
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as PayFabricTransaction;
        }
    }
    #endregion PayFabricTransaction_List Class

    #region PayFabricTransaction_SqlLiteConnector Class

    /// <summary>
    /// Binds the generic SQLite connector to this type and its table name; the static constructor
    /// makes a fresh one at startup and after each connection change.
    /// </summary>
    public class PayFabricTransaction_SqlLiteConnector : SqlLiteConnector<PayFabricTransaction>
    {          
        public PayFabricTransaction_SqlLiteConnector() : base(typeof(PayFabricTransaction), PayFabricTransaction.TableName) {} 
    }

    #endregion PayFabricTransaction_SqlLiteConnector Class
}
