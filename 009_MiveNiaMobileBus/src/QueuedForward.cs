/*
 * Maps rows of the QueuedForward table to business objects, each backed by a single in-memory data
 * row. Columns are reached by position, so the order in which CreateNewTable adds them is shared
 * by Clear, the typed TableVals accessors and the raw TableNullableVals accessors, and any
 * user-defined columns follow from index 9. A cached user-column dictionary and a data connector
 * are static, shared by every instance and by QueuedForward_List, and both are rebuilt when the
 * global connection changes. Single objects and lists load through that connector with a SqlWhere,
 * which stays without conditions when no ID is given.
 */
using System;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    [Serializable()]
    public class QueuedForward : BusinessObj		
    {
        #region Explicit Declares
    
        /// <summary>
        /// Typed accessor over this instance; the same object is returned by Vals and by
        /// BindingVals.
        /// </summary>
        public TableVals _vals;
    
        /// <summary>
        /// Stays null until UserColumns is first read, and is reset to null on a connection change
        /// so the next table creation reads the user columns again.
        /// </summary>
        private static Dictionary <string, BusinessColumn> _userColumns = null;
            	    
        /// <summary>
        /// Used by Save, by every Load overload here and by QueuedForward_List, so replacing it
        /// changes the storage for all instances at once.
        /// </summary>
        private static DataConnector _dataConnector = null;
    
        #endregion
    
        #region Constructors
    
        /// <summary>
        /// Runs once per type. The handler resets the cache and replaces the connector so that
        /// later loads and saves use a connector built after the change, while tables already
        /// created keep the columns they were built with.
        /// </summary>
        static QueuedForward()
        {
    	    _dataConnector = new QueuedForward_SqlLiteConnector();
    	    DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
    	    {
    		 _userColumns = null;
    		 _dataConnector = new QueuedForward_SqlLiteConnector();	        
    	    };
        }
    
    
        /// <summary>
        /// The row must be stored in _dataRow before Clear, which writes through it by index. _vals
        /// is created afterwards, and OnNew runs last, when the row already holds its defaults.
        /// </summary>
        public QueuedForward()
            : base(TableName)
        {
            XDataTable t = this._tempTable = CreateNewTable();
            DataRow dr = this._dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
            Clear();
    	    this._vals = NewTableVals();
    	    OnNew();
        }
    
        /// <summary>
        /// Wraps a row that already exists without clearing it or calling OnNew. Setting
        /// dr.BusinessObj links the row back to this object, which is how QueuedForward_List.Find
        /// gets from a matching row to its object.
        /// </summary>
        [Android.Runtime.Preserve()]
        public QueuedForward(XDataRow dr)
            : base(TableName)
        {
            this._tempTable = dr.Table as XDataTable;
            this._dataRow = dr;
            dr.BusinessObj = this;
            this._vals = this.NewTableVals();
        }
    
        /// <summary>
        /// The parameterless constructor runs first, so a fresh row with defaults exists before
        /// loading. With a null ID no condition is added. Whether anything was found is not
        /// returned, because the Load result is discarded.
        /// </summary>
        public QueuedForward( Int32? Int32_ID )
            : this()
        {
            SqlWhere where = new SqlWhere();
            if(Int32_ID.HasValue) where = where.And(Cols.ID, "=", Int32_ID ); 
            DataConnector.Load<QueuedForward>(this, where);
        }
    
        #endregion
    
        #region Properties
    
        /// <summary>
        /// Lazy: the first read asks the base class for the user columns of this type and caches
        /// them until a connection change or an explicit set.
        /// </summary>
        public static Dictionary <string, BusinessColumn> UserColumns
        {
            get
            {
                if(_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(QueuedForward));
                }
        	    return _userColumns;
            }
    	    set
    	    {
    	        _userColumns = value;
    	    }
        }
    	
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }
    
        public static string TableName
        {
            get { return "QueuedForward"; }
        }
    
        public TableVals Vals
        {
            get { return this._vals; }
        }
    
        public override BusinessObjVals BindingVals
        {
            get { return this._vals; }
        }    
    
        /// <summary>
        /// Built fresh on every read and holds only the nine fixed columns, not the user columns.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }
    
        public override Dictionary <string, BusinessColumn> KeyCols
        {        
    	    get { return Cols.KeyColumns; }
        }    
      
        #endregion
    
        #region Methods
    
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
    
        /// <summary>
        /// The order of these Add calls fixes the indexes used elsewhere; for example, Status
        /// becomes column 7, which is what Clear and both accessor classes write to.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
    	    XDataTable t = new XDataTable(TableName);
    	    t.Columns.Add( "ID", typeof(int) ).DefaultValue = 0;
    	    t.Columns.Add( "Sales_Doc_Num", typeof(string) ).DefaultValue = string.Empty;
    	    t.Columns.Add( "Sales_Doc_Type", typeof(string) ).DefaultValue = string.Empty;
    	    t.Columns.Add( "Source", typeof(string) ).DefaultValue = string.Empty;
    	    t.Columns.Add( "Doc_ID", typeof(int) ).DefaultValue = 0;
    	    t.Columns.Add( "Current_Batch", typeof(string) ).DefaultValue = string.Empty;
    	    t.Columns.Add( "Target_Batch", typeof(string) ).DefaultValue = string.Empty;
    	    t.Columns.Add( "Status", typeof(Statuss) ).DefaultValue = Statuss.Unknown;
    	    t.Columns.Add( "Failure_Message", typeof(string) ).DefaultValue = string.Empty;
    	    
            // Reading UserColumns here fills the cache. Each user column is appended at index 9 or
            // above, in the order the dictionary enumerates its values, with its own default.
            foreach(UserColumn bc in UserColumns.Values)
            {
                t.Columns.Add( bc.Name, bc.ColumnType ).DefaultValue = bc.DefaultValue;
            }
            return t;
        }
        
    	public TableVals NewTableVals()
        {
            return new TableVals(this);
        }
    
        /// <summary>
        /// Writes the same defaults that CreateNewTable declares, column by column. When there are
        /// no user columns the table has 9 columns, so the loop starts at 9 and does not run.
        /// </summary>
        public override void Clear()
        {
            this._dataRow[0] = 0;
            this._dataRow[1] = string.Empty;
            this._dataRow[2] = string.Empty;
            this._dataRow[3] = string.Empty;
            this._dataRow[4] = 0;
            this._dataRow[5] = string.Empty;
            this._dataRow[6] = string.Empty;
            this._dataRow[7] = Statuss.Unknown;
            this._dataRow[8] = string.Empty;
            for(int i = 9; i < this._dataRow.Table.Columns.Count; i++)
            {
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            }
    	    base.Clear();
        }
        
        /// <summary>
        /// Renders the row state followed by a condition on the current Vals.ID.
        /// </summary>
        public override string ToString()
        {
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.ID , "=", Vals.ID); 
            return string.Format("{0},{1}", base.RowState, where);
        }
    
        public override void Save()
        {    		
            base.Save(DataConnector);
    	    
        }
    
        /// <summary>
        /// Loads with a SqlWhere that has no conditions.
        /// </summary>
        public override bool Load()
        {
            SqlWhere where = new SqlWhere();
            return DataConnector.Load<QueuedForward>(this, where);
        }
        
    	public override bool Load( SqlWhere w)
        {
            return DataConnector.Load<QueuedForward>(this, w );
        }
    
        /// <summary>
        /// Same condition building as the ID constructor, but the connector's success flag is
        /// returned.
        /// </summary>
        public bool Load( Int32? Int32_ID )
        {
            SqlWhere where = new SqlWhere();
            if(Int32_ID.HasValue) where = where.And(Cols.ID, "=", Int32_ID ); 
            return DataConnector.Load<QueuedForward>(this, where);
        }
    
        #endregion
    
        #region Cols
    
        /// <summary>
        /// Static descriptors for the fixed columns. Both dictionary properties build a new
        /// dictionary on each read, keyed by column Name, so changing a returned dictionary does
        /// not affect later reads.
        /// </summary>
        public class Cols
        {
            public static Dictionary <string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary <string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(ID.Name, ID);
                    cols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
                    cols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    cols.Add(Source.Name, Source);
                    cols.Add(Doc_ID.Name, Doc_ID);
                    cols.Add(Current_Batch.Name, Current_Batch);
                    cols.Add(Target_Batch.Name, Target_Batch);
                    cols.Add(Status.Name, Status);
                    cols.Add(Failure_Message.Name, Failure_Message);
                    return cols;
                }
            }
            
            /// <summary>
            /// ID is the only entry, and it is what base classes see through KeyCols.
            /// </summary>
            public static Dictionary <string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary <string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(ID.Name, ID);
                    return cols;
                }
            }
            
            /// <summary>
            /// ID is the only descriptor that passes true in the first of the boolean arguments.
            /// </summary>
            public static BusinessColumn ID = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ID, global::System.Data.SqlDbType.Int, @"ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Num = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_NUM, global::System.Data.SqlDbType.NVarChar, @"Sales_Doc_Num", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Type = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_TYPE, global::System.Data.SqlDbType.NVarChar, @"Sales_Doc_Type", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Source = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SOURCE, global::System.Data.SqlDbType.NVarChar, @"Source", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Doc_ID = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DOC_ID, global::System.Data.SqlDbType.Int, @"Doc_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Current_Batch = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURRENT_BATCH, global::System.Data.SqlDbType.NVarChar, @"Current_Batch", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Target_Batch = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TARGET_BATCH, global::System.Data.SqlDbType.NVarChar, @"Target_Batch", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            /// <summary>
            /// The SQL type is Int while the .NET type is Statuss, matching the enum-typed column
            /// that CreateNewTable creates.
            /// </summary>
            public static BusinessColumn Status = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_STATUS, global::System.Data.SqlDbType.Int, @"Status", typeof(Statuss), 10, 0, 4, false, false, false, false, false, null, true);
            /// <summary>
            /// Passes 100 where the other string columns pass 25 in the same argument position.
            /// </summary>
            public static BusinessColumn Failure_Message = new BusinessColumn(TableName, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_QUEUEDFORWARD, global::MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FAILURE_MESSAGE, global::System.Data.SqlDbType.NVarChar, @"Failure_Message", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
        }
    
        #endregion
    
        #region TableVals
        /// <summary>
        /// Each property reads its cell by position through GetValue, passing the same default that
        /// CreateNewTable and Clear use, and casts the result to the declared type. The indexes
        /// must stay in step with CreateNewTable.
        /// </summary>
        public class TableVals : BusinessObjVals
        {         
            public TableVals(QueuedForward t) : base (t) { }
            
    		// Original Columns
            
            public int ID
            {
                get { return (int) _t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value); }
            }
			
            public string Sales_Doc_Num
            {
                get { return (string) _t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value); }
            }
			
            public string Sales_Doc_Type
            {
                get { return (string) _t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }
			
            public string Source
            {
                get { return (string) _t.GetValue(3, string.Empty, false); }
                set { _t.SetValue(3, value); }
            }
			
            public int Doc_ID
            {
                get { return (int) _t.GetValue(4, 0, false); }
                set { _t.SetValue(4, value); }
            }
			
            public string Current_Batch
            {
                get { return (string) _t.GetValue(5, string.Empty, false); }
                set { _t.SetValue(5, value); }
            }
			
            public string Target_Batch
            {
                get { return (string) _t.GetValue(6, string.Empty, false); }
                set { _t.SetValue(6, value); }
            }
			
            /// <summary>
            /// The stored value is cast to the Statuss enum. Writes pass the enum value through
            /// SetValue unchanged.
            /// </summary>
            public Statuss Status
            {
                get { return (Statuss) _t.GetValue(7, Statuss.Unknown, false); }
                set { _t.SetValue(7, value); }
            }
			
            public string Failure_Message
            {
                get { return (string) _t.GetValue(8, string.Empty, false); }
                set { _t.SetValue(8, value); }
            }
        }
    
        /// <summary>
        /// Getters return the raw cell from DataRow as object without a cast or fallback, so
        /// callers see exactly what is stored. Writes go through SetValue like TableVals. ID has no
        /// property here.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {         
            public TableNullableVals(QueuedForward t): base (t) { }
            
            public object Sales_Doc_Num
            {
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }
			
            public object Sales_Doc_Type
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }
			
            public object Source
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }
			
            public object Doc_ID
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }
			
            public object Current_Batch
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
			
            public object Target_Batch
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }
			
            public object Status
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
			
            public object Failure_Message
            {
                get { return _t.DataRow[8]; }
                set { _t.SetValue(8, value); }
            }
        }
    	#endregion
    }
    /// <summary>
    /// Collection of QueuedForward objects loaded through the shared QueuedForward connector.
    /// </summary>
    public class QueuedForward_List : BusinessObjList<QueuedForward>
    {
    	public QueuedForward_List() : base() {}
    		
    	/// <summary>
    	/// Uses the implicit base constructor, then loads using the same ID condition as the
    	/// single-object class. The loaded count is discarded.
    	/// </summary>
    	public QueuedForward_List( Int32? Int32_ID)
        {
            SqlWhere where = new SqlWhere();
            if(Int32_ID.HasValue) where = where.And(QueuedForward.Cols.ID, "=", Int32_ID ); 
            QueuedForward.DataConnector.Load<QueuedForward>(this, where);
        }
    
        /// <summary>
        /// Delegates to the overridable Load, with the column list left as null.
        /// </summary>
        public QueuedForward_List( SqlWhere w ) : base()
        {        
            Load(w);
        }
    
        public override int Load()
        {
            SqlWhere where = new SqlWhere();
            return QueuedForward.DataConnector.Load<QueuedForward>(this, where);
        }
    
        /// <summary>
        /// Passes the optional column list straight to the connector together with the condition.
        /// </summary>
        public override int Load( SqlWhere w , List<String> columns = null)
        {
            return QueuedForward.DataConnector.Load<QueuedForward>(this, w, columns);
        }
    
        /// <summary>
        /// The handler and invokeProvider are handed to the connector unchanged. When and on which
        /// thread h runs is decided there.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider )
        {
            QueuedForward.DataConnector.LoadAsync<QueuedForward>(this, w, h, invokeProvider );
        }
    
        public int Load(Int32? Int32_ID)
        {
            SqlWhere where = new SqlWhere();
            if(Int32_ID.HasValue) where = where.And(QueuedForward.Cols.ID, "=", Int32_ID ); 
            return QueuedForward.DataConnector.Load<QueuedForward>(this, where);
        }
    
        /// <summary>
        /// Searches only rows already loaded into this list's table, not storage. It returns the
        /// object of the first matching row, or null when nothing matches.
        /// </summary>
        public QueuedForward Find( Int32? Int32_ID )
        {
            SqlWhere where = new SqlWhere();
            if(Int32_ID.HasValue) where = where.And(QueuedForward.Cols.ID, "=", Int32_ID ); 
            // The SqlWhere text is used as a DataTable.Select filter expression here, so it must
            // be valid in that syntax.
            DataRow[] drs = this.DataTable.Select(where.ToString());
            if (drs.Length == 0) return null;
            object o = drs[0] as XDataRow;
            return ((XDataRow)o).BusinessObj as QueuedForward;
    
        }
            
        /// <summary>
        /// Same in-memory search as the ID overload, using the caller's condition as the filter
        /// text.
        /// </summary>
        public QueuedForward Find( SqlWhere w )
        {        
            DataRow[] drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0) return null;
            object o = drs[0] as XDataRow;
            return ((XDataRow)o).BusinessObj as QueuedForward;
        }    
    }
    
    /// <summary>
    /// Binds the generic SQLite connector to the QueuedForward type and table name. New instances
    /// are created by the QueuedForward static constructor and on every global connection change.
    /// </summary>
    public class QueuedForward_SqlLiteConnector : SqlLiteConnector<QueuedForward>
    {	        
    	public QueuedForward_SqlLiteConnector() : base(typeof(QueuedForward), QueuedForward.TableName) 
    	{	 
    	    
    	}
    }
}
