using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Business Layer Class for TaxCode
	/// </summary>
	[Serializable]
	public class TaxCode : BusinessObj
	{
		#region UserColumns
		private static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// Static UserColumns awareness.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			// Built on first read and cached; a connection change sets the cache back to null so
			// the next read rebuilds it for the new database.
			get
			{
				if (_userColumns==null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(TaxCode));
				return _userColumns;
			}
			set
			{
				_userColumns=value;
			}
		}
		#endregion 
		#region Static Initialization
		private static DataConnector _dataConnector;
	    /// <summary>
	    /// The connector and the user column cache are both replaced whenever the global connection
	    /// changes, so code that holds the old DataConnector instance keeps talking to the previous
	    /// connection.
	    /// </summary>
	    static TaxCode()
		{
			_dataConnector=new TaxCode_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged+=delegate{_userColumns=null;_dataConnector = new TaxCode_SqlLiteConnector();};
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// The new row is added to a private table before Clear runs, because Clear writes through
		/// _dataRow and reads the table's column defaults for user columns.
		/// </summary>
		public TaxCode() : base("TaxCode")
		{
            XDataTable table = _tempTable = CreateNewTable();
            _dataRow = table.NewRow();
            table.Rows.Add(_dataRow);
			Clear();
            // Vals is created after Clear, and OnNew is raised only once the row is populated and
            // the accessors exist.
            _vals = NewTableVals();
			OnNew();
		}

        /// <summary>
        /// Wraps an existing row without clearing it or raising OnNew; the row is linked back to
        /// this object so list Find can recover it from a Select result.
        /// </summary>
        [Android.Runtime.Preserve]
        public TaxCode(XDataRow dr) : base("TaxCode")
		{
			_tempTable=dr.Table as XDataTable;
			_dataRow=dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
		}

		/// <summary>
		/// Only loads on the Primary Key fields
		/// Part of DataConnector Connection Implementation
		/// This stand-alone constructor will not fire any events
		/// when called.
		/// </summary>
		public TaxCode(string String_Tax_Code) : this()
		{
			// A null code adds no condition, so the where clause is empty and the load is not
			// limited to one key.
			SqlWhere w = new SqlWhere();
			if (String_Tax_Code != null)
				w = w.And(Cols.Tax_Code, "=", String_Tax_Code);
			DataConnector.Load<TaxCode>(this, w, null);
		}
		#endregion

		#region Convenience Table Stuff

		/// <summary>
		/// BusinessCol table and column name
		/// </summary>
		public static string TableName
		{
			get { return "TaxCode"; }
		}
		public class Cols
		{
			/// <summary>
			/// A new dictionary is built on each read, so changes made to it by callers are not
			/// kept.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var retVal = new Dictionary<string, BusinessColumn>();
					retVal.Add(Cols.Tax_Code.Name,Cols.Tax_Code);					
					retVal.Add(Cols.Description.Name,Cols.Description);					
					retVal.Add(Cols.Taxable.Name,Cols.Taxable);					
					retVal.Add(Cols.Inactive.Name,Cols.Inactive);					
					return retVal;
				}
			}
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var retVal = new Dictionary<string, BusinessColumn>();
					retVal.Add(Cols.Tax_Code.Name,Cols.Tax_Code);					
					return retVal;
				}
			}
            /// <summary>
            /// Column order here must match the positional indexes used by TableVals, Clear and
            /// CreateNewTable: Tax_Code is 0, Description 1, Taxable 2, Inactive 3.
            /// </summary>
            public static BusinessColumn Tax_Code = new BusinessColumn("TaxCode", ResourceStrings.TBL_TAXCODE, ResourceStrings.COL_TAX_CODE, SqlDbType.NVarChar, "Tax_Code", typeof(string), 0,0,50, true, false, false, false, false, null, true);
            public static BusinessColumn Description = new BusinessColumn("TaxCode", ResourceStrings.TBL_TAXCODE, ResourceStrings.COL_DESCRIPTION, SqlDbType.NVarChar, "Description", typeof(string), 0,0,255, false, false, false, false, false, null, true);
            public static BusinessColumn Taxable = new BusinessColumn("TaxCode", ResourceStrings.TBL_TAXCODE, ResourceStrings.COL_TAXABLE, SqlDbType.Bit, "Taxable", typeof(bool), 0,0,1, false, false, false, false, false, null, true);
            public static BusinessColumn Inactive = new BusinessColumn("TaxCode", ResourceStrings.TBL_TAXCODE, ResourceStrings.COL_INACTIVE, SqlDbType.Bit, "Inactive", typeof(bool), 0,0,1, false, false, false, false, false, null, true);
  	    }
		#endregion

		#region Table Val Accessors
		public TableVals _vals;
		public TableVals Vals { get { return _vals; } }
		public class TableVals : BusinessObjVals
		{
			public TableVals(TaxCode t): base(t) {}
			public string Tax_Code
			{
				// Index 0 is Tax_Code; the value passed as the second argument is returned when
				// the stored value is missing, so the getter gives an empty string rather than
				// null.
				get { return (string)_t.GetValue(0, (object)string.Empty); }
				set { _t.SetValue(0, value); }
			}
			public string Description
			{
				get { return (string)_t.GetValue(1, (object)string.Empty); }
				set { _t.SetValue(1, value); }
			}
			public bool Taxable
			{
				get { return (bool)_t.GetValue(2, false); }
				set { _t.SetValue(2, value); }
			}
			public bool Inactive
			{
				get { return (bool)_t.GetValue(3, false); }
				set { _t.SetValue(3, value); }
			}
		}
		/// <summary>
		/// Gives raw row values without casting, so a DBNull value can be read and written;
		/// Tax_Code is left out because it is a key column.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(TaxCode t): base(t){}
			public object Description
			{
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
			public object Taxable
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			public object Inactive
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}
		}
		/// <summary>
		/// Wraps DataRow indexer to allow direct column access.
		/// </summary>
		public override BusinessObjVals BindingVals { get { return _vals; } }
		
		// virtual Implementations
		/// <summary>
		/// Declared as Virtual 
		/// Part of the BuisinessObj Implementation
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }
		/// <summary>
		/// Declared as Virtual 
		/// Part of the BuisinessObj Implementation
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }
		#endregion

		#region Overrides
	        public override XDataTable NewTable() { return CreateNewTable(); }
		public static XDataTable CreateNewTable()
        {
			var TaxCode = new XDataTable("TaxCode");
			// The four fixed columns come first so that user columns always start at index 4.
			TaxCode.Columns.Add("Tax_Code", typeof(string)).DefaultValue = string.Empty;
			TaxCode.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
			TaxCode.Columns.Add("Taxable", typeof(bool)).DefaultValue = false;
			TaxCode.Columns.Add("Inactive", typeof(bool)).DefaultValue = false;
            // User columns are appended in dictionary order with their own defaults; after a
            // connection change the cache is rebuilt, so a later table may get a different set of
            // columns.
            foreach (var col in UserColumns.Values)
                TaxCode.Columns.Add(col.Name, col.ColumnType).DefaultValue=col.DefaultValue;
			return TaxCode;
		}
		public TableVals NewTableVals() { return new TableVals(this); }
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = false;
			_dataRow[3] = false;
			// User columns start at 4 and are set back to the defaults of the table column,
			// whatever their number.
			for (int i = 4;i<_dataRow.Table.Columns.Count;i++) _dataRow[i]=_dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}

		public override string ToString()
		{
			// Gives the row state followed by the key condition, so a record can be told apart in
			// logs by its key.
			var w = new SqlWhere();
			w = w.And(Cols.Tax_Code, "=", Vals.Tax_Code);
			return string.Format("{0},{1}", RowState, w);
		}

		#endregion

		#region Connectors
		/// <summary>
		/// Part of the DataConnector Implementation
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}
		public override bool Load()
		{
			// Reloads the row that matches the key held in this object.
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Tax_Code, "=", Vals.Tax_Code);
			return DataConnector.Load<TaxCode>(this, w, null);
		}
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<TaxCode>(this, w, null);
		}
		/// <summary>
		/// loads on Primary Key combo
		/// there maybe other keys available as well
		/// </summary>
		public bool Load(string String_Tax_Code)
		{
			SqlWhere w = new SqlWhere();
			// A null argument drops the key condition entirely instead of matching null.
			if (String_Tax_Code != null) w = w.And(Cols.Tax_Code, "=", String_Tax_Code);
			return DataConnector.Load<TaxCode>(this, w, null);
		}
		#endregion

	}
	
	public class TaxCode_List : BusinessObjList<TaxCode>
	{
        public TaxCode_List() { }
	    
        
        /// <summary>
        /// This class provides some methods to load static, SQL generated lists of this BusinessObj
        /// Really does not need to be called directly, the object lists can be loaded and find
        /// methods are used by the DataConnectors and Relations to load and interact with 
        /// the objects
        /// </summary>
        /// <param name="String_Tax_Code"></param>
		public TaxCode_List(string String_Tax_Code)
		{
			SqlWhere w = new SqlWhere();
			// A null code loads every tax code, since no condition is added.
			if (String_Tax_Code != null) w = w.And(TaxCode.Cols.Tax_Code, "=", String_Tax_Code);
			TaxCode.DataConnector.Load(this, w);				
		}
	    
        /// <summary>
        /// This class provides some methods to load static, SQL generated lists of this BusinessObj
        /// Really does not need to be called directly, the object lists can be loaded and find
        /// methods are used by the DataConnectors and Relations to load and interact with 
        /// the objects
        /// </summary>
        /// <param name="w"></param>
        public TaxCode_List(SqlWhere w)
		{
			Load(w);
		}
        
        /// <summary>
        /// Loads all the objects of this type
        /// </summary>
        /// <returns>The number of records loaded</returns>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return TaxCode.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Limit by some where criteria. 
		/// </summary>
		/// <param name="w"></param>
		/// <returns>The number of records loaded</returns>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return TaxCode.DataConnector.Load(this, w, columns);
		}


		/// <summary>
		/// Limit by some where criteria. Utilizes a background thread and invokes complete on UI Thread.
		/// </summary>
		/// <param name="w">SqlWhere criteria to use</param>
		/// <param name="h">The handler to invoke when loading is complete.</param>
		/// <param name="invokeProvider">The type of object that should be used to invoke the complete event, normally the form or user control that was associated with the operation. <see cref="BusinessObj"/>. If null, then the event will be fired on the background thread.</param>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
            // If invokeProvider is null, the handler runs on the background thread, so it must not
            // touch the UI directly.
            TaxCode.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
        
        /// <summary>
        /// Loads a limited list by primary key
        /// </summary>
        /// <param name="String_Tax_Code"></param>
        /// <returns></returns>
		public int Load(string String_Tax_Code)
		{
			SqlWhere w = new SqlWhere();
			if (String_Tax_Code != null) w = w.And(TaxCode.Cols.Tax_Code, "=", String_Tax_Code);
			return TaxCode.DataConnector.Load(this, w);				
		}
		

		// override for List find with unique index
		public TaxCode Find(string String_Tax_Code)
		{
			SqlWhere w = new SqlWhere();
			if (String_Tax_Code != null) w = w.And(TaxCode.Cols.Tax_Code, "=", String_Tax_Code);
			// Filters only rows already in memory and does not query the database; the where text
			// must be valid DataTable.Select syntax.
			DataRow[] dra = DataTable.Select(w.ToString());
			// Returns the first match or null, which relies on Tax_Code being unique in the loaded
			// list.
			if (dra.Length==0) return null;
			else return (dra[0] as XDataRow).BusinessObj as TaxCode;
		}
		/// <summary>
		/// limits a currently loaded list, does not cause a trip to server
		/// </summary>
		public TaxCode Find(SqlWhere w)
		{
			DataRow[] dra = DataTable.Select(w.ToString());
			if (dra.Length==0) return null;
			else return (dra[0] as XDataRow).BusinessObj as TaxCode;
		}
	}
    
    public class TaxCode_SqlLiteConnector: SqlLiteConnector<TaxCode>
    {
        public TaxCode_SqlLiteConnector():base(typeof(TaxCode), TaxCode.TableName)
        {
            
        }
    }
	
}
