using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

#pragma warning disable 1591

namespace MiveNia.Mobile.Bus
{
    /// <summary>  
    /// Provides objects and methods to create a new or load and existing CreditCardProcessor row from the CreditCardProcessor database table. 
    /// </summary>
    /// <remarks>
    /// The object is a data binding object.  Therefore, to use the object, bind the Vals property to a user interface control.
    /// You can load an existing row from the database, or create a new row and manually enter in the values and do an insert. 
    /// 
    /// Use the static Columns.AllColumns and KeyColumns member to create SqlWehere clauses that can be passed into the static and instance Load routines.
    /// </remarks>
    [Serializable()]
    public class CreditCardProcessor : MiveNia.Data.Ares.Data.BusinessObj
    {
        /// <summary>
        /// Built lazily from UserColumns; reset to null whenever the global connection changes, so
        /// the next read fetches the user columns again for the new database.
        /// </summary>
        private static Dictionary<string,BusinessColumn> _userColumns = null;
        private static DataConnector _dataConnector;

        /// <summary>
        /// Runs once per process before any member is used, so DataConnector is never null on first
        /// access unless a caller assigns null.
        /// </summary>
        static CreditCardProcessor()
        {
            _dataConnector = new CreditCardProcessor_SqlLiteConnector();
            // Replacing the connector on a connection change drops any connector assigned through
            // the DataConnector setter; set it again after switching connections.
            DataConnection.GlobalConnectionChanged += delegate { _userColumns = null; _dataConnector = new CreditCardProcessor_SqlLiteConnector(); };
        }
        
        public TableVals _vals;
        
		/// <summary>
		/// Create a new record.
        /// </summary> 
        public CreditCardProcessor() : base("CreditCardProcessor")
        {
			// The row must be added to a table built with the current user columns before Clear
			// runs, because Clear walks every column of that table.
			XDataTable tempTable = _tempTable = CreateNewTable();

            _dataRow = tempTable.NewRow();

			tempTable.Rows.Add(_dataRow);

            // Clear assumes _dataRow is set; _vals is created afterwards and OnNew runs last, so
            // it sees a cleared row with its accessors in place.
            Clear();
            
            _vals = NewTableVals();

            OnNew();
        }

