using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	///<summary>
	/// Represents a strongly typed in-memory cache of data.
	///</summary>    
	[Serializable()]
	public class SalesDocumentAudit : BusinessObj
	{
		/// <summary>
		/// Public and mutable, yet Vals and BindingVals both return this same field, so replacing
		/// it changes what both return.
		/// </summary>
		public TableVals _vals;
		private static Dictionary<String, BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;

		/// <summary>
		/// The connector and cached user columns are static, so they are shared by every instance.
		/// </summary>
		static SalesDocumentAudit()
        {
            _dataConnector = new SalesDocumentAudit_SqlLiteConnector(); 
            // After a global connection change both caches are rebuilt. Otherwise user columns
            // from the old database would be kept, and new tables would get stale extra columns.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                //Force a re-cache of the columns
                _userColumns = null;
                _dataConnector = new SalesDocumentAudit_SqlLiteConnector();
            };
        }
        	
		#region CTOR - DEFAULT	
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SalesDocumentAudit() : base(TableName)
		{									
			// Every new object gets its own one-row table, so it has a row to write to before it
			// is ever saved or loaded.
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
						
			// Clear must run after the row is added, because it writes by column index into
			// _dataRow.
			Clear();
			// _vals reads through this object, so it is created only once _dataRow exists.
			_vals = NewTableVals();
			
			OnNew();
		}
		#endregion

		#region CTOR - XDataRow
		/// <summary>
		/// Constructor to create a new instance using a XDataRow. The constructor assumes that the 
		/// XDataRow was verified as containing the right properties.
		/// </summary>
		[Android.Runtime.Preserve()]
		public SalesDocumentAudit(XDataRow dr) : base(TableName)
		{	
			// Wraps an existing row instead of copying it. Setting BusinessObj lets the list Find
			// methods map the row back to this object.
			_tempTable = dr.Table as XDataTable;	
			_dataRow = dr;
			_dataRow.BusinessObj = this;
									
			_vals = NewTableVals();
		}
		#endregion

		#region CTOR - CREATE BY KEY FIELDS
		///<summary>
		/// Constructor to create a new instance using key fields. If the business object is found in the database is 
		/// populated with the correct data and is set to edit mode.
		///</summary>
		public SalesDocumentAudit(Int32? Int32_Audit_ID) : this()
		{
			// With a null id the filter stays empty, so the load is not narrowed to one Audit_ID.
			SqlWhere w = new SqlWhere();
			
			if(Int32_Audit_ID!=null)
			{
				w = w.And(Cols.Audit_ID, "=", Int32_Audit_ID);
			}
			DataConnector.Load<SalesDocumentAudit>(this, w);
		}
		#endregion
		
		///<summary>
		/// Provides access to user defined columns.
		///</summary>
		public static Dictionary<String, BusinessColumn> UserColumns
		{
			get
			{
				// Built lazily from user column metadata, then cached until a connection change
				// clears it.
				if(_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(SalesDocumentAudit));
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
			get
			{
				return _dataConnector;
			}
			set
			{
				_dataConnector = value;
			}
		}
		
		public static string TableName
		{
			get
			{
				return "SalesDocumentAudit";
			}
		}
		
		public TableVals Vals
		{
			get
			{
				return _vals;
			}
		}
		
		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}
		
		///<summary>
		///All columns in the business object.
		///</summary>
		public override Dictionary<String, BusinessColumn> BusinessCols
		{
		     get
			 {
				return Cols.AllColumns;
			 }
		}
		
		///<summary>
		///Key columns in the business object.
		///</summary>
		public override Dictionary<String, BusinessColumn> KeyCols
		{
		     get
			 {
				return Cols.KeyColumns;
			 }
		}

		///<summary>
		///Creates a new data table for this business object that does not includes any custom code.
		///</summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
        
		///<summary>
		///Creates a new data table for this business object but does not include any custom code.
		///</summary>
		public static XDataTable CreateNewTable()
		{
		    // Columns are added in the order their index-based accessors expect: Doc_ID is 0, and
		    // so on through Synced at 9. Reordering them breaks Clear and TableVals.
		    XDataTable dt = new XDataTable("SalesDocumentAudit");
			dt.Columns.Add("Doc_ID", typeof(System.Int32)).DefaultValue = 0;
			dt.Columns.Add("Sales_Doc_Type", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("Sales_Doc_Num", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("Source", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("User_Name", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("Description", typeof(System.String)).DefaultValue = string.Empty;
			// The 1900/1/1 date means "not set". Clear and the Audit_On getter use the same value.
			dt.Columns.Add("Audit_On", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Audit_ID", typeof(System.Int32)).DefaultValue = 0;
			dt.Columns.Add("Sales_Batch", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("Synced", typeof(System.Boolean)).DefaultValue = false;
			// User-defined columns always come after the ten fixed ones, at index 10 and up.
			foreach(UserColumn uc in UserColumns.Values)
			{
				dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			}
			return dt;
		}
		
		///<summary>
		///Creates a new typed value class for this busines object.
		///</summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		
		        
        ///<summary>
        /// Clears the underlying row data.
        ///</summary>
        public override void Clear()
        {
            // Writes by position, so these values depend on the column order set in
            // CreateNewTable.
            _dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = DateTime.Parse("1900/1/1");
			_dataRow[7] = 0;
			_dataRow[8] = string.Empty;
			_dataRow[9] = false;

			// Extra user columns are reset to their own default values, not to a fixed value.
			for(int i = 10; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
        }
		
		///<summary>
		/// Diagnostic string to display in debugger.
		///</summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();			
			// Always identifies the record by Audit_ID, the only key column.
			w = w.And(Cols.Audit_ID, "=", Vals.Audit_ID);

			return string.Format("{0},{1}",RowState, w);
		}
		        
        ///<summary>
		///Convenience method that saves the object to a data table using underlying SqlLiteConnector.
        ///</summary>
		public override void Save()
		{
			Save(DataConnector);			
		}

        ///<summary>
        ///Load a business object from the database using key fields.
        ///</summary>
        public override bool Load()
        {
        	// The filter matches this object's Audit_ID, the only key column.
        	SqlWhere w = new SqlWhere();
        	w = w.And(Cols.Audit_ID, "=", Vals.Audit_ID);
            
			return DataConnector.Load<SalesDocumentAudit>(this, w);
        }
        ///<summary>
        ///Load a business object from the database using the where criteria.
        ///</summary>
        public override bool Load(SqlWhere w)
        {           
			return DataConnector.Load<SalesDocumentAudit>(this, w);
        }

		#region LOAD - WHERE PROPERTIES
		///<summary>
		/// Populates this SalesDocumentAudit business objects from the database using where fields.
		///</summary>
		///<param name="int? Int32_Audit_ID">The business column representing Audit_ID is matched with the value in this field.</param>
		public bool Load(int? Int32_Audit_ID)
		{
			SqlWhere w = new SqlWhere();
			// With a null id the filter is empty rather than matching nothing.
			if(Int32_Audit_ID!=null)
			{
				w = w.And(Cols.Audit_ID, "=", Int32_Audit_ID);
			}
			return DataConnector.Load<SalesDocumentAudit>(this, w);
		}
		#endregion

		///<summary>
		/// Builds the audit description for a captured signature on a document.
		///</summary>
		public static string FormatSignatureAuditDesc(string docNum)
		{
			// Uses the device's local time at the moment of the call. The resource string receives
			// the document number as {0} and the time as {1}.
			return string.Format(ResourceStrings.SignatureAuditDesc, docNum, DateTime.Now);
		}

		///<summary>
		/// The columns in this business object as represented in the database. Contains static meta data
		/// about each column.
		///</summary>
		public class Cols
		{
			public static Dictionary<String, BusinessColumn> AllColumns
			{
				get
				{
					// Builds a new dictionary on each read. Adding a column name twice would throw
					// from Dictionary.Add.
					Dictionary<String, BusinessColumn> all = new Dictionary<String, BusinessColumn>();
					all.Add(Doc_ID.Name, Doc_ID);
					all.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					all.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					all.Add(Source.Name, Source);
					all.Add(User_Name.Name, User_Name);
					all.Add(Description.Name, Description);
					all.Add(Audit_On.Name, Audit_On);
					all.Add(Audit_ID.Name, Audit_ID);
					all.Add(Sales_Batch.Name, Sales_Batch);
					all.Add(Synced.Name, Synced);

					return all;
				}
			}
			
			public static Dictionary<String, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> all = new Dictionary<String, BusinessColumn>();
					// Audit_ID is the only key, and it is the column flagged true in its two
					// key/identity arguments.
					all.Add(Audit_ID.Name, Audit_ID);

					return all;
				}
			}

			///<summary>
			///Property for the Doc_ID column.
			///</summary>
		public static BusinessColumn Doc_ID = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_DOC_ID, SqlDbType.Int, "Doc_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			///<summary>
			///Property for the Sales_Doc_Type column.
			///</summary>
		public static BusinessColumn Sales_Doc_Type = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(String), 0, 0, 6, false, false, false, false, false, null, true);
			///<summary>
			///Property for the Sales_Doc_Num column.
			///</summary>
		public static BusinessColumn Sales_Doc_Num = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.VarChar, "Sales_Doc_Num", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
			///<summary>
			///Property for the Source column.
			///</summary>
		public static BusinessColumn Source = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_SOURCE, SqlDbType.VarChar, "Source", typeof(String), 0, 0, 1, false, false, false, false, false, null, true);
			///<summary>
			///Property for the User_Name column.
			///</summary>
		public static BusinessColumn User_Name = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_USER_NAME, SqlDbType.VarChar, "User_Name", typeof(String), 0, 0, 64, false, false, false, false, false, null, true);
			///<summary>
			///Property for the Description column.
			///</summary>
		public static BusinessColumn Description = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_DESCRIPTION, SqlDbType.VarChar, "Description", typeof(String), 0, 0, 1024, false, false, false, false, false, null, true);
			///<summary>
			///Property for the Audit_On column.
			///</summary>
		public static BusinessColumn Audit_On = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_AUDIT_ON, SqlDbType.DateTime, "Audit_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			///<summary>
			///Property for the Audit_ID column.
			///</summary>
		public static BusinessColumn Audit_ID = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_AUDIT_ID, SqlDbType.Int, "Audit_ID", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);
			///<summary>
			///Property for the Sales_Batch column.
			///</summary>
		public static BusinessColumn Sales_Batch = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_SALES_BATCH, SqlDbType.VarChar, "Sales_Batch", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			///<summary>
			///Property for the Synced column.
			///</summary>
		public static BusinessColumn Synced = new BusinessColumn(TableName, ResourceStrings.TBL_SALESDOCUMENTAUDIT, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
		}
		
		#region Typed Accessor Class
		///<summary>
		///Strongly typed properties for SalesDocumentAudit.
		///</summary>
		public class TableVals : BusinessObjVals
		{

			#region Ctor
			///<summary>
			///Constructor.
			///</summary>
			public TableVals(SalesDocumentAudit t) : base(t){}
			#endregion Ctor
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public Int32 Doc_ID
			{
				get
				{
					// The index and the fallback default must match the column position and the
					// DefaultValue set in CreateNewTable.
					return (Int32)_t.GetValue(0, (object)0, false);
				}
				set
				{
					_t.SetValue(0, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: The doc being viewed
			///</summary>
			public String Sales_Doc_Type
			{
				get
				{
					return (String)_t.GetValue(1, (object)String.Empty, false);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public String Sales_Doc_Num
			{
				get
				{
					return (String)_t.GetValue(2, (object)String.Empty, false);
				}
				set
				{
					_t.SetValue(2, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: Source data Ares/Sales
			///</summary>
			public String Source
			{
				get
				{
					return (String)_t.GetValue(3, (object)String.Empty, false);
				}
				set
				{
					_t.SetValue(3, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public String User_Name
			{
				get
				{
					return (String)_t.GetValue(4, (object)String.Empty, false);
				}
				set
				{
					_t.SetValue(4, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public String Description
			{
				get
				{
					return (String)_t.GetValue(5, (object)String.Empty, false);
				}
				set
				{
					_t.SetValue(5, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public DateTime Audit_On
			{
				get
				{
					return (DateTime)_t.GetValue(6, (object)DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(6, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public Int32 Audit_ID
			{
				get
				{
					return (Int32)_t.GetValue(7, (object)0, false);
				}
				set
				{
					_t.SetValue(7, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public String Sales_Batch
			{
				get
				{
					return (String)_t.GetValue(8, (object)String.Empty, false);
				}
				set
				{
					_t.SetValue(8, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public Boolean Synced
			{
				get
				{
					return (Boolean)_t.GetValue(9, (object)false, false);
				}
				set
				{
					_t.SetValue(9, value);
				}
			}

		}///CLASS: TableVals
		
		///<summary>
		///Strongly typed nullable properties for SalesDocumentAudit.
		///</summary>
		public class TableNullableVals : BusinessObjVals
		{

			/// <summary>
			/// Covers only four of the columns. The getters return the raw row value, which can be
			/// DBNull instead of a typed default.
			/// </summary>
			public TableNullableVals(SalesDocumentAudit t) : base(t){}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public object User_Name
			{
				get
				{
					// Reads the row directly, unlike TableVals, which goes through GetValue with a
					// default.
					return _t.DataRow[4];
				}
				set
				{
					_t.SetValue(4, value);
				}
			}
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public object Description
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
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public object Sales_Batch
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
			///<summary>
			/// Column Name.
			/// Description: 
			///</summary>
			public object Synced
			{
				get
				{
					return _t.DataRow[9];
				}
				set
				{
					_t.SetValue(9, value);
				}
			}

		}///CLASS: TableNullableVals

		#endregion Typed Accessor Class

	}//CLASS: SalesDocumentAudit
	///<summary>
	/// Represents a collection or list of SalesDocumentAudit objects.
	///</summary>
	
	#region LIST CLASS
	public class SalesDocumentAudit_List : BusinessObjList<SalesDocumentAudit>
	{
		#region DEFAULT CTOR
		public SalesDocumentAudit_List()
            : base()
        { }
		#endregion
    
		#region CTOR - WHERE PROPERTIES
		///<summary>
		/// Creates a list of SalesDocumentAudit objects. Uses a SqlWhere object to filter the table returned
		/// from the database.
		///</summary>
		///<param name="nullable Int32_Audit_ID">Holds the Audit_ID value for the query filter.</param>
		public SalesDocumentAudit_List(int? Int32_Audit_ID)
		{
			SqlWhere w = new SqlWhere();
			// With a null id every audit row is loaded.
			if(Int32_Audit_ID!=null)
			{
				w = w.And(SalesDocumentAudit.Cols.Audit_ID, "=", Int32_Audit_ID);
			}
			SalesDocumentAudit.DataConnector.Load<SalesDocumentAudit>(this, w);
		}
		#endregion

		#region CTOR - SQL WHERE CLAUSE
		///<summary>
		/// Creates a list of SalesDocumentAudit objects from the database where the data rows match
		/// the SqlWhere statment.
		///</summary>
		public SalesDocumentAudit_List(SqlWhere w)
		{
			this.Load(w);
		}
		#endregion

		#region LOAD
		///<summary>
		/// Populates this list of SalesDocumentAudit business objects from the database.
		///</summary>
        public override int Load()
        {
        	SqlWhere w = new SqlWhere();
            
			return SalesDocumentAudit.DataConnector.Load<SalesDocumentAudit>(this, w);
        }
		#endregion

		#region LOAD - SQL QUERY 
		///<summary>
		/// Populates this SalesDocumentAudit business objects from the database using a SqlWhere object.
		///</summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {        
			return SalesDocumentAudit.DataConnector.Load<SalesDocumentAudit>(this, w, columns);
        }
		#endregion
		
		#region LOAD - SQL QUERY ASYNC
		///<summary>
		/// Populates this SalesDocumentAudit business objects from the database using a SqlWhere object. The operation
		/// runs on the background thread and calls the LoadAsyncCompleteHandler callback when the load operation
		/// is completed or has an error.
		///</summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {        
			SalesDocumentAudit.DataConnector.LoadAsync<SalesDocumentAudit>(this, w, h, invokeProvider);
        }
		#endregion
		
		#region LOAD - WHERE PROPERTIES
		///<summary>
		/// Populates this SalesDocumentAudit business objects from the database using where fields.
		///</summary>
		///<param name="nullable Int32_Audit_ID">The business column representing Audit_ID is matched with the value in this field.</param>
		public int Load(int? Int32_Audit_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Audit_ID!=null)
			{
				w = w.And(SalesDocumentAudit.Cols.Audit_ID, "=", Int32_Audit_ID);
			}
			return SalesDocumentAudit.DataConnector.Load<SalesDocumentAudit>(this, w);
		}
		#endregion

		#region FIND - WHERE PROPERTIES
		///<summary>
		/// Finds the first matching row based on the where fields.
		///</summary>
		///<param name="int? Int32_Audit_ID">The business column representing Audit_ID is matched with the value in this field.</param>
        public SalesDocumentAudit Find(int? Int32_Audit_ID)
        {
			SqlWhere w = new SqlWhere();
			if(Int32_Audit_ID!=null)
			{
				w = w.And(SalesDocumentAudit.Cols.Audit_ID, "=", Int32_Audit_ID);
			}                              
			// Only rows already loaded into this list are searched, not the database.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if(rows.Length == 0)
			{
				return null;
			}
            else
            {
            	// Returns null when nothing matches or when the first row carries no
            	// SalesDocumentAudit object.
            	return (rows[0] as XDataRow).BusinessObj as SalesDocumentAudit;
            }
        }
		#endregion
		
		#region FIND - SQL QUERY
		///<summary>
		/// Finds the first matching row in this lists table using a SqlWhere object.
		///</summary>
		///<param name="SqlWhere w">A SqlWhere object to use as a query filter.</param>
        public SalesDocumentAudit Find(SqlWhere w)
        {
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if(rows.Length == 0)
			{
				return null;
			}
            else
            {
            	return (rows[0] as XDataRow).BusinessObj as SalesDocumentAudit;
            }
        }
		#endregion
	}
	#endregion

	///<summary>
	/// Class used to connect the SalesDocumentAudit business object to SqlLite tables.
	///</summary>
    public class SalesDocumentAudit_SqlLiteConnector : SqlLiteConnector<SalesDocumentAudit>
    {
        /// <summary>
        /// Binds SalesDocumentAudit to the local table named "SalesDocumentAudit". This must match
        /// TableName.
        /// </summary>
        public SalesDocumentAudit_SqlLiteConnector() : base(typeof(SalesDocumentAudit), "SalesDocumentAudit")
        {
         
        }
    }
	
}//Namespace
