/*
 * Keeps one company search record in a one-row XDataTable, keyed by Company_Number plus
 * Company_Type. The table has six fixed columns followed by cached user columns, and the record is
 * exposed through TableVals and through the ICompany properties. TableVals and TableNullableVals
 * find cells by index, so Clear and both value classes depend on the column order set in
 * CreateNewTable. Loads and saves go to a static SQLite connector, and key-based loads add one
 * condition for each key argument that is not null. When the global connection changes, the cached
 * user columns are dropped and a new connector replaces the old one.
 */
using System;

using System.Data;
using System.Collections.Generic;
using Android.Runtime;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus.Misc;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public partial class CompanySearch : BusinessObj, ICompany
    {
        /// <summary>
        /// Cached user-defined columns for this type; null means they are fetched again on the next
        /// UserColumns read.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;            
        private static DataConnector _dataConnector;
        public TableVals _vals;
        
        static CompanySearch()
        {
            // Runs once per type before first use, so DataConnector is set before any constructor
            // or Load reaches it.
            _dataConnector = new CompanySearch_SqlLiteConnector();  
            // Event handler for when a new global connection is made - or, a new user logs on.
            DataConnection.GlobalConnectionChanged += (sender,e) => 
            {
                // Clearing the cache makes the next CreateNewTable fetch the new user's columns;
                // tables already built keep their old columns.
                _userColumns = null; 
                _dataConnector = new CompanySearch_SqlLiteConnector();  
            };
        }
    
        public CompanySearch() : base(TableName)
        {            
            // Each new record owns its own one-row table, and the row is added to it before Clear
            // fills it.
            XDataRow dr = _dataRow = (_tempTable = CreateNewTable()).NewRow();
            _tempTable.Rows.Add(_dataRow);
            Clear();
            _vals = NewTableVals();
            // Called last so anything OnNew does sees a cleared row and a non-null Vals.
            OnNew();
        }
        
        /// <summary>
        /// This constructor is called internally to create new records from a DataRow when pulled from a DataTable.  
        /// </summary>
        [Preserve]
        public CompanySearch(XDataRow dr) : base(TableName)
        { 
            // This is necessary to associate the XDataRow dr to our new CompanySearch object.
            _tempTable = dr.Table as XDataTable; 
            // No Clear or OnNew here, because the row already holds loaded values that a reset
            // would overwrite.
            _dataRow = dr;
            // CompanySearch_List.Find reads this reference back from a selected row to return the
            // record.
            _dataRow.BusinessObj = this; // Ensures the DataRow has the correct reference to its smart object.
            _vals = NewTableVals();
        
        }
    
        /// <summary>
        /// Use this constructor to create new records populated with initial key values.
        /// </summary>
        public CompanySearch(string String_Company_Number, Company_Types? Company_Types_Company_Type) : this()
        {
            // Each key part is optional. For example, ("C100", null) adds only the Company_Number
            // condition, and (null, null) leaves the where empty, like the parameterless Load.
            SqlWhere w = new SqlWhere();
            if (String_Company_Number != null) w = w.And(CompanySearch.Cols.Company_Number, "=", String_Company_Number);
            if (Company_Types_Company_Type != null) w = w.And(CompanySearch.Cols.Company_Type, "=", Company_Types_Company_Type);
      
            // The chained this() has already built and cleared the row before this load runs.
            DataConnector.Load(this, w);
        }

        public static Dictionary<string,BusinessColumn> UserColumns
        {
            // The first read after start-up, or after a connection change, calls GetUserColumns;
            // later reads reuse the same dictionary.
            get
            {
                // Caching facility to prevent accessing database multiple times for user columns.
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(CompanySearch));
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }
        
        /// <summary>
        /// Static and shared by every CompanySearch and by CompanySearch_List, so assigning it
        /// redirects all their loads and saves.
        /// </summary>
        public static DataConnector DataConnector 
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }
        
        public static string TableName 
        {
            get { return "CompanySearch"; }
        }

        public TableVals Vals 
        {
            get { return _vals; }
        }
        
        public override BusinessObjVals BindingVals
        {
            get { return Vals; }
        }
        
        public override Dictionary<string,BusinessColumn> BusinessCols 
        {
            // Built fresh on each call and holds the six fixed columns only, not the user columns.
            get { return Cols.AllColumns; }
        }
        
        public override Dictionary<string,BusinessColumn> KeyCols 
        {
            // The key has two parts, and ToString includes both of them.
            get { return Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
        
        public static XDataTable CreateNewTable()
        {
            // The order sets the indexes: Company_Number 0, Company_Name 1, Company_Type 2,
            // Historical 3, Sales_Person_ID 4, Num_Contacts 5, and user columns from 6 on.
            XDataTable t = new XDataTable("CompanySearch");
            t.Columns.Add("Company_Number", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Company_Name", typeof(string)).DefaultValue = string.Empty;
            // The column is typed as the enum, with Unknown as its default, the same fallback
            // TableVals.Company_Type uses.
            t.Columns.Add("Company_Type", typeof(Company_Types)).DefaultValue = Company_Types.Unknown;
            t.Columns.Add("Historical", typeof(bool)).DefaultValue = false;
            t.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Num_Contacts", typeof(int)).DefaultValue = 0;
            
            // Reading UserColumns here calls GetUserColumns if the cache is empty.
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
            // Each fixed cell gets the same value as its column DefaultValue, so changing one
            // default means changing both places.
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            _dataRow[2] = Company_Types.Unknown;
            _dataRow[3] = false;
            _dataRow[4] = string.Empty;
            _dataRow[5] = 0;
            
            // Starts at 6, after the fixed columns; with no user columns the loop body never runs.
            for (int i = 6; i < _dataRow.Table.Columns.Count; i++)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            
            // base.Clear runs only after every cell has been reset.
            base.Clear();
        }
    
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            // Both key parts are added, so the text reads "{RowState},{condition}" with a
            // condition on Company_Number and Company_Type.
            w = w.And(CompanySearch.Cols.Company_Number, "=", Vals.Company_Number);
            w = w.And(CompanySearch.Cols.Company_Type, "=", Vals.Company_Type);
            return string.Format("{0},{1}",RowState,w);
        }
        
        // Saving
        public override void Save()
        {
            // Passes the static connector, so the save uses whichever connector is current at call
            // time.
            base.Save(DataConnector);
        }
        
        // Loading
        public override bool Load()
        {
            // No conditions are added before the load.
            SqlWhere w = new SqlWhere();
            return DataConnector.Load(this, w);
        }
        
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load(this, w);
        }

        /// <summary>
        /// Same filter as the key constructor, but on an existing object; it returns the
        /// connector's bool result.
        /// </summary>
        public bool Load(string String_Company_Number, Company_Types? Company_Types_Company_Type)
        {
            SqlWhere w = new SqlWhere();
            if (String_Company_Number != null) w = w.And(CompanySearch.Cols.Company_Number, "=", String_Company_Number);
            if (Company_Types_Company_Type != null) w = w.And(CompanySearch.Cols.Company_Type, "=", Company_Types_Company_Type);
      
            return DataConnector.Load(this, w);
        }

        // ICompany
        public string CompanyNumber
        {
            // The ICompany members read through Vals, so they show the row's current values,
            // including edits not yet saved.
            get { return Vals.Company_Number; }
        }

        public Company_Types CompanyType
        {
            get { return Vals.Company_Type; }
        }

        public bool IsHistorical
        {
            get { return Vals.Historical; }
        }

        public bool HasContacts
        {
            // For example, Num_Contacts of 3 gives true, while 0 or any negative count gives
            // false.
            get { return Vals.Num_Contacts > 0; }
        }

        // Columns (for use internally)
        public partial class Cols
        {
            //
            // All available columns
            // 
            public static Dictionary<string,BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string,BusinessColumn> dic = new Dictionary<string,BusinessColumn>();
                    dic.Add(Company_Number.Name, Company_Number);
                    dic.Add(Company_Name.Name, Company_Name);
                    dic.Add(Company_Type.Name, Company_Type);
                    dic.Add(Historical.Name, Historical);
                    dic.Add(Sales_Person_ID.Name, Sales_Person_ID);
                    dic.Add(Num_Contacts.Name, Num_Contacts);
                    return dic;
                }
            }
            //
            // All key columns.
            // 
            public static Dictionary<string,BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string,BusinessColumn> dic = new Dictionary<string,BusinessColumn>();
                    // Company_Number and Company_Type are the two columns whose first boolean
                    // argument is true in their BusinessColumn definitions.
                    dic.Add(Company_Number.Name, Company_Number);
                    dic.Add(Company_Type.Name, Company_Type);
                    return dic;
                }
            }
      
            public static BusinessColumn Company_Number = 
            new BusinessColumn("CompanySearch", ResourceStrings.TBL_COMPANYSEARCH, ResourceStrings.COL_COMPANY_NUMBER, SqlDbType.VarChar, "Company_Number", typeof(string), 0, 0, 15, true, false, false, false, false, null, true);
            public static BusinessColumn Company_Name = 
            new BusinessColumn("CompanySearch", ResourceStrings.TBL_COMPANYSEARCH, ResourceStrings.COL_COMPANY_NAME, SqlDbType.VarChar, "Company_Name", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Company_Type = 
            new BusinessColumn("CompanySearch", ResourceStrings.TBL_COMPANYSEARCH, ResourceStrings.COL_COMPANY_TYPE, SqlDbType.Int, "Company_Type", typeof(Company_Types), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Historical = 
            new BusinessColumn("CompanySearch", ResourceStrings.TBL_COMPANYSEARCH, ResourceStrings.COL_HISTORICAL, SqlDbType.Bit, "Historical", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Sales_Person_ID = 
            new BusinessColumn("CompanySearch", ResourceStrings.TBL_COMPANYSEARCH, ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.VarChar, "Sales_Person_ID", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Num_Contacts = 
            new BusinessColumn("CompanySearch", ResourceStrings.TBL_COMPANYSEARCH, ResourceStrings.COL_NUM_CONTACTS, SqlDbType.Int, "Num_Contacts", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
        }

        // Table Struct (For use when binding FormValues in web page)
        public class TableVals : BusinessObjVals
        {
            public TableVals(CompanySearch t) : base(t) { }
            
            public string Company_Number
            {
                get { return (string)_t.GetValue(0, string.Empty); }
                set { _t.SetValue(0, value); }
            }
     
            public string Company_Name
            {
                get { return (string)_t.GetValue(1, string.Empty); }
                set { _t.SetValue(1, value); }
            }
  
            /// <summary>
            /// Options for this field are defined in Company_Types enumeration.
            /// </summary>      
            public Company_Types Company_Type
            {
                // Falls back to Company_Types.Unknown, the value Clear writes, and casts the cell
                // to the enum.
                get { return (Company_Types)_t.GetValue(2, Company_Types.Unknown); }
                set { _t.SetValue(2, value); }
            }
  
            public bool Historical
            {
                // Falls back to false, the value Clear writes; the cast expects a bool in the
                // cell.
                get { return (bool)_t.GetValue(3, false); }
                set { _t.SetValue(3, value); }
            }
     
            public string Sales_Person_ID
            {
                get { return (string)_t.GetValue(4, string.Empty); }
                set { _t.SetValue(4, value); }
            }
     
            public int Num_Contacts
            {
                // Falls back to 0, the value Clear writes; HasContacts reads this property.
                get { return (int)_t.GetValue(5, 0); }
                set { _t.SetValue(5, value); }
            }
        }
    
        // Table Struct (use this when you need to pass null in certain fields)
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// Exposes four non-key columns; neither Company_Number nor Company_Type appears here.
            /// </summary>
            public TableNullableVals(CompanySearch t) : base(t) { }
            
            /// <summary>
            /// The indexes are the positions these fields have in the table: 1, 3, 4 and 5.
            /// </summary>
            public object Company_Name
            {
                // Returns the raw row cell instead of going through GetValue, so no fallback value
                // is applied.
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }
     
            public object Historical
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }
     
            public object Sales_Person_ID
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }
     
            public object Num_Contacts
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
        }
    }
}
