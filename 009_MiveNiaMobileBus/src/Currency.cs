/*
 * Currency wraps one row of an in-memory table of currency records, with fixed columns at ordinals
 * 0 through 7 followed by any user-defined columns. The static constructor installs a shared
 * connector. A global connection change replaces that connector and clears the cached user-column
 * map, so later table creation and loads use the new connection. Constructors either build a fresh
 * one-row table or wrap an existing row, and TableVals reads and writes cells by ordinal through
 * the owning object. Currency_List loads sets of records through the same static connector and
 * searches its loaded table with filter text built from SqlWhere.
 */
namespace MiveNia.Mobile.Bus
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using System.Xml.Serialization;
    using MiveNia.Data.Ares.Data;

    [Serializable]
    public class Currency : BusinessObj
    {
        #region Private static field members
    
        /// <summary>
        /// Cached map of user-defined columns; null means UserColumns rebuilds it on next access.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared by every Currency instance and by Currency_List, so replacing it through the
        /// DataConnector property redirects all their loads and saves.
        /// </summary>
        private static DataConnector _dataConnector;
    
        #endregion
    
        #region Public field members

        /// <summary>
        /// Typed accessor over this object's row; each constructor creates it after _dataRow is
        /// set, since its properties reach the cells through the owning object.
        /// </summary>
        public Currency.TableVals _vals;
    
        #endregion
    
        #region public static initialization

        /// <summary>
        /// Runs once before the type is first used. The handler clears _userColumns so the next
        /// CreateNewTable re-reads user columns, and installs a fresh connector; tables already
        /// created keep the column set they were built with.
        /// </summary>
        static Currency()
        {
            _dataConnector = new Currency_SqlLiteConnector();
    
            DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
            {
                Currency._userColumns = null;
                Currency._dataConnector = new Currency_SqlLiteConnector();
            };
        }
    
        #endregion
    
        /// <summary>
        /// Builds a private one-row table, so each new object owns its own row. Clear runs after
        /// the row exists because it writes every cell and uses the row's table to reach user
        /// columns; _vals is created before OnNew runs.
        /// </summary>
        public Currency()
            : base(TableName)
        {
            XDataTable t;
            _tempTable = (t = CreateNewTable());
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
            Clear();
            _vals = NewTableVals();
            OnNew();
        }
    
        /// <summary>
        /// Wraps an existing row without clearing it and stores a back-reference on the row, which
        /// lets Currency_List.Find return this object from a matched row. Preserve keeps the
        /// constructor from being removed by the Android linker.
        /// </summary>
        [Android.Runtime.Preserve]
        public Currency(XDataRow dr)
            : base(TableName)
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }
    
        /// <summary>
        /// Starts from a cleared new row, then loads by ID; with a null ID the filter stays empty,
        /// so the load runs with no condition, and the connector's success result is not kept.
        /// </summary>
        public Currency(String String_Currency_ID)
            : this()
        {
            SqlWhere w = new SqlWhere();
            if (String_Currency_ID != null)
            {
                w = w.And(Cols.Currency_ID, "=", String_Currency_ID);
            }
    
            DataConnector.Load<Currency>(this, w, null);
        }
    
        #region Public static properties
    
        /// <summary>
        /// Filled lazily from BusinessObj.GetUserColumns and filled again after a connection change
        /// resets it to null; a value set here only affects tables created afterwards.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (Currency._userColumns == null)
                {
                    Currency._userColumns = BusinessObj.GetUserColumns(typeof(Currency));
                }
    
                return Currency._userColumns;
            }
            set
            {
                Currency._userColumns = value;
            }
        }
    
        public static DataConnector DataConnector
        {
            get
            {
                return Currency._dataConnector;
            }
            set
            {
                Currency._dataConnector = value;
            }
        }
    
        public static String TableName
        {
            get
            {
                return "Currency";
            }
        }
    
        #endregion
    
        #region Public properties
    
        public Currency.TableVals Vals
        {
            get
            {
                return _vals;
            }
        }
    
        /// <summary>
        /// Returns the same TableVals instance as Vals.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get
            {
                return Vals;
            }
        }
    
        /// <summary>
        /// Cols builds a new dictionary on every call, so callers can change the result without
        /// affecting other callers.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }
    
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }
    
        #endregion
    
        #region Public methods
    
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
    
        /// <summary>
        /// The order of Add calls fixes the ordinals that Clear, TableVals and TableNullableVals
        /// use; for example Currency_Symbol is index 3. User columns follow index 7, each with its
        /// own default, so adding or reordering a fixed column needs matching changes in Clear,
        /// Cols.AllColumns and the accessor indexes.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable(TableName);
            t.Columns.Add("Currency_ID", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Currency_Index", typeof(Int16)).DefaultValue = 0;
            t.Columns.Add("Currency_Description", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Currency_Symbol", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Currency_Decimals", typeof(Int16)).DefaultValue = 0;
            t.Columns.Add("Currency_Text", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("ISO_Currency", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("SOP_NI_Currency_Decimals", typeof(Int16)).DefaultValue = 0;
            foreach (UserColumn uCol in UserColumns.Values)
            {
                t.Columns.Add(uCol.Name, uCol.ColumnType).DefaultValue = uCol.DefaultValue;
            }
    
            return t;
        }
    
        public Currency.TableVals NewTableVals()
        {
            return new Currency.TableVals(this);
        }
    
        /// <summary>
        /// Resets the fixed cells by ordinal to the same defaults that CreateNewTable declares. It
        /// then copies each user column's default, starting at index 8; with no user columns the
        /// loop body never runs.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = String.Empty;
            _dataRow[1] = 0;
            _dataRow[2] = String.Empty;
            _dataRow[3] = String.Empty;
            _dataRow[4] = 0;
            _dataRow[5] = String.Empty;
            _dataRow[6] = String.Empty;
            _dataRow[7] = 0;
            //USER COLUMNS
            for (int ncols = 8; ncols < _dataRow.Table.Columns.Count; ncols++)
            {
                _dataRow[ncols] = _dataRow.Table.Columns[ncols].DefaultValue;
            }
            base.Clear();
        }
    
        /// <summary>
        /// Formats the row state, a comma, and then the string form of a filter on this object's
        /// Currency_ID.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.Currency_ID, "=", Vals.Currency_ID);
            return String.Format("{0},{1}", RowState, w);
        }
    
        /// <summary>
        /// Saves through the base implementation using the shared static connector.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }
    
        /// <summary>
        /// Loads with an empty filter, that is, with no condition on Currency_ID.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<Currency>(this, w, null);
        }
    
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<Currency>(this, w, null);
        }
    
        /// <summary>
        /// Works like the ID constructor but on an existing object and returns the connector's
        /// result; a null ID gives an unfiltered load.
        /// </summary>
        public bool Load(String String_Currency_ID)
        {
            SqlWhere w = new SqlWhere();
            if (String_Currency_ID != null)
            {
                w = w.And(Cols.Currency_ID, "=", String_Currency_ID);
            }
    
            return DataConnector.Load<Currency>(this, w, null);
        }
    
        #endregion
    
        /// <summary>
        /// Metadata for the fixed columns. AllColumns lists them in table order, and KeyColumns
        /// holds only Currency_ID, the column that ToString and the ID-based loads filter on.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> ret = new Dictionary<string, BusinessColumn>();
                    ret.Add(Currency_ID.Name, Currency_ID);
                    ret.Add(Currency_Index.Name, Currency_Index);
                    ret.Add(Currency_Description.Name, Currency_Description);
                    ret.Add(Currency_Symbol.Name, Currency_Symbol);
                    ret.Add(Currency_Decimals.Name, Currency_Decimals);
                    ret.Add(Currency_Text.Name, Currency_Text);
                    ret.Add(ISO_Currency.Name, ISO_Currency);
                    ret.Add(SOP_NI_Currency_Decimals.Name, SOP_NI_Currency_Decimals);
                    return ret;
                }
            }
    
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> ret = new Dictionary<string, BusinessColumn>();
                    ret.Add(Currency_ID.Name, Currency_ID);
                    return ret;
                }
            }
    
            /// <summary>
            /// A VarChar of size 15, and the only column whose first boolean argument is true; it
            /// is also the only entry in KeyColumns.
            /// </summary>
            public static BusinessColumn Currency_ID = new BusinessColumn(
                "Currency",
                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CURRENCY,
               MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURRENCY_ID, 
                System.Data.SqlDbType.VarChar,
                "Currency_ID",
                typeof(System.String),
                0, //Precision
                0, //Scale
                15, //Size
                true,
                false,
                false,
                false,
                false,
                null,
                true
                );
            /// <summary>
            /// SmallInt with precision 5 and size 2, matching the Int16 type that CreateNewTable
            /// gives this column; the other SmallInt columns use the same figures.
            /// </summary>
            public static BusinessColumn Currency_Index = new BusinessColumn(
                "Currency",
                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CURRENCY,
               MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURRENCY_INDEX, 
                System.Data.SqlDbType.SmallInt,
                "Currency_Index",
                typeof(System.Int16),
                5, //Precision
                0, //Scale
                2, //Size
                false,
                false,
                false,
                false,
                false,
                null,
                true
                );
            public static BusinessColumn Currency_Description = new BusinessColumn(
                "Currency",
                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CURRENCY,
               MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURRENCY_DESCRIPTION, 
                System.Data.SqlDbType.VarChar,
                "Currency_Description",
                typeof(System.String),
                0, //Precision
                0, //Scale
                31, //Size
                false,
                false,
                false,
                false,
                false,
                null,
                true
                );
            public static BusinessColumn Currency_Symbol = new BusinessColumn(
                "Currency",
                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CURRENCY,
               MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURRENCY_SYMBOL, 
                System.Data.SqlDbType.VarChar,
                "Currency_Symbol",
                typeof(System.String),
                0, //Precision
                0, //Scale
                3, //Size
                false,
                false,
                false,
                false,
                false,
                null,
                true
                );
            public static BusinessColumn Currency_Decimals = new BusinessColumn(
                "Currency",
                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CURRENCY,
               MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURRENCY_DECIMALS, 
                System.Data.SqlDbType.SmallInt,
                "Currency_Decimals",
                typeof(System.Int16),
                5, //Precision
                0, //Scale
                2, //Size
                false,
                false,
                false,
                false,
                false,
                null,
                true
                );
            public static BusinessColumn Currency_Text = new BusinessColumn(
                "Currency",
                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CURRENCY,
               MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURRENCY_TEXT, 
                System.Data.SqlDbType.VarChar,
                "Currency_Text",
                typeof(System.String),
                0, //Precision
                0, //Scale
                77, //Size
                false,
                false,
                false,
                false,
                false,
                null,
                true
                );
            public static BusinessColumn ISO_Currency = new BusinessColumn(
                "Currency",
                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CURRENCY,
               MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ISO_CURRENCY, 
                System.Data.SqlDbType.VarChar,
                "ISO_Currency",
                typeof(System.String),
                0, //Precision
                0, //Scale
                3, //Size
                false,
                false,
                false,
                false,
                false,
                null,
                true
                );
            public static BusinessColumn SOP_NI_Currency_Decimals = new BusinessColumn(
                "Currency",
                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CURRENCY,
               MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SOP_NI_CURRENCY_DECIMALS, 
                System.Data.SqlDbType.SmallInt,
                "SOP_NI_Currency_Decimals",
                typeof(System.Int16),
                5, //Precision
                0, //Scale
                2, //Size
                false,
                false,
                false,
                false,
                false,
                null,
                true
                );
        }
    
        /// <summary>
        /// Each property reads and writes the owning object's row at a fixed ordinal that must
        /// match CreateNewTable's order, passing String.Empty or zero as the fallback argument to
        /// GetValue.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            #region Constructors
    
            public TableVals(Currency t) : base(t)
            {
            }
    
            #endregion
    
            #region Column Properties
   
            public String Currency_ID
            {
                get { return (String) _t.GetValue(0, String.Empty, false); }
                set { _t.SetValue(0, value); }
            }
            public Int16 Currency_Index
            {
                get { return (Int16) _t.GetValue(1, (Int16) 0, false); }
                set { _t.SetValue(1, value); }
            }
            public String Currency_Description
            {
                get { return (String) _t.GetValue(2, String.Empty, false); }
                set { _t.SetValue(2, value); }
            }
            public String Currency_Symbol
            {
                get { return (String) _t.GetValue(3, String.Empty, false); }
                set { _t.SetValue(3, value); }
            }
            public Int16 Currency_Decimals
            {
                get { return (Int16) _t.GetValue(4, (Int16) 0, false); }
                set { _t.SetValue(4, value); }
            }
            public String Currency_Text
            {
                get { return (String) _t.GetValue(5, String.Empty, false); }
                set { _t.SetValue(5, value); }
            }
            public String ISO_Currency
            {
                get { return (String) _t.GetValue(6, String.Empty, false); }
                set { _t.SetValue(6, value); }
            }
            public Int16 SOP_NI_Currency_Decimals
            {
                get { return (Int16) _t.GetValue(7, (Int16) 0, false); }
                set { _t.SetValue(7, value); }
            }
    
            #endregion
        }
    
        /// <summary>
        /// Exposes SOP_NI_Currency_Decimals as the raw cell object rather than a cast Int16, so
        /// callers see exactly what the row holds; the setter writes through SetValue like
        /// TableVals.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            #region Constructors
    
            public TableNullableVals(Currency t) : base(t)
            {
            }
    
            #endregion
    
            #region Column Properties
    
            public Object SOP_NI_Currency_Decimals
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
    
            #endregion
        }
    }
    
    #region Collection Class
    
    /// <summary>
    /// Loads go through Currency.DataConnector, while Find searches only the rows already held in
    /// this list's table.
    /// </summary>
    public class Currency_List : BusinessObjList<Currency>
    {
        public Currency_List()
        {
        }
    
        /// <summary>
        /// A null ID means an unfiltered load; the count the connector returns is not kept.
        /// </summary>
        public Currency_List(String String_Currency_ID)
        {
            SqlWhere w = new SqlWhere();
            if (String_Currency_ID != null)
            {
                w = w.And(Currency.Cols.Currency_ID, "=", String_Currency_ID);
            }
    
            Currency.DataConnector.Load(this, w);
        }
    
        /// <summary>
        /// Calls the overridable Load, which passes a null column list to the connector.
        /// </summary>
        public Currency_List(SqlWhere w)
        {
            Load(w);
        }
    
        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return Currency.DataConnector.Load(this, w);
        }
    
        /// <summary>
        /// Passes the column list straight to the connector; it is null unless the caller supplies
        /// one.
        /// </summary>
        public override int Load(SqlWhere w, List<String> columns = null)
        {
            return Currency.DataConnector.Load(this, w, columns);
        }
    
        /// <summary>
        /// Passes the handler and invokeProvider unchanged to the connector's asynchronous load.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            Currency.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
    
        public int Load(String String_Currency_ID)
        {
            SqlWhere w = new SqlWhere();
            if (String_Currency_ID != null)
            {
                w = w.And(Currency.Cols.Currency_ID, "=", String_Currency_ID);
            }
    
            return Currency.DataConnector.Load(this, w);
        }
    
        /// <summary>
        /// Turns the filter into text for DataTable.Select, so it searches only rows already
        /// loaded, without a database call. When several rows match, the first one Select returns
        /// is used; when none match, the result is null.
        /// </summary>
        public Currency Find(String String_Currency_ID)
        {
            SqlWhere w = new SqlWhere();
            if (String_Currency_ID != null)
            {
                w = w.And(Currency.Cols.Currency_ID, "=", String_Currency_ID);
            }
    
            DataRow[] foundRows = DataTable.Select(w.ToString());
            if (foundRows.Length == 0)
            {
                return null;
            }
    
            // Gets the Currency wrapping the matched row through the row's back-reference, such as
            // the one the row-wrapping constructor sets.
            return (foundRows[0] as XDataRow).BusinessObj as Currency;
        }
    
        /// <summary>
        /// Runs the same in-memory search with a filter the caller builds.
        /// </summary>
        public Currency Find(SqlWhere w)
        {
            DataRow[] foundRows = DataTable.Select(w.ToString());
            if (foundRows.Length == 0)
            {
                return null;
            }
    
            return (foundRows[0] as XDataRow).BusinessObj as Currency;
        }
    }
    #endregion
}
