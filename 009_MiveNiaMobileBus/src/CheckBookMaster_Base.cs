/*
 * Keeps one CheckBookMaster record in a one-row XDataTable. Its first two columns are Checkbook_ID
 * and Description, and any user columns follow; those are fetched once and cached for the type.
 * Reads and writes go through TableVals, which finds cells by index, so Clear and both Vals
 * classes depend on the column order that CreateNewTable builds. Loading and saving are handed to
 * a static SQLite connector, and the key-based Load variants first turn their arguments into a
 * SqlWhere. A global connection change drops the cached user columns and installs a fresh
 * connector, so records created afterwards get the new user's columns.
 */
using System;

using System.Data;
using System.Collections.Generic;
using Android.Runtime;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public partial class CheckBookMaster : BusinessObj
    {
        /// <summary>
        /// Cached user-defined columns for this type; null means they are fetched again on the next
        /// UserColumns read.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;            
        private static DataConnector _dataConnector;
        public TableVals _vals;
        
        static CheckBookMaster()
        {
            // Runs once per type before first use, so DataConnector is set before any constructor
            // or Load reaches it.
            _dataConnector = new CheckBookMaster_SqlLiteConnector();  
            // Event handler for when a new global connection is made - or, a new user logs on.
            DataConnection.GlobalConnectionChanged += (sender,e) => 
            {
                // Clearing the cache makes the next CreateNewTable fetch the new user's columns;
                // tables already built keep the columns they had.
                _userColumns = null; 
                _dataConnector = new CheckBookMaster_SqlLiteConnector();  
            };
        }
    
        public CheckBookMaster() : base(TableName)
        {            
            // Each new record owns its own one-row table, and the row is added to it before Clear
            // writes defaults into it.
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
        public CheckBookMaster(XDataRow dr) : base(TableName)
        { 
            // This is necessary to associate the XDataRow dr to our new CheckBookMaster object.
            _tempTable = dr.Table as XDataTable; 
            // No Clear or OnNew here, because the row already holds loaded values that a reset
            // would overwrite.
            _dataRow = dr;
            // CheckBookMaster_List.Find reads this reference back from a selected row to return
            // the record.
            _dataRow.BusinessObj = this; // Ensures the DataRow has the correct reference to its smart object.
            _vals = NewTableVals();
        
        }
    
        /// <summary>
        /// Use this constructor to create new records populated with initial key values.
        /// </summary>
        public CheckBookMaster(string String_Checkbook_ID) : this()
        {
            SqlWhere w = new SqlWhere();
            // With a null id no condition is added, so the load runs with an empty SqlWhere, the
            // same as the parameterless Load.
            if (String_Checkbook_ID != null) w = w.And(CheckBookMaster.Cols.Checkbook_ID, "=", String_Checkbook_ID);
      
            // The chained this() has already built and cleared the row before this load runs.
            DataConnector.Load(this, w);
        }

        public static Dictionary<string,BusinessColumn> UserColumns
        {
            // The first read after start-up, or after a connection change, calls GetUserColumns.
            // Later reads return the same dictionary until the setter or the connection handler
            // replaces it.
            get
            {
                // Caching facility to prevent accessing database multiple times for user columns.
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(CheckBookMaster));
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }
        
        /// <summary>
        /// Static and shared by every CheckBookMaster and by CheckBookMaster_List, so assigning it
        /// redirects all their loads and saves.
        /// </summary>
        public static DataConnector DataConnector 
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }
        
        public static string TableName 
        {
            get { return "CheckBookMaster"; }
        }
        
        public TableVals Vals 
        {
            get { return _vals; }
        }
        
        /// <summary>
        /// Gives the base class the same TableVals instance that Vals returns.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get { return Vals; }
        }
        
        public override Dictionary<string,BusinessColumn> BusinessCols 
        {
            // Built fresh on each call and holds only the two fixed columns, not the user columns
            // added to the table.
            get { return Cols.AllColumns; }
        }
        
        public override Dictionary<string,BusinessColumn> KeyCols 
        {
            // Checkbook_ID alone identifies a record; ToString and the key-based loads filter on
            // this column.
            get { return Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
        
        /// <summary>
        /// This column order fixes the indexes used elsewhere: Checkbook_ID is 0, Description is 1,
        /// and user columns start at 2 in the order UserColumns enumerates them. Inserting a fixed
        /// column means updating Clear and both Vals classes.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable("CheckBookMaster");
            t.Columns.Add("Checkbook_ID", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
            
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
            // The fixed cells are reset by index to empty strings, the same values as their
            // DefaultValue in CreateNewTable.
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            
            // Starts at 2, after the fixed columns; with no user columns the loop body never runs.
            for (int i = 2; i < _dataRow.Table.Columns.Count; i++)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            
            // base.Clear runs only after every cell has been reset.
            base.Clear();
        }
    
        public override string ToString()
        {
            // Builds the key condition from the current Checkbook_ID and returns it after RowState
            // in the form "{RowState},{condition}".
            SqlWhere w = new SqlWhere();
            w = w.And(CheckBookMaster.Cols.Checkbook_ID, "=", Vals.Checkbook_ID);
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
        /// Uses the same filter as the key constructor, but on an existing object, and returns the
        /// connector's bool result.
        /// </summary>
        public bool Load(string String_Checkbook_ID)
        {
            SqlWhere w = new SqlWhere();
            if (String_Checkbook_ID != null) w = w.And(CheckBookMaster.Cols.Checkbook_ID, "=", String_Checkbook_ID);
      
            return DataConnector.Load(this, w);
        }

        // Columns (for use internally)
        public partial class Cols
        {
            //
            // All available columns
            // 
            public static Dictionary<string,BusinessColumn> AllColumns
            {
                // A new dictionary is built on every read, so a caller can change it without
                // affecting others.
                get
                {
                    Dictionary<string,BusinessColumn> dic = new Dictionary<string,BusinessColumn>();
                    dic.Add(Checkbook_ID.Name, Checkbook_ID);
                    dic.Add(Description.Name, Description);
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
                    dic.Add(Checkbook_ID.Name, Checkbook_ID);
                    return dic;
                }
            }
      
            /// <summary>
            /// The first boolean argument is true here and false for Description, which matches
            /// KeyColumns.
            /// </summary>
            public static BusinessColumn Checkbook_ID = 
            new BusinessColumn("CheckBookMaster", ResourceStrings.TBL_CHECKBOOKMASTER, ResourceStrings.COL_CHECKBOOK_ID, SqlDbType.NVarChar, "Checkbook_ID", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
            public static BusinessColumn Description = 
            new BusinessColumn("CheckBookMaster", ResourceStrings.TBL_CHECKBOOKMASTER, ResourceStrings.COL_DESCRIPTION, SqlDbType.NVarChar, "Description", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
        }

        // Table Struct (For use when binding FormValues in web page)
        public class TableVals : BusinessObjVals
        {
            public TableVals(CheckBookMaster t) : base(t) { }
            
            public string Checkbook_ID
            {
                // Reads cell 0 through GetValue with string.Empty as the fallback; the cast
                // expects the cell to hold a string.
                get { return (string)_t.GetValue(0, string.Empty); }
                set { _t.SetValue(0, value); }
            }
     
            public string Description
            {
                get { return (string)_t.GetValue(1, string.Empty); }
                set { _t.SetValue(1, value); }
            }
        }
    
        // Table Struct (use this when you need to pass null in certain fields)
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// Exposes only Description; the key column Checkbook_ID has no entry here.
            /// </summary>
            public TableNullableVals(CheckBookMaster t) : base(t) { }
            
            /// <summary>
            /// The index here is 1, which is Description's position in the table, not the
            /// Checkbook_ID position (0).
            /// </summary>
            public object Description
            {
                // Returns the raw row cell instead of going through GetValue, so no fallback value
                // is applied.
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }
        }
    }
}
