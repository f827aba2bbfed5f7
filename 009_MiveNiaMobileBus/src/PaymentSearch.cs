/*
 * Maps one row of the PaymentSearch table to a business object, along with typed column metadata,
 * a list type and a SQLite connector. Each PaymentSearch owns one XDataRow. Ordinals 0 to 12 hold
 * the fixed payment fields, and later ordinals hold user columns appended from UserColumns. Cols
 * supplies BusinessColumn descriptors for building SqlWhere filters. TableVals and
 * TableNullableVals read and write the row by ordinal, and the shared static DataConnector
 * performs every Load and Save. PaymentSearch_List loads many rows through that same connector and
 * finds objects in memory through the back-link each row holds to its PaymentSearch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /*
		Purpose:          AUTO-GENERATED Class for the Table 'PaymentSearch'
    */
    
    [Serializable]
    public class PaymentSearch : BusinessObj
    {
        /// <summary>
        /// Static BusinessColumn descriptors for the fixed columns; SqlWhere.And takes these to
        /// name the column each condition filters on.
        /// </summary>
        public class Cols
        {
            // COLUMN METADATA FOR SqlWhere OPERATIONS

            public static Dictionary<String, BusinessColumn> AllColumns
            {
                get
                {
                    // A new dictionary is built on every get, so a caller may add or remove
                    // entries without touching the shared descriptors; keys are each descriptor's
                    // Name, and Dictionary.Add would throw ArgumentException if two descriptors
                    // shared a name.
                    Dictionary<String, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

                    cols.Add(PaymentSearch.Cols.Sales_Doc_Num.Name, PaymentSearch.Cols.Sales_Doc_Num);
                    cols.Add(PaymentSearch.Cols.Sales_Doc_Type.Name, PaymentSearch.Cols.Sales_Doc_Type);
                    cols.Add(PaymentSearch.Cols.Seq_Num.Name, PaymentSearch.Cols.Seq_Num);
                    cols.Add(PaymentSearch.Cols.Transaction_Type.Name, PaymentSearch.Cols.Transaction_Type);
                    cols.Add(PaymentSearch.Cols.Amount.Name, PaymentSearch.Cols.Amount);
                    cols.Add(PaymentSearch.Cols.Date.Name, PaymentSearch.Cols.Date);
                    cols.Add(PaymentSearch.Cols.Masked_Credit_Card_Number.Name, PaymentSearch.Cols.Masked_Credit_Card_Number);
                    cols.Add(PaymentSearch.Cols.Check_Number.Name, PaymentSearch.Cols.Check_Number);
                    cols.Add(PaymentSearch.Cols.PayerName.Name, PaymentSearch.Cols.PayerName);
                    cols.Add(PaymentSearch.Cols.CC_Type.Name, PaymentSearch.Cols.CC_Type);
                    cols.Add(PaymentSearch.Cols.Auth_Code.Name, PaymentSearch.Cols.Auth_Code);
                    cols.Add(PaymentSearch.Cols.Transaction_ID.Name, PaymentSearch.Cols.Transaction_ID);
                    cols.Add(PaymentSearch.Cols.Payment_Source.Name, PaymentSearch.Cols.Payment_Source);

                    return cols;
                }
            }

            public static Dictionary<String, BusinessColumn> KeyColumns
            {
                get
                {
                    // Sales_Doc_Num, Sales_Doc_Type and Seq_Num form the key set; the same three
                    // are the parameters of every key-based constructor, Load and Find below, and
                    // ToString prints them.
                    Dictionary<String, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

                    // Unique Columns - corresponds to [PK_PaymentSearch]
                   
                    cols.Add(PaymentSearch.Cols.Sales_Doc_Num.Name, PaymentSearch.Cols.Sales_Doc_Num);                  
                    cols.Add(PaymentSearch.Cols.Sales_Doc_Type.Name, PaymentSearch.Cols.Sales_Doc_Type);                  
                    cols.Add(PaymentSearch.Cols.Seq_Num.Name, PaymentSearch.Cols.Seq_Num);

                    return cols;
                }
            }
           
            // STATIC COLUMN ACCESSORS
            
            public static BusinessColumn Sales_Doc_Num = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.NVarChar, "Sales_Doc_Num", typeof(String), 0, 0, 21, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Type = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.NVarChar, "Sales_Doc_Type", typeof(String), 0, 0, 15, true, false, false, false, false, null, true);
            /// <summary>
            /// Seq_Num is the only integer key and is typed Int32, so key-based methods take it as
            /// Nullable&lt;Int32&gt; to allow omitting it.
            /// </summary>
            public static BusinessColumn Seq_Num = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_SEQ_NUM, SqlDbType.Int, "Seq_Num", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Transaction_Type = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_TRANSACTION_TYPE, SqlDbType.NVarChar, "Transaction_Type", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Amount = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_AMOUNT, SqlDbType.Decimal, "Amount", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Date = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_DATE, SqlDbType.DateTime, "Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Masked_Credit_Card_Number = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_MASKED_CREDIT_CARD_NUMBER, SqlDbType.NVarChar, "Masked_Credit_Card_Number", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn Check_Number = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_CHECK_NUMBER, SqlDbType.NVarChar, "Check_Number", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn PayerName = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_PAYERNAME, SqlDbType.NVarChar, "PayerName", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn CC_Type = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_CC_TYPE, SqlDbType.NVarChar, "CC_Type", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Auth_Code = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_AUTH_CODE, SqlDbType.NVarChar, "Auth_Code", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
            /// <summary>
            /// Transaction_ID is declared VarChar, while the other string columns here are
            /// NVarChar.
            /// </summary>
            public static BusinessColumn Transaction_ID = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_TRANSACTION_ID, SqlDbType.VarChar, "Transaction_ID", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
            /// <summary>
            /// Payment_Source is declared SqlDbType.Int but typed as the Payment_Sources enum,
            /// matching the enum-typed DataColumn at ordinal 12 in CreateNewTable.
            /// </summary>
            public static BusinessColumn Payment_Source = new BusinessColumn(PaymentSearch.TableName, ResourceStrings.TBL_PAYMENTSEARCH, ResourceStrings.COL_PAYMENT_SOURCE, SqlDbType.Int, "Payment_Source", typeof(Payment_Sources), 0, 0, 0, false, false, false, true, false, null, true);
        }

        /// <summary>
        /// Typed accessors over the owning object's row. Each property reads and writes a fixed
        /// ordinal, so these ordinals must stay in step with the column order in CreateNewTable and
        /// the assignments in Clear. Each getter passes GetValue the same default that
        /// CreateNewTable sets on that column.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(PaymentSearch t) : base(t) { }

            // BUSINESS COLUMN ACCESSORS

            public String Sales_Doc_Num { get { return (String)_t.GetValue(0, String.Empty, false); } set { _t.SetValue(0, value); } }
            public String Sales_Doc_Type { get { return (String)_t.GetValue(1, String.Empty, false); } set { _t.SetValue(1, value); } }
            public Int32 Seq_Num { get { return (Int32)_t.GetValue(2, (Int32)0, false); } set { _t.SetValue(2, value); } } // default 0 
            public String Transaction_Type { get { return (String)_t.GetValue(3, String.Empty, false); } set { _t.SetValue(3, value); } }
            public Decimal Amount { get { return (Decimal)_t.GetValue(4, Decimal.Zero, false); } set { _t.SetValue(4, value); } } // default 0 
            /// <summary>
            /// The 1900/1/1 date default appears here, in CreateNewTable and in Clear; changing it
            /// means changing all three.
            /// </summary>
            public DateTime Date { get { return (DateTime)_t.GetValue(5, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(5, value); } }
            public String Masked_Credit_Card_Number { get { return (String)_t.GetValue(6, String.Empty, false); } set { _t.SetValue(6, value); } }
            public String Check_Number { get { return (String)_t.GetValue(7, String.Empty, false); } set { _t.SetValue(7, value); } }
            public String PayerName { get { return (String)_t.GetValue(8, String.Empty, false); } set { _t.SetValue(8, value); } }
            public String CC_Type { get { return (String)_t.GetValue(9, String.Empty, false); } set { _t.SetValue(9, value); } }
            public String Auth_Code { get { return (String)_t.GetValue(10, String.Empty, false); } set { _t.SetValue(10, value); } }
            public String Transaction_ID { get { return (String)_t.GetValue(11, String.Empty, false); } set { _t.SetValue(11, value); } }
            /// <summary>
            /// Payment_Sources.GP is the fallback for ordinal 12 here, and CreateNewTable and Clear
            /// use the same value.
            /// </summary>
            public Payment_Sources Payment_Source { get { return (Payment_Sources)_t.GetValue(12, Payment_Sources.GP, false); } set { _t.SetValue(12, value); } } // default 0
        }

        /// <summary>
        /// Untyped accessors that return whatever object the row holds, such as DBNull.Value,
        /// without GetValue's fallback. Only ordinals 4 to 12 are exposed, not the three key
        /// columns or Transaction_Type.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(PaymentSearch t) : base(t) { }

            // BUSINESS COLUMN ACCESSORS

            public Object Amount { get { return this._t.DataRow[4]; } set { this._t.SetValue(4, value); } }
            public Object Date { get { return this._t.DataRow[5]; } set { this._t.SetValue(5, value); } }
            public Object Masked_Credit_Card_Number { get { return this._t.DataRow[6]; } set { this._t.SetValue(6, value); } }
            public Object Check_Number { get { return this._t.DataRow[7]; } set { this._t.SetValue(7, value); } }
            public Object PayerName { get { return this._t.DataRow[8]; } set { this._t.SetValue(8, value); } }
            public Object CC_Type { get { return this._t.DataRow[9]; } set { this._t.SetValue(9, value); } }
            public Object Auth_Code { get { return this._t.DataRow[10]; } set { this._t.SetValue(10, value); } }
            public Object Transaction_ID { get { return this._t.DataRow[11]; } set { this._t.SetValue(11, value); } }
            public Object Payment_Source { get { return this._t.DataRow[12]; } set { this._t.SetValue(12, value); } }
        }

        /* Static Methods */

        private static Dictionary<String, BusinessColumn> _userColumns;

        public static Dictionary<String, BusinessColumn> UserColumns
        {
            get
            {
                // Computed on first access and then cached for the type; the
                // GlobalConnectionChanged handler sets the field back to null so the next access
                // recomputes it.
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(PaymentSearch));

                return _userColumns;
            }

            set
            {
                // Assigning replaces the cached set; CreateNewTable reads it each time, so the
                // change affects tables created afterwards, not existing ones.
                _userColumns = value;
            }
        }

        private static DataConnector _dataConnector = new PaymentSearch_SqlLiteConnector();

        static PaymentSearch()
        {
            // On a global connection change, the cached user columns are dropped and a fresh
            // SQLite connector replaces the current one, discarding any connector assigned through
            // the DataConnector setter.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new PaymentSearch_SqlLiteConnector();
            };
        }

        public static DataConnector DataConnector
        {
            get
            {
                return _dataConnector;
            }

            // Every Load, LoadAsync and Save in this file goes through this static property, so a
            // replacement applies to all PaymentSearch objects and lists at once.
            set
            {
                _dataConnector = value;
            }
        }

        // STATIC TABLE NAME

        public static String TableName { get { return "PaymentSearch"; } }

        /* Non-Static Methods */

        // BINDING VALS ACCESSOR

        public TableVals _vals;
        public TableVals Vals { get { return this._vals; } }

        public override BusinessObjVals BindingVals { get { return this._vals; } }

        /// <summary>
        /// Builds a private one-row table. The row must be added before Clear writes defaults by
        /// ordinal, and _vals is created afterwards so its accessors see the cleared row; OnNew
        /// runs last.
        /// </summary>
        public PaymentSearch() : base("PaymentSearch")
        {
            XDataTable t = this._tempTable = PaymentSearch.CreateNewTable();
            this._dataRow = t.NewRow();
            t.Rows.Add(this._dataRow);
            this.Clear();
            this._vals = this.NewTableVals();
            this.OnNew();
        }

        /// <summary>
        /// Wraps an existing row from a loaded table instead of creating one; it calls neither
        /// Clear nor OnNew, so the row keeps its stored values. Setting dr.BusinessObj is what lets
        /// PaymentSearch_List.Find map a selected row back to this object.
        /// </summary>
        [Android.Runtime.Preserve]
        public PaymentSearch(XDataRow dr) : base("PaymentSearch")
        {
            this._tempTable = dr.Table as XDataTable;
            this._dataRow = dr;
            this._dataRow.BusinessObj = this;
            this._vals = this.NewTableVals();
        }

        /// <summary>
        /// Starts from the cleared default row, then loads into it using only the non-null
        /// arguments; for example ("S1", null, 2) filters on Sales_Doc_Num = "S1" and Seq_Num = 2.
        /// The bool result of Load is not kept, so construction alone does not tell a caller
        /// whether a row matched.
        /// </summary>
        public PaymentSearch(String String_Sales_Doc_Num, String String_Sales_Doc_Type, Nullable<Int32> Int32_Seq_Num)
            : this()
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Num != null) w = w.And(PaymentSearch.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (String_Sales_Doc_Type != null) w = w.And(PaymentSearch.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (Int32_Seq_Num.HasValue) w = w.And(PaymentSearch.Cols.Seq_Num, "=", Int32_Seq_Num);
            PaymentSearch.DataConnector.Load<PaymentSearch>(this, w, null);
        }

        public override System.Collections.Generic.Dictionary<String, BusinessColumn> BusinessCols { get { return PaymentSearch.Cols.AllColumns; } }

        public override System.Collections.Generic.Dictionary<String, BusinessColumn> KeyCols { get { return PaymentSearch.Cols.KeyColumns; } }

        public override XDataTable NewTable() { return PaymentSearch.CreateNewTable(); }

        /// <summary>
        /// Defines the fixed columns in ordinal order 0 to 12, then appends one column per user
        /// column; user columns therefore start at ordinal 13, which Clear relies on.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable(PaymentSearch.TableName);

            t.Columns.Add("Sales_Doc_Num", typeof(String)).DefaultValue = String.Empty;           //0
            t.Columns.Add("Sales_Doc_Type", typeof(String)).DefaultValue = String.Empty;          //1
            t.Columns.Add("Seq_Num", typeof(Int32)).DefaultValue = 0;                             //2
            t.Columns.Add("Transaction_Type", typeof(String)).DefaultValue = String.Empty;        //3
            t.Columns.Add("Amount", typeof(Decimal)).DefaultValue = Decimal.Zero;                 //4
            t.Columns.Add("Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");    //5
            t.Columns.Add("Masked_Credit_Card_Number", typeof(String)).DefaultValue = String.Empty; //6
            t.Columns.Add("Check_Number", typeof(String)).DefaultValue = String.Empty;            //7
            t.Columns.Add("PayerName", typeof(String)).DefaultValue = String.Empty;               //8
            t.Columns.Add("CC_Type", typeof(String)).DefaultValue = String.Empty;                 //9
            t.Columns.Add("Auth_Code", typeof(String)).DefaultValue = String.Empty;               //10
            t.Columns.Add("Transaction_ID", typeof(String)).DefaultValue = String.Empty;          //11
            t.Columns.Add("Payment_Source", typeof(Payment_Sources)).DefaultValue = Payment_Sources.GP; //12

            // The foreach casts each BusinessColumn value to UserColumn, so every entry in
            // UserColumns must be a UserColumn or an InvalidCastException is thrown.
            foreach (UserColumn uc in UserColumns.Values)
                t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;

            return t;
        }
       
        public TableVals NewTableVals() { return new TableVals(this); }

        public override bool Load(SqlWhere w) { return PaymentSearch.DataConnector.Load<PaymentSearch>(this, w, null); }

        /// <summary>
        /// Null string arguments, and a Seq_Num without a value, add no condition; with all three
        /// omitted the SqlWhere stays empty, the same filter the parameterless Load passes.
        /// </summary>
        public bool Load(String String_Sales_Doc_Num, String String_Sales_Doc_Type, Nullable<Int32> Int32_Seq_Num) // Usually Primary Key
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Num != null) w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (String_Sales_Doc_Type != null) w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (Int32_Seq_Num.HasValue) w = w.And(Cols.Seq_Num, "=", Int32_Seq_Num);

            return PaymentSearch.DataConnector.Load<PaymentSearch>(this, w, null);
        }

        public override bool Load() { SqlWhere w = new SqlWhere(); return PaymentSearch.DataConnector.Load<PaymentSearch>(this, w, null); }

        /// <summary>
        /// Resets each fixed ordinal to the default CreateNewTable declares, then each user column
        /// from ordinal 13 onward to its DataColumn.DefaultValue, before the base class clears its
        /// own state.
        /// </summary>
        public override void Clear()
        {
            this._dataRow[0] = String.Empty;
            this._dataRow[1] = String.Empty;
            this._dataRow[2] = 0;
            this._dataRow[3] = String.Empty;
            this._dataRow[4] = Decimal.Zero;
            this._dataRow[5] = DateTime.Parse("1900/1/1");
            this._dataRow[6] = String.Empty;
            this._dataRow[7] = String.Empty;
            this._dataRow[8] = String.Empty;
            this._dataRow[9] = String.Empty;
            this._dataRow[10] = String.Empty;
            this._dataRow[11] = String.Empty;
            this._dataRow[12] = Payment_Sources.GP;
            for (int i = 13; i < this._dataRow.Table.Columns.Count; i++) this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            base.Clear();
        }

        /// <summary>
        /// Produces the row state, a comma, then the key filter text, always including all three
        /// key columns even when they hold defaults such as an empty string or 0.
        /// </summary>
        public override String ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(PaymentSearch.Cols.Sales_Doc_Num, "=", this.Vals.Sales_Doc_Num);
            w = w.And(PaymentSearch.Cols.Sales_Doc_Type, "=", this.Vals.Sales_Doc_Type);
            w = w.And(PaymentSearch.Cols.Seq_Num, "=", this.Vals.Seq_Num);
            return String.Format("{0},{1}", this.RowState, w);
        }

        /// <summary>
        /// Saves through whichever connector the static property holds at call time, so a connector
        /// swapped in by the setter or by a connection change is the one used.
        /// </summary>
        public override void Save() { base.Save(PaymentSearch.DataConnector); }
    }

    /// <summary>
    /// Collection of PaymentSearch objects that loads through PaymentSearch.DataConnector and
    /// searches the rows it already holds.
    /// </summary>
    public class PaymentSearch_List : BusinessObjList<PaymentSearch>
    {
        /* Methods */
        public PaymentSearch_List() : base() { }

        public PaymentSearch_List(String String_Sales_Doc_Num, String String_Sales_Doc_Type, Nullable<Int32> Int32_Seq_Num)
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Num != null) w = w.And(PaymentSearch.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (String_Sales_Doc_Type != null) w = w.And(PaymentSearch.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (Int32_Seq_Num.HasValue) w = w.And(PaymentSearch.Cols.Seq_Num, "=", Int32_Seq_Num);
            PaymentSearch.DataConnector.Load<PaymentSearch>(this, w);
        }

        /// <summary>
        /// Delegates to the overridable Load(SqlWhere, columns) with no column list.
        /// </summary>
        public PaymentSearch_List(SqlWhere w) { this.Load(w); }

        public override int Load() { SqlWhere w = new SqlWhere(); return PaymentSearch.DataConnector.Load<PaymentSearch>(this, w); }

        public override int Load(SqlWhere w, List<string> columns = null) { return PaymentSearch.DataConnector.Load<PaymentSearch>(this, w, columns); }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) { PaymentSearch.DataConnector.LoadAsync<PaymentSearch>(this, w, h, invokeProvider); }

        public int Load(String String_Sales_Doc_Num, String String_Sales_Doc_Type, Nullable<Int32> Int32_Seq_Num) // Usually Primary Key
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Num != null) w = w.And(PaymentSearch.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (String_Sales_Doc_Type != null) w = w.And(PaymentSearch.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (Int32_Seq_Num.HasValue) w = w.And(PaymentSearch.Cols.Seq_Num, "=", Int32_Seq_Num);

            return PaymentSearch.DataConnector.Load<PaymentSearch>(this, w);
        }

        /// <summary>
        /// Searches only rows already in this list's DataTable, not the data store, by passing the
        /// SqlWhere text to DataTable.Select; returns the first match's owning PaymentSearch, or
        /// null when nothing matches.
        /// </summary>
        public PaymentSearch Find(String String_Sales_Doc_Num, String String_Sales_Doc_Type, Nullable<Int32> Int32_Seq_Num) // Usually Primary Key
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Num != null) w = w.And(PaymentSearch.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (String_Sales_Doc_Type != null) w = w.And(PaymentSearch.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (Int32_Seq_Num.HasValue) w = w.And(PaymentSearch.Cols.Seq_Num, "=", Int32_Seq_Num);

            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            else return (rows[0] as XDataRow).BusinessObj as PaymentSearch;
        }

        public PaymentSearch Find(SqlWhere w)
        {
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            else return (rows[0] as XDataRow).BusinessObj as PaymentSearch;
        }
    }

    /// <summary>
    /// Binds the generic SQLite connector to the PaymentSearch type and its TableName; both the
    /// static field initializer and the connection-change handler construct this class.
    /// </summary>
    public class PaymentSearch_SqlLiteConnector : SqlLiteConnector<PaymentSearch>
    {
        public PaymentSearch_SqlLiteConnector()
            : base(typeof(PaymentSearch), PaymentSearch.TableName)
        {
        }
    }
}