        /// <summary>
        /// Instantiate the object with the specify datarow.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        public CreditCardProcessor(XDataRow dr)
            : base("CreditCardProcessor")
        {
            // The row is bound back to this object so list Find can map a selected row to its
            // owner; a row whose table is not an XDataTable leaves _tempTable null.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Create a new instance and load an existing record from the CreditCardProcessor database table using the static Columns.AllColumns and KeyColumns database columns.
        /// </summary>
        public CreditCardProcessor(
		System.Nullable<Int32> Int32_CC_Processor_ID) : this()
        {
           // With a null id no filter is added, and the load uses an empty where clause, the same
           // as Load().
           SqlWhere w = new SqlWhere();
		     		    if (Int32_CC_Processor_ID.HasValue)
            {
                w = w.And(Cols.CC_Processor_ID, "=", Int32_CC_Processor_ID);
            }
            DataConnector.Load<CreditCardProcessor>(this, w);
        }
		
		
        /// <summary>
        /// The static dictionary of the user defined columns that are populated for the CreditCardProcessor database table in the system.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // Not locked; two threads may both build the dictionary, and the later assignment
                // wins.
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(CreditCardProcessor));
                }
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }
		/// <summary>
        /// Provides access to the CreditCardProcessor database table load/save methods.
        /// Override this static variable if you need the object to talk to a different environment. For example, an MS Sql or Oracle DataConnector.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }
        /// <summary>
        /// Table name property.
        /// </summary>
        public static string TableName
        {
            get { return "CreditCardProcessor"; }
        }
        /// <summary>
        /// Return the strongly typed TableVals provided by this object.
        /// </summary>
        public TableVals Vals
        {
            get { return _vals; }
        }
        /// <summary>
        /// Return the strongly typed BindingVals provided by this object. This is used by binding controls to bind to the underlying data. Use the TableVals property.
        /// </summary>        
        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }
		/// <summary>
        /// The dictionary of columns for this object. Only the non-User columns.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }
		/// <summary>
        /// The dictionary of columns that are keys. Only the id key columns.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }
        /// <summary>
        /// Create a new table.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        public static XDataTable CreateNewTable()
        {
            XDataTable tempTable = new XDataTable("CreditCardProcessor");
            tempTable.Columns.Add("CC_Processor_ID", typeof(Int32)).DefaultValue = 0;
            tempTable.Columns.Add("CC_Processor_Name", typeof(String)).DefaultValue = string.Empty;
            tempTable.Columns.Add("CC_Processor_Type", typeof(String)).DefaultValue = string.Empty;
            tempTable.Columns.Add("Enabled", typeof(Boolean)).DefaultValue = false;
            tempTable.Columns.Add("IsDefault", typeof(Boolean)).DefaultValue = false;
			// User columns follow the five fixed ones, so they always start at index 5; Clear and
			// the TableVals ordinals depend on this order.
			foreach(UserColumn c in UserColumns.Values)
            {
                tempTable.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue; 
            }
            return tempTable;
        }
        /// <summary>
        /// Create a new instance of the TableVals.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Clear the datarow. 5 non-user fields.
        /// </summary>
        public override void Clear()
        {
            // Ordinals 0 to 4 match the column order in CreateNewTable; reorder one and the other
            // must follow.
            _dataRow[0] = 0; 
            _dataRow[1] = string.Empty; 
            _dataRow[2] = string.Empty; 
            _dataRow[3] = false; 
            _dataRow[4] = false; 
            // Starts at 5 so only user columns take their per-column DefaultValue; when there are
            // none the loop does nothing.
            for (int i = 5; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }
        /// <summary>
        /// A description of what this instance contains.
        /// </summary>
        public override String ToString()
        {
            SqlWhere w = new SqlWhere();
			w = w.And(Cols.CC_Processor_ID, "=", Vals.CC_Processor_ID);
			
            // Formats as the row state, a comma and the key filter, for example "Added," followed
            // by the filter for id 0 on a new record.
            return string.Format("{0},{1}", RowState, w);
        }
        // OVERLOADS

        /// <summary>
        /// Insert or Update a record to the CreditCardProcessor database table.
        /// </summary>
		public override void Save()
        {
            Save(DataConnector);
        }
        /// <summary>
        /// Load a record from the CreditCardProcessor database table with an empty where clause. 
        /// </summary>
       	public override Boolean Load()
        {
            // An empty filter does not narrow the load to one row; which row ends up in this
            // object is decided by the connector.
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<CreditCardProcessor>(this, w);
        }
        /// <summary>
        /// Load a all columns from the CreditCardProcessor database table. You can use the Cols.AllColumns and Cols.KeyColumns columns with the SqlWhere sql where object to filter the where clause.
        /// </summary>
        public override Boolean Load(SqlWhere w)
        {
            return DataConnector.Load<CreditCardProcessor>(this, w);
        }   
		/// <summary>
        /// Load a record from the CreditCardProcessor database table settng the key values and loading just those columns.
        /// </summary>        
        public Boolean Load(
		System.Nullable<Int32> Int32_CC_Processor_ID)
        {
            SqlWhere w = new SqlWhere();
                      
            if (Int32_CC_Processor_ID.HasValue)
            {
                w = w.And(Cols.CC_Processor_ID, "=", Int32_CC_Processor_ID);
            }                           
            return DataConnector.Load<CreditCardProcessor>(this, w);
        }  
		 
        #region Columns

        /// <summary>
        /// A class that provides static BusinessColumns and sets of key and all columns.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // A new dictionary on each read, so callers may change it without affecting
                    // others, at the cost of one allocation per call.
                    var _allColumns = new Dictionary<string, BusinessColumn>();
                    _allColumns.Add(CC_Processor_ID.Name, CC_Processor_ID);
                    _allColumns.Add(CC_Processor_Name.Name, CC_Processor_Name);
                    _allColumns.Add(CC_Processor_Type.Name, CC_Processor_Type);
                    _allColumns.Add(Enabled.Name, Enabled);
                    _allColumns.Add(IsDefault.Name, IsDefault);

                    return _allColumns;
                }
            }
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    var _keyColumns = new Dictionary<string, BusinessColumn>();
                    _keyColumns.Add(CC_Processor_ID.Name, CC_Processor_ID);
                    return _keyColumns;
                }
            }
            /// <summary>
            /// Column CC_Processor_ID
            /// </summary>
            public static BusinessColumn CC_Processor_ID = new BusinessColumn("CreditCardProcessor", ResourceStrings.TBL_CREDITCARDPROCESSOR, ResourceStrings.COL_CC_PROCESSOR_ID, SqlDbType.Int, "CC_Processor_ID", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);
			/// <summary>
            /// Column CC_Processor_Name
            /// </summary>
            public static BusinessColumn CC_Processor_Name = new BusinessColumn("CreditCardProcessor", ResourceStrings.TBL_CREDITCARDPROCESSOR, ResourceStrings.COL_CC_PROCESSOR_NAME, SqlDbType.NVarChar, "CC_Processor_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			/// <summary>
            /// Column CC_Processor_Type
            /// </summary>
            public static BusinessColumn CC_Processor_Type = new BusinessColumn("CreditCardProcessor", ResourceStrings.TBL_CREDITCARDPROCESSOR, ResourceStrings.COL_CC_PROCESSOR_TYPE, SqlDbType.NVarChar, "CC_Processor_Type", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			/// <summary>
            /// Column Enabled
            /// </summary>
            public static BusinessColumn Enabled = new BusinessColumn("CreditCardProcessor", ResourceStrings.TBL_CREDITCARDPROCESSOR, ResourceStrings.COL_ENABLED, SqlDbType.Bit, "Enabled", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			/// <summary>
            /// Column IsDefault
            /// </summary>
            public static BusinessColumn IsDefault = new BusinessColumn("CreditCardProcessor", ResourceStrings.TBL_CREDITCARDPROCESSOR, ResourceStrings.COL_ISDEFAULT, SqlDbType.Bit, "IsDefault", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
		}
        #endregion
        #region Properties

        /// <summary>
        /// This class is used with a databinding object. This class provides strongly typed object set and get methods per non-user column.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(CreditCardProcessor t) : base(t) { }

			
		    /// <summary>
            /// CC_Processor_ID (int)
            /// </summary>
		    public Int32 CC_Processor_ID
            {
                // The ordinal here must match the position in CreateNewTable; 0 is
                // CC_Processor_ID.
                get { return (Int32)_t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value);}            
            }
            /// <summary>
            /// CC_Processor_Name (nvarchar(50))
            /// </summary>
		    public String CC_Processor_Name
            {
                get { return (String)_t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value);}            
            }
            /// <summary>
            /// CC_Processor_Type (nvarchar(50))
            /// </summary>
		    public String CC_Processor_Type
            {
                get { return (String)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value);}            
            }
            /// <summary>
            /// Enabled (bit)
            /// </summary>
		    public Boolean Enabled
            {
                get { return (Boolean)_t.GetValue(3, false, false); }
                set { _t.SetValue(3, value);}            
            }
            /// <summary>
            /// IsDefault (bit)
            /// </summary>
		    public Boolean IsDefault
            {
                get { return (Boolean)_t.GetValue(4, false, false); }
                set { _t.SetValue(4, value);}            
            }
		}
        // NULLABLE DATA ACCESS

        /// <summary>
        /// This class provides object access to the nullable columns in the database columns.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(CreditCardProcessor t) : base(t) { }
            
            
		    /// <summary>
            /// CC_Processor_Name (nvarchar(50)) Nullable
            /// </summary>
		    public object CC_Processor_Name
            {
                // These ordinals are the column positions in CreateNewTable: index 0 holds
                // CC_Processor_ID, and CC_Processor_Name is 1.
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value);}
            }
            /// <summary>
            /// CC_Processor_Type (nvarchar(50)) Nullable
            /// </summary>
		    public object CC_Processor_Type
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value);}
            }
            /// <summary>
            /// Enabled (bit) Nullable
            /// </summary>
		    public object Enabled
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value);}
            }
            /// <summary>
            /// IsDefault (bit) Nullable
            /// </summary>
		    public object IsDefault
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value);}
            }
		}

		#endregion

    }
}
