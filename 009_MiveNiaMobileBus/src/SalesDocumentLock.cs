using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using ResourceName = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	///	Business object for the SalesDocumentLock table.  A lock is identified by the sales document type
	///	and the sales document number.
	/// </summary>
	[Serializable]
	public class SalesDocumentLock : BusinessObj
	{
		/// <summary>
		/// This holds the cached user columns. It is filled lazily by UserColumns and set to null
		/// whenever the global connection changes.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;

		public TableVals _vals;

		/// <summary> 
		/// Static member constructor.
		/// </summary>
		static SalesDocumentLock()
		{
			// The connector must exist before any instance loads, because the key-based
			// constructor calls Load right after the base setup.
			_dataConnector = new SalesDocumentLock_SqlLiteConnector();

			#region Ares Configuration Calls
			// A global connection change drops the cached user columns and builds a new connector,
			// so the next table creation looks up user columns again and later loads and saves go
			// through the new connection.
			DataConnection.GlobalConnectionChanged += new EventHandler((sender, e) =>
			{
				_userColumns = null;;
				_dataConnector = new SalesDocumentLock_SqlLiteConnector();
			});
			#endregion
		}

		/// <summary>
		/// No parameter Constructor.
		/// </summary> 
		public SalesDocumentLock()
            : base( "SalesDocumentLock" )
		{
			// The instance gets its own one-row table, so the positional writes in Clear and the
			// getters in TableVals always have a row to work on.
			var dt = _tempTable = CreateNewTable();
			_dataRow = dt.NewRow();
			dt.Rows.Add( _dataRow );
			// Clear must run after the row is added to the table, because it reads column defaults
			// through _dataRow.Table.
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

        /// <summary>
        /// Constructor for Cursor usage.  This constructor does not access the database.
        /// </summary>
        [global::Android.Runtime.PreserveAttribute]
        public SalesDocumentLock( XDataRow dr )
            : base( "SalesDocumentLock" )
	    {
            // The row comes from a table that is already filled, so nothing is cleared or loaded
            // here. The row keeps whatever values the cursor supplied.
            _tempTable = dr.Table as XDataTable;
	        _dataRow = dr;
	        // Linking the row back to this object is what lets Find on the list turn a selected
	        // row into a SalesDocumentLock.
	        _dataRow.BusinessObj = this;
			_vals = NewTableVals();
	    } 
		
		/// <summary>
		/// Constructor for a non-unique approach to ensure the primary key has a value controlled by the developer
		/// </summary> 
		public SalesDocumentLock( String String_Sales_Doc_Type, String String_Sales_Doc_Num )
			:this()
		{
			// A null argument adds no condition for that key column. With both arguments null, the
			// load runs with an empty where clause instead of a key match.
			var w = new SqlWhere();
			if( String_Sales_Doc_Type != null )
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
			if( String_Sales_Doc_Num != null )
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num );
			// This constructor always tries the load. If no row matches, the object keeps the
			// default values set by the parameterless constructor.
			DataConnector.Load<SalesDocumentLock>( this, w, null );
		}
		
		/// <summary> 
		/// Defaults to all discovered user columns for this object  
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if( _userColumns == null )
				{
				    // User columns are found once per connection and reused. The column order of
				    // every table created afterwards depends on this result.
				    _userColumns = BusinessObj.GetUserColumns( typeof (SalesDocumentLock));
				}
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		/// <summary>
		/// The connector used to load and save this table.  It is recreated whenever the global connection changes.
		/// </summary>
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

		/// <summary>
		/// If needed this static method returns the table's string name.
		/// </summary>
		public static string TableName
		{
			get
			{
				return "SalesDocumentLock";
			}
		}

		/// <summary>
		/// This property is an abbreviation for the databinding.  Also called a shortcut, since all columns can 
		/// be referenced through the Vals property.
		/// </summary>
		public TableVals Vals
		{
			get
			{				
				return _vals;
			}
		}

		/// <summary>
		/// Base class has a reference to the table's BusinessObjVals.  
		/// This override exposes the class created TableVals to the rest of the
        /// business object class.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}

		/// <summary>
		/// Required for object and list save to know what columns exist and are serialized to db from the object.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return Cols.AllColumns;
			}
		}

		/// <summary>
		/// Required for save to know what coluns to use in the primary key for save object instance.
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return Cols.KeyColumns;
			}
		}
		
		/// <summary>
		/// Standard method on the class to create a new data table.
		/// </summary>
		/// <returns></returns>
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Class method for creating a new data table
		/// </summary>
		/// <returns></returns>
		public static XDataTable CreateNewTable()
		{
			XDataTable table = new XDataTable( "SalesDocumentLock" );
			// The order of these nine columns sets the positional indexes 0 to 8 used by Clear,
			// TableVals and TableNullableVals. Inserting or reordering a column here shifts every
			// one of them.
			table.Columns.Add("Doc_ID", typeof(Int32)).DefaultValue = (Int32)0;
			table.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Sales_Batch", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Row_ID", typeof(Int32)).DefaultValue = (Int32)0;
			table.Columns.Add("Session_ID", typeof(Int32)).DefaultValue = (Int32)0;
			table.Columns.Add("User_Name", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Is_Locked", typeof(bool)).DefaultValue = false;
			table.Columns.Add("Lock_Info", typeof(string)).DefaultValue = string.Empty;
            // User columns are added after the nine fixed columns, so they always start at index
            // 9.
            foreach( UserColumn columnKeyValue in UserColumns.Values )
            {
                    BusinessColumn busCol = columnKeyValue;
                    table.Columns.Add( busCol.Name, busCol.ColumnType ).DefaultValue = busCol.DefaultValue;
            }
			return table;
		}

		/// <summary>
		/// Method creates an intialized and properly linked TableVals object associated a data row.
		/// </summary>
		/// <returns>newly initialized TableVals</returns>
		public TableVals NewTableVals()
		{
			return new TableVals( this );
		}
		
		/// <summary>
		/// Sets all columns, including user columns, back to their default values.
		/// </summary>
		public override void Clear()
		{
			// The index-based writes must match the column order in CreateNewTable. The values
			// repeat the defaults set there.
			_dataRow[0] = (Int32)0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = (Int32)0;
			_dataRow[5] = (Int32)0;
			_dataRow[6] = string.Empty;
			_dataRow[7] = false;
			_dataRow[8] = string.Empty;
			// User columns have no fixed default here, so each one is reset to the DefaultValue it
			// was created with.
			for( int i = 9; i < _dataRow.Table.Columns.Count; i++ )
			{
                   _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			// The base clear runs only after every column holds its default.
			base.Clear();
		}
		
		/// <summary>
		/// Method creates an identifier from the row state and the primary keys in the data row.  
		/// </summary>
		/// <returns>string rowstate,where clause of the primary keys</returns>
		public override string ToString()
		{
			// Only the two key columns go into the identifier, so two locks for the same document
			// type and number give the same text apart from the row state.
			SqlWhere w = new SqlWhere();
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			// The result is the row state, then a comma, then the key where clause, for example
			// "Added," followed by the where text.
			return string.Format("{0},{1}", RowState, w );
		}
		
		/// <summary>
		/// Public method tells bus object to save, the bus object provides all implementation of the save operation.
		/// </summary>
		public override void Save()
		{
			Save( DataConnector );
		}

		/// <summary>
		/// Public method tells bus object to load from default WHERE clause.
		/// </summary>
		/// <returns>if bus object loaded TRUE, else FALSE</returns>
		public override bool Load()
		{
			// An empty where clause puts no key condition on the load. Which row ends up in this
			// object is left to the connector.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<SalesDocumentLock>( this, w, null );
		}

		/// <summary>
		/// Public method tells bus object to load using specified internal where clause.
		/// </summary>
		/// <param name="w"></param>
		/// <returns>if bus object loaded TRUE, else FALSE</returns>
		public override bool Load( SqlWhere w )
		{
			return DataConnector.Load<SalesDocumentLock>( this, w, null );
		}

		/// <summary>
		/// Public method for executing load based on the specified primary keys.
		/// </summary>
		/// <returns>if bus object loaded TRUE, else FALSE</returns>
		public bool Load( String String_Sales_Doc_Type, String String_Sales_Doc_Num)
		{
			var w = new SqlWhere();
			if( String_Sales_Doc_Type != null )
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
			if( String_Sales_Doc_Num != null )
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num );
			return DataConnector.Load<SalesDocumentLock>( this, w, null );
		}

		/// <summary>
		/// This is the member that allows people to reference column names by passing a reference 
		/// to an instance of Table:Col Table.Cols.Col
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// A new dictionary is built on every read, so callers can change the result without
			/// affecting other callers. The keys are the column names, and adding the same name
			/// twice would throw.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> temp = new Dictionary<string, BusinessColumn>();
					temp.Add( Doc_ID.Name, Doc_ID );
					temp.Add( Sales_Doc_Type.Name, Sales_Doc_Type );
					temp.Add( Sales_Doc_Num.Name, Sales_Doc_Num );
					temp.Add( Sales_Batch.Name, Sales_Batch );
					temp.Add( Row_ID.Name, Row_ID );
					temp.Add( Session_ID.Name, Session_ID );
					temp.Add( User_Name.Name, User_Name );
					temp.Add( Is_Locked.Name, Is_Locked );
					temp.Add( Lock_Info.Name, Lock_Info );
					return temp;
				}
			}

			/// <summary>
			/// The lock is keyed on Sales_Doc_Type plus Sales_Doc_Num. Doc_ID is not part of the
			/// key even though it is the first column.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> temp = new Dictionary<string, BusinessColumn>();
					temp.Add( Sales_Doc_Type.Name, Sales_Doc_Type );
					temp.Add( Sales_Doc_Num.Name, Sales_Doc_Num );
					return temp;
				}
			}

			public static BusinessColumn Doc_ID = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_DOC_ID, SqlDbType.Int, "Doc_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true );
			/// <summary>
			/// The key columns are the only ones created with true in this flag position. The other
			/// values give the widths used for the table, 16 for the type and 21 for the number.
			/// </summary>
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 16, true, false, false, false, false, null, true );
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_SALES_DOC_NUM, SqlDbType.VarChar, "Sales_Doc_Num", typeof(string), 0, 0, 21, true, false, false, false, false, null, true );
			public static BusinessColumn Sales_Batch = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_SALES_BATCH, SqlDbType.VarChar, "Sales_Batch", typeof(string), 0, 0, 25, false, false, false, false, false, null, true );
			public static BusinessColumn Row_ID = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_ROW_ID, SqlDbType.Int, "Row_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true );
			public static BusinessColumn Session_ID = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_SESSION_ID, SqlDbType.Int, "Session_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true );
			public static BusinessColumn User_Name = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_USER_NAME, SqlDbType.VarChar, "User_Name", typeof(string), 0, 0, 25, false, false, false, false, false, null, true );
			public static BusinessColumn Is_Locked = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_IS_LOCKED, SqlDbType.Bit, "Is_Locked", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true );
			public static BusinessColumn Lock_Info = new BusinessColumn( "SalesDocumentLock", ResourceName.TBL_SALESDOCUMENTLOCK, ResourceName.COL_LOCK_INFO, SqlDbType.VarChar, "Lock_Info", typeof(string), 0, 0, 25, false, false, false, false, false, null, true );
		}
		
		/// <summary>
		/// This object gives the way of setting and getting business object column values with a custom object
		/// using default values if a null value is found in the data source.
		/// You can set the object values of this object which will set the underlying data row.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals( SalesDocumentLock t ) : base( t )
			{}

			public Int32 Doc_ID
			{
				 // The index passed here is the column position from CreateNewTable, and the
				 // second argument is the value returned when the stored value is null.
				 get{ return (Int32)_t.GetValue( 0, 0, false ); }
				 set{ _t.SetValue( 0, value ); }
			}
			public string Sales_Doc_Type
			{
				 get{ return (string)_t.GetValue( 1, string.Empty, false ); }
				 set{ _t.SetValue( 1, value ); }
			}
			public string Sales_Doc_Num
			{
				 get{ return (string)_t.GetValue( 2, string.Empty, false ); }
				 set{ _t.SetValue( 2, value ); }
			}
			public string Sales_Batch
			{
				 get{ return (string)_t.GetValue( 3, string.Empty, false ); }
				 set{ _t.SetValue( 3, value ); }
			}
			public Int32 Row_ID
			{
				 get{ return (Int32)_t.GetValue( 4, 0, false ); }
				 set{ _t.SetValue( 4, value ); }
			}
			public Int32 Session_ID
			{
				 get{ return (Int32)_t.GetValue( 5, 0, false ); }
				 set{ _t.SetValue( 5, value ); }
			}
			public string User_Name
			{
				 get{ return (string)_t.GetValue( 6, string.Empty, false ); }
				 set{ _t.SetValue( 6, value ); }
			}
			public bool Is_Locked
			{
				 get{ return (bool)_t.GetValue( 7, false, false ); }
				 set{ _t.SetValue( 7, value ); }
			}
			public string Lock_Info
			{
				 get{ return (string)_t.GetValue( 8, string.Empty, false ); }
				 set{ _t.SetValue( 8, value ); }
			}
		}
			
		/// <summary>
		/// This object gives the way of setting and getting business object column value as objects.
		/// This can set null values, it will set any type of object as the value to db, it is best to make sure your
		/// types match up.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// These accessors take and return raw objects, so any value type can be written.
			/// Matching the column type is up to the caller.
			/// </summary>
			public TableNullableVals( SalesDocumentLock t ) : base( t )
			{}

			public object Doc_ID
			{
				 // The getters read the raw row value, so a database null comes back as DBNull
				 // rather than as the default used by TableVals.
				 get{ return _t.DataRow[0]; }
				 set{ _t.SetValue( 0, value ); }
			}
			public object Row_ID
			{
				 get{ return _t.DataRow[4]; }
				 set{ _t.SetValue( 4, value ); }
			}
			public object Session_ID
			{
				 get{ return _t.DataRow[5]; }
				 set{ _t.SetValue( 5, value ); }
			}
			public object User_Name
			{
				 get{ return _t.DataRow[6]; }
				 set{ _t.SetValue( 6, value ); }
			}
			public object Is_Locked
			{
				 get{ return _t.DataRow[7]; }
				 set{ _t.SetValue( 7, value ); }
			}
			public object Lock_Info
			{
				 get{ return _t.DataRow[8]; }
				 set{ _t.SetValue( 8, value ); }
			}
		}
	}
	
	/// <summary>
	///	List of SalesDocumentLock business objects.
	/// </summary>
	public class SalesDocumentLock_List : BusinessObjList<SalesDocumentLock>
	{
				
		/// <summary>
		/// No parameter Constructor.
		/// </summary> 
		public SalesDocumentLock_List() {}
		
		/// <summary>
		/// Constructor for a non-unique approach to ensure the primary key has a value controlled by the developer
		/// </summary> 
		public SalesDocumentLock_List( String String_Sales_Doc_Type, String String_Sales_Doc_Num)
		{
			// As with the single-object constructor, a null argument leaves its column out of the
			// where clause.
			var w = new SqlWhere();
			if( String_Sales_Doc_Type != null )
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
			if( String_Sales_Doc_Num != null )
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num );
			SalesDocumentLock.DataConnector.Load<SalesDocumentLock>( this, w );
		}
		
		/// <summary>
		/// Constructor that initializes the table to load just the rows specified by the where parameter.
		/// </summary>
		/// <param name="w">The constructed SqlWhere indicating what rows to load</param>
		public SalesDocumentLock_List( SqlWhere w )
		{
			// This goes through the overridable Load, so a subclass override is used for the
			// initial load.
			Load( w, null );
		}
		
		/// <summary>
		/// Public method is used to load a list of objects of type SalesDocumentLock (SalesDocumentLock_List) 
		/// </summary>
		/// <returns>int of rows affected</returns>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return SalesDocumentLock.DataConnector.Load<SalesDocumentLock>( this, w );
		}
		
		/// <summary>
		/// Public method is used to load a list of objects of type SalesDocumentLock (SalesDocumentLock_List),
		/// uses the columns property to load only the columns you wanted, 
		/// reducing data access sending only the columns you need
		/// </summary>
		/// <param name="w">The SqlWhere to specify the rows to load</param>
		/// <param name="columns">The columns to load db side</param>
		/// <returns>int of rows affected</returns>
		public override int Load( SqlWhere w, List<string> columns = null )
		{
			return SalesDocumentLock.DataConnector.Load<SalesDocumentLock>( this, w, columns );
		}
		
		/// <summary>
		/// Public method is used to load a list of objects of type SalesDocumentLock (SalesDocumentLock_List asynchronously), 
		/// this will fork execution to a background thread and then call the callback specified when complete.
		/// </summary>
		/// <param name="w">The SqlWhere to specify the rows to load</param>
		/// <param name="h">The callback handler</param>
		/// <param name="invokeProvider">Object passed on to the connector for invoking the callback</param>
		public void LoadAsync( SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider ) 
		{
			// The list is filled on a background thread. The handler h is invoked through
			// invokeProvider when loading finishes, so the list should not be read before then.
			SalesDocumentLock.DataConnector.LoadAsync<SalesDocumentLock>( this, w, h, invokeProvider );
		}
		
		/// <summary>
		/// Public method for executing load based on the specified primary keys.
		/// </summary>
		/// <returns>int of rows affected</returns>
		public int Load( String String_Sales_Doc_Type, String String_Sales_Doc_Num )
		{
			var w = new SqlWhere();
			if( String_Sales_Doc_Type != null )
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
			if( String_Sales_Doc_Num != null )
			w = w.And( SalesDocumentLock.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num );
			return SalesDocumentLock.DataConnector.Load<SalesDocumentLock>( this, w );
		}

		/// <summary> 
		/// Find() will search the current bus object list, not all of the records in the db.
		/// Searches on the given primary key values; a null value is left out of the search.
		/// </summary>
		/// <returns>SalesDocumentLock or null</returns>
		public SalesDocumentLock Find( String String_Sales_Doc_Type, String String_Sales_Doc_Num )
		{
			var w = new SqlWhere();
			if( String_Sales_Doc_Type != null )
				w = w.And( SalesDocumentLock.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
			if( String_Sales_Doc_Num != null )
				w = w.And( SalesDocumentLock.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num );
			// The search runs against the rows already in the list's DataTable. It does not query
			// the database.
			var rows = DataTable.Select( w.ToString() );
			if( rows.Length == 0 ) return null;
			// The first matching row is returned. The cast works only for rows whose BusinessObj
			// was set to a SalesDocumentLock, as the cursor constructor does.
			return (rows[ 0 ] as XDataRow).BusinessObj as SalesDocumentLock;
		}

		/// <summary> 
		/// Find() for non-unque param usage, enables you to search on more than one column
		/// Allows for an internal where clause to search a list of SalesDocumentLock 
		/// </summary>
		/// <returns>First row found or null</returns>
		public SalesDocumentLock Find( SqlWhere w )
		{
			// The where clause is turned into a DataTable filter expression, so it may only use
			// syntax that DataTable.Select accepts.
			var rows = DataTable.Select( w.ToString() );
			if( rows.Length == 0 ) return null;
			return (rows[ 0 ] as XDataRow).BusinessObj as SalesDocumentLock;
		}
	}
	
	public class SalesDocumentLock_SqlLiteConnector : SqlLiteConnector<SalesDocumentLock>
	{
		/// <summary>
		/// The table name given here must match TableName and the name used in CreateNewTable.
		/// </summary>
		public SalesDocumentLock_SqlLiteConnector() : base( typeof( SalesDocumentLock ), "SalesDocumentLock" ) { }
	}
}
