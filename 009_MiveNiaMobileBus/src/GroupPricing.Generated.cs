/*
 * Maps the GroupPricing table to a business object whose fields live in a single data row, and
 * adds a list type and a SQLite connector for it. CreateNewTable fixes fifteen columns in order
 * and then appends any user columns. TableVals reads and writes those fixed columns by position 0
 * to 14, and Clear resets them plus every appended column from index 15. Loading and saving go
 * through the static DataConnector, which both the object and GroupPricing_List use; it is
 * rebuilt, along with the user-column cache, whenever the global connection changes. Lookups by
 * Group_ID build a SqlWhere and either query through the connector or, in Find, filter rows the
 * list already holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Holds one record in the inherited _dataRow inside _tempTable. Typed field access goes
    /// through TableVals by column index, so the column order in CreateNewTable is part of the
    /// contract.
    /// </summary>
    [Serializable()]
    public class GroupPricing : BusinessObj
    {
        
        #region Member Data
        /// <summary>
        /// Typed accessor over the current row. Every constructor creates it after the row exists,
        /// and it is exposed both as Vals and as BindingVals.
        /// </summary>
        public TableVals _vals;
        #endregion Member Data

        #region Constructors and Destructors
        /// <summary>
        /// Runs once for the type. When the global connection changes, the cached user columns are
        /// dropped so the next CreateNewTable reads them again, and a fresh SQLite connector
        /// replaces the current one. A connector assigned through the DataConnector setter is
        /// therefore also replaced at that moment.
        /// </summary>
        static GroupPricing()
        {
            DataConnection.GlobalConnectionChanged += (sender, e) =>
                {
                    _userColumns = null;
                    _dataConnector = new GroupPricing_SqlLiteConnector();
                };
        }
        
        /// <summary>
        /// Builds a private one-row table, so a new object always has a row to write into. Clear
        /// must run after the row is added because it writes into _dataRow, and OnNew runs last,
        /// once _vals exists.
        /// </summary>
        public GroupPricing() : base("GroupPricing")
        {
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);
            
            Clear();
            
            _vals = NewTableVals();
            OnNew();
        }
        
        /// <summary>
        /// Wraps a row that already belongs to a table, such as one filled by a connector. The row
        /// is not cleared and OnNew is not called, so the loaded values stay as they are. Setting
        /// BusinessObj is what lets GroupPricing_List.Find get from a selected row back to this
        /// object.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
		public GroupPricing(XDataRow dr) : base("GroupPricing")
        {
            // The as cast leaves _tempTable null if the row's table is not an XDataTable.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }
        
        /// <summary>
        /// Creates a cleared object through the default constructor and then loads it. With a null
        /// id the where clause stays empty, so no Group_ID filter is added; with 5 it gets a
        /// Group_ID = 5 condition.
        /// </summary>
        public GroupPricing(Int32? Int32_Group_ID) : this()
        {
			SqlWhere w = new SqlWhere();
            if (Int32_Group_ID != null)
            {
                w = w.And(Cols.Group_ID, "=", Int32_Group_ID);
            }
            DataConnector.Load(this, w);
        }
        
        #endregion Constructors and Destructors
        
        #region Properties

        /// <summary>
        /// Cache of user-defined columns shared by all instances of the type; null means it is read
        /// again on the next access.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Fills the cache lazily from GetUserColumns. The setter lets callers replace it, but
        /// CreateNewTable enumerates the values as UserColumn, so any value of another
        /// BusinessColumn type would throw an InvalidCastException there.
        /// </summary>
        public static new Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                   _userColumns = GetUserColumns(typeof (GroupPricing));
                }
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }
        /// <summary>
        /// Shared by every GroupPricing and GroupPricing_List for loading and saving; the static
        /// constructor replaces it on each global connection change.
        /// </summary>
        static DataConnector _dataConnector = new GroupPricing_SqlLiteConnector();
        public static new DataConnector DataConnector
        {
            get
            {
                return _dataConnector;
            }
            set
            {
                _dataConnector = value;
            }
        }

        /// <summary>
        /// Hides the base member with the fixed table name, which is the same name passed to the
        /// base constructor and used for the created table.
        /// </summary>
        public static new string TableName
        {
            get
            {
                return "GroupPricing";
            }
        }

        public TableVals Vals
        {
            get
            {
                return _vals;
            }
        }
        
        /// <summary>
        /// Returns the same TableVals instance as Vals, typed as the base values class.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get
            {
                return _vals;
            }
        }
        /// <summary>
        /// Each access builds a new dictionary from Cols, so changes made to the returned
        /// dictionary are not kept.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get
            {
                return Cols.AllColumns;
            }
        }
        /// <summary>
        /// Group_ID is the only key column, and it is also the column every id-based lookup in this
        /// file filters on.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get
            {
                return Cols.KeyColumns;
            }
        }
        #endregion Properties
        
        #region Methods

        /// <summary>
        /// Gives the base class a table with the same layout as the one built in the default
        /// constructor.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Column order matters: the fifteen fixed columns get indexes 0 to 14, which TableVals,
        /// TableNullableVals and Clear address by number. Date columns default to 1900-01-01 rather
        /// than null, strings to empty and numbers and flags to zero or false.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable dataTable = new XDataTable("GroupPricing");
           	dataTable.Columns.Add("Group_ID", typeof (Int32)).DefaultValue = (Int32)0;
			dataTable.Columns.Add("Group_Name", typeof (String)).DefaultValue = (String) String.Empty;
			dataTable.Columns.Add("Begin_Date", typeof (DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dataTable.Columns.Add("End_Date", typeof (DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dataTable.Columns.Add("Updated_By", typeof (String)).DefaultValue = (String) String.Empty;
			dataTable.Columns.Add("Updated_On", typeof (DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dataTable.Columns.Add("Created_By", typeof (String)).DefaultValue = (String) String.Empty;
			dataTable.Columns.Add("Created_On", typeof (DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dataTable.Columns.Add("Is_Active", typeof (Boolean)).DefaultValue = (Boolean)false;
			dataTable.Columns.Add("Sequence", typeof (Int32)).DefaultValue = (Int32)0;
			dataTable.Columns.Add("Is_Deleted", typeof (Int32)).DefaultValue = (Int32)0;
			dataTable.Columns.Add("Sales_Doc_Type", typeof (String)).DefaultValue = (String) String.Empty;
			dataTable.Columns.Add("Sales_Doc_ID", typeof (String)).DefaultValue = (String) String.Empty;
			dataTable.Columns.Add("Warehouse_Code", typeof (String)).DefaultValue = (String) String.Empty;
			dataTable.Columns.Add("Apply_To_All_Customers", typeof (Boolean)).DefaultValue = (Boolean)false;
            // User columns come from the cached UserColumns and are appended after the fixed ones,
            // starting at index 15. Adding a fixed column above would shift them, so the start
            // index in Clear and the indexes in both value classes would need updating.
            foreach(UserColumn u in UserColumns.Values)
            {
               dataTable.Columns.Add(u.Name,u.ColumnType).DefaultValue = u.DefaultValue;
            }
            return dataTable;
        }
        
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Resets the current row to the same defaults the table declares, so a cleared object and
        /// a new row hold equal values. The writes go straight to _dataRow by column name, not
        /// through TableVals.
        /// </summary>
        public override void Clear()
        {
            _dataRow["Group_ID"] = (Int32)0;
			_dataRow["Group_Name"] = (String) String.Empty;
			_dataRow["Begin_Date"] = DateTime.Parse("1900/1/1");
			_dataRow["End_Date"] = DateTime.Parse("1900/1/1");
			_dataRow["Updated_By"] = (String) String.Empty;
			_dataRow["Updated_On"] = DateTime.Parse("1900/1/1");
			_dataRow["Created_By"] = (String) String.Empty;
			_dataRow["Created_On"] = DateTime.Parse("1900/1/1");
			_dataRow["Is_Active"] = (Boolean)false;
			_dataRow["Sequence"] = (Int32)0;
			_dataRow["Is_Deleted"] = (Int32)0;
			_dataRow["Sales_Doc_Type"] = (String) String.Empty;
			_dataRow["Sales_Doc_ID"] = (String) String.Empty;
			_dataRow["Warehouse_Code"] = (String) String.Empty;
			_dataRow["Apply_To_All_Customers"] = (Boolean)false;
            // Starts at 15, the first index after the fixed columns, so with no user columns the
            // loop does not run. Each extra column gets back the DefaultValue set in
            // CreateNewTable.
            for(int i = 15; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            // The base Clear runs only after all column values have been reset.
            base.Clear();
            
        }

        /// <summary>
        /// Produces the row state, a comma, and the text of a Group_ID equality clause. Because it
        /// reads Vals, it shows the current id, which may not have been saved yet.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
			w = w.And(Cols.Group_ID, "=", Vals.Group_ID);

            return string.Format("{0},{1}", RowState, w);
        }
        
		/// <summary>
		/// Passes this class's static connector to the base save, so a connector swapped in through
		/// DataConnector is the one used.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}
        
        /// <summary>
        /// Loads with an empty where clause, so no filter is added.
        /// </summary>
        public override Boolean Load()
        {
			SqlWhere w = new SqlWhere();
            return DataConnector.Load(this, w);
        }

        public override Boolean Load(SqlWhere w)
        {
            return DataConnector.Load(this, w);
        }

        /// <summary>
        /// Same filtering as the id constructor, but on an existing object; it returns whatever the
        /// connector's Load reports.
        /// </summary>
        public Boolean Load(Int32? Int32_Group_ID)
        {
            
			SqlWhere w = new SqlWhere();
            if (Int32_Group_ID != null)
            {
                w = w.And(Cols.Group_ID, "=", Int32_Group_ID);
            }
            return DataConnector.Load(this, w);
        }

        #endregion Methods

        /// <summary>
        /// Column metadata for the fixed columns. The fields are static and shared, while the
        /// dictionaries are rebuilt on every access.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {	
                    // Insertion order follows the column order of CreateNewTable, and
                    // Dictionary.Add throws if two columns share a Name.
                    Dictionary<string, BusinessColumn> allCols = new Dictionary<string, BusinessColumn>();
                    allCols.Add(Group_ID.Name, Group_ID);
					allCols.Add(Group_Name.Name, Group_Name);
					allCols.Add(Begin_Date.Name, Begin_Date);
					allCols.Add(End_Date.Name, End_Date);
					allCols.Add(Updated_By.Name, Updated_By);
					allCols.Add(Updated_On.Name, Updated_On);
					allCols.Add(Created_By.Name, Created_By);
					allCols.Add(Created_On.Name, Created_On);
					allCols.Add(Is_Active.Name, Is_Active);
					allCols.Add(Sequence.Name, Sequence);
					allCols.Add(Is_Deleted.Name, Is_Deleted);
					allCols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					allCols.Add(Sales_Doc_ID.Name, Sales_Doc_ID);
					allCols.Add(Warehouse_Code.Name, Warehouse_Code);
					allCols.Add(Apply_To_All_Customers.Name, Apply_To_All_Customers);
					
                    return allCols;
                }
            }
        
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> keyCols = new Dictionary<string, BusinessColumn>();                    
                    keyCols.Add(Group_ID.Name, Group_ID);
					
                    return keyCols;
                }
            }

			/// <summary>
			/// Each field is created once, when Cols is first used. The column name given to each
			/// must match the one added in CreateNewTable, since AllColumns and KeyColumns are
			/// keyed by Name.
			/// </summary>
			public static  BusinessColumn Group_ID = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_GROUP_ID,SqlDbType.Int,"Group_ID",typeof(System.Int32),10,0,4,true,true,false,false,false,null,true);
			
			public static  BusinessColumn Group_Name = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_GROUP_NAME,SqlDbType.NVarChar,"Group_Name",typeof(System.String),0,0,50,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Begin_Date = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_BEGIN_DATE,SqlDbType.DateTime,"Begin_Date",typeof(System.DateTime),0,0,8,false,false,false,false,false,null,true);
			
			public static  BusinessColumn End_Date = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_END_DATE,SqlDbType.DateTime,"End_Date",typeof(System.DateTime),0,0,8,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Updated_By = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_UPDATED_BY,SqlDbType.NVarChar,"Updated_By",typeof(System.String),0,0,50,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Updated_On = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_UPDATED_ON,SqlDbType.DateTime,"Updated_On",typeof(System.DateTime),0,0,8,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Created_By = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_CREATED_BY,SqlDbType.NVarChar,"Created_By",typeof(System.String),0,0,50,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Created_On = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_CREATED_ON,SqlDbType.DateTime,"Created_On",typeof(System.DateTime),0,0,8,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Is_Active = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_IS_ACTIVE,SqlDbType.Bit,"Is_Active",typeof(System.Boolean),0,0,1,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Sequence = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_SEQUENCE,SqlDbType.Int,"Sequence",typeof(System.Int32),10,0,4,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Is_Deleted = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_IS_DELETED,SqlDbType.Int,"Is_Deleted",typeof(System.Int32),10,0,4,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Sales_Doc_Type = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_SALES_DOC_TYPE,SqlDbType.NVarChar,"Sales_Doc_Type",typeof(System.String),0,0,15,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Sales_Doc_ID = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_SALES_DOC_ID,SqlDbType.NVarChar,"Sales_Doc_ID",typeof(System.String),0,0,15,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Warehouse_Code = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_WAREHOUSE_CODE,SqlDbType.NVarChar,"Warehouse_Code",typeof(System.String),0,0,11,false,false,false,false,false,null,true);
			
			public static  BusinessColumn Apply_To_All_Customers = new BusinessColumn("GroupPricing", ResourceStrings.TBL_GROUPPRICING, ResourceStrings.COL_APPLY_TO_ALL_CUSTOMERS,SqlDbType.Bit,"Apply_To_All_Customers",typeof(System.Boolean),0,0,1,false,false,false,false,false,null,true);
			
        }

        #region BusinessObjValues

        /// <summary>
        /// Typed view over the owner's row. Each property passes a column index and a fallback
        /// value to GetValue, and the fallback equals the default used in CreateNewTable and Clear.
        /// Index n must be the nth fixed column added, counting from zero: End_Date uses 3 because
        /// it is the fourth column added.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(GroupPricing t)
                : base(t)
            {
            }
            #region Public properties

            public Int32 Group_ID
            {
                get
                {
                    return _t.GetValue(0, (Int32)0, false);
                }
                set
                {
                    _t.SetValue(0, value);
                }
            }
            
            public String Group_Name
            {
                get
                {
                    return _t.GetValue(1, (String) String.Empty, false);
                }
                set
                {
                    _t.SetValue(1, value);
                }
            }
            
            public DateTime Begin_Date
            {
                get
                {
                    // DateTime.Parse runs on every read; its result is the same sentinel date used
                    // in CreateNewTable and Clear.
                    return _t.GetValue(2, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(2, value);
                }
            }
            
            public DateTime End_Date
            {
                get
                {
                    return _t.GetValue(3, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(3, value);
                }
            }
            
            public String Updated_By
            {
                get
                {
                    return _t.GetValue(4, (String) String.Empty, false);
                }
                set
                {
                    _t.SetValue(4, value);
                }
            }
            
            public DateTime Updated_On
            {
                get
                {
                    return _t.GetValue(5, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(5, value);
                }
            }
            
            public String Created_By
            {
                get
                {
                    return _t.GetValue(6, (String) String.Empty, false);
                }
                set
                {
                    _t.SetValue(6, value);
                }
            }
            
            public DateTime Created_On
            {
                get
                {
                    return _t.GetValue(7, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(7, value);
                }
            }
            
            public Boolean Is_Active
            {
                get
                {
                    return _t.GetValue(8, (Boolean)false, false);
                }
                set
                {
                    _t.SetValue(8, value);
                }
            }
            
            public Int32 Sequence
            {
                get
                {
                    return _t.GetValue(9, (Int32)0, false);
                }
                set
                {
                    _t.SetValue(9, value);
                }
            }
            
            /// <summary>
            /// Is_Deleted is an Int32 column, not a Boolean, so callers compare it with numbers.
            /// </summary>
            public Int32 Is_Deleted
            {
                get
                {
                    return _t.GetValue(10, (Int32)0, false);
                }
                set
                {
                    _t.SetValue(10, value);
                }
            }
            
            public String Sales_Doc_Type
            {
                get
                {
                    return _t.GetValue(11, (String) String.Empty, false);
                }
                set
                {
                    _t.SetValue(11, value);
                }
            }
            
            public String Sales_Doc_ID
            {
                get
                {
                    return _t.GetValue(12, (String) String.Empty, false);
                }
                set
                {
                    _t.SetValue(12, value);
                }
            }
            
            public String Warehouse_Code
            {
                get
                {
                    return _t.GetValue(13, (String) String.Empty, false);
                }
                set
                {
                    _t.SetValue(13, value);
                }
            }
            
            /// <summary>
            /// Index 14 is the last fixed column, and user columns start right after it.
            /// </summary>
            public Boolean Apply_To_All_Customers
            {
                get
                {
                    return _t.GetValue(14, (Boolean)false, false);
                }
                set
                {
                    _t.SetValue(14, value);
                }
            }
            
            #endregion public properties
        }

        /// <summary>
        /// Returns the raw row value as Object, with no fallback substitution, so a reader sees
        /// exactly what the row holds. It covers indexes 1 to 8 and 11 to 14 and leaves out
        /// Group_ID, Sequence and Is_Deleted. Writes go through the same SetValue as TableVals.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(GroupPricing t)
                : base(t)
            {
            }

            #region Public properties
            
            public Object Group_Name
            {
                get
                {
                    return _t.DataRow[1];
                }
                set
                {
                    _t.SetValue(1, value);
                }
            }
            
            public Object Begin_Date
            {
                get
                {
                    return _t.DataRow[2];
                }
                set
                {
                    _t.SetValue(2, value);
                }
            }
            
            public Object End_Date
            {
                get
                {
                    return _t.DataRow[3];
                }
                set
                {
                    _t.SetValue(3, value);
                }
            }
            
            public Object Updated_By
            {
                get
                {
                    return _t.DataRow[4];
                }
                set
                {
                    _t.SetValue(4, value);
                }
            }
            
            public Object Updated_On
            {
                get
                {
                    return _t.DataRow[5];
                }
                set
                {
                    _t.SetValue(5, value);
                }
            }
            
            public Object Created_By
            {
                get
                {
                    return _t.DataRow[6];
                }
                set
                {
                    _t.SetValue(6, value);
                }
            }
            
            public Object Created_On
            {
                get
                {
                    return _t.DataRow[7];
                }
                set
                {
                    _t.SetValue(7, value);
                }
            }
            
            public Object Is_Active
            {
                get
                {
                    return _t.DataRow[8];
                }
                set
                {
                    _t.SetValue(8, value);
                }
            }
            
            public Object Sales_Doc_Type
            {
                get
                {
                    return _t.DataRow[11];
                }
                set
                {
                    _t.SetValue(11, value);
                }
            }
            
            public Object Sales_Doc_ID
            {
                get
                {
                    return _t.DataRow[12];
                }
                set
                {
                    _t.SetValue(12, value);
                }
            }
            
            public Object Warehouse_Code
            {
                get
                {
                    return _t.DataRow[13];
                }
                set
                {
                    _t.SetValue(13, value);
                }
            }
            
            public Object Apply_To_All_Customers
            {
                get
                {
                    return _t.DataRow[14];
                }
                set
                {
                    _t.SetValue(14, value);
                }
            }
            #endregion Public properties
        }
        #endregion BusinessObjValues
    }

    /// <summary>
    /// Collection of GroupPricing objects loaded through GroupPricing.DataConnector, so it follows
    /// the same connector replacement as the single object.
    /// </summary>
    public class GroupPricing_List : BusinessObjList<GroupPricing>
    {
        public GroupPricing_List()
        {
        }
        
        /// <summary>
        /// Loads at construction. A null id means no filter, so every row the connector returns is
        /// loaded.
        /// </summary>
        public GroupPricing_List(Int32? Int32_Group_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Group_ID != null)
            {
                w = w.And(GroupPricing.Cols.Group_ID, "=", Int32_Group_ID);
            }
            GroupPricing.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Calls the overridden Load below with no column list.
        /// </summary>
        public GroupPricing_List(SqlWhere w)
        {
            Load(w);
        }

        public override Int32 Load()
        {
            SqlWhere w = new SqlWhere();
            return GroupPricing.DataConnector.Load(this, w);
        }        

        /// <summary>
        /// The columns list is passed straight to the connector; it is null by default.
        /// </summary>
        public override Int32 Load(SqlWhere w, List<string> columns = null)
        {
            return GroupPricing.DataConnector.Load(this, w, columns);
        }		

        /// <summary>
        /// Starts a load whose completion is reported through h; invokeProvider is handed to the
        /// connector unchanged.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            GroupPricing.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
        
        public Int32 Load(Int32? Int32_Group_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Group_ID != null)
            {
                w = w.And(GroupPricing.Cols.Group_ID, "=", Int32_Group_ID);
            }
            return GroupPricing.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Searches only rows already held in the list's DataTable, not the database, by turning
        /// the where clause into a DataTable.Select filter. It returns the object of the first
        /// matching row, or null when nothing matches or when that row's BusinessObj is not a
        /// GroupPricing.
        /// </summary>
        public GroupPricing Find(Int32? Int32_Group_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Group_ID != null)
            {
                w = w.And(GroupPricing.Cols.Group_ID, "=", Int32_Group_ID);
            }
            // Relies on SqlWhere.ToString producing text that DataTable.Select accepts as a filter
            // expression.
            DataRow[] drArray = DataTable.Select(w.ToString());
            return drArray.Length > 0 ? ((XDataRow)drArray[0]).BusinessObj as GroupPricing : null;
        }

        /// <summary>
        /// The same in-memory search with a caller-built clause; when several rows match, only the
        /// first is returned.
        /// </summary>
        public GroupPricing Find(SqlWhere w)
        {
            DataRow[] drArray = DataTable.Select(w.ToString());
            return drArray.Length > 0 ? ((XDataRow)drArray[0]).BusinessObj as GroupPricing : null;
        }
    }
    
    /// <summary>
    /// Binds the generic SQLite connector to GroupPricing and its table name. Both the static field
    /// initializer and the connection-change handler create one.
    /// </summary>
    public class GroupPricing_SqlLiteConnector : SqlLiteConnector<GroupPricing>
    {
        public GroupPricing_SqlLiteConnector() : base(typeof(GroupPricing), "GroupPricing")
        {
        }
    }
}
