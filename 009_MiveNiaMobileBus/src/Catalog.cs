using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using Android.Runtime;
using System.ComponentModel;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// A catalog record keyed by a single integer, Catalog_ID.
	/// </summary>
	[Serializable]
	public class Catalog : BusinessObj
	{


		#region LocalVars
		private static Dictionary< string, BusinessColumn > _userColumns = null;
		public TableVals _vals;
		/// <summary>
		/// This is shared by every Catalog and rebuilt when the connection changes.
		/// </summary>
		private static DataConnector _dataConnector = new Catalog_SqlLiteConnector();
		#endregion

		#region Constructors

		static Catalog()
		{
			// When the connection changes, the cached user columns and the connector are
			// refreshed, so new tables pick up that database's extra columns.
			DataConnection.GlobalConnectionChanged += ( sender, e ) =>
			{
				_userColumns = null;

				_dataConnector = new Catalog_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Create a new instance of Catalog
		/// </summary>
		public Catalog() : base( "Catalog" )
		{
			// The table must exist before NewRow, and the row must be added before Clear assigns
			// values to it.
			XDataTable dt = _tempTable = CreateNewTable();
			_dataRow = dt.NewRow();

 			dt.Rows.Add( _dataRow );

			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Load the first row from an existing DataRow
		/// </summary>
		/// <param name="dr">Existing DataRow to load from</param>
		[Preserve]
		public Catalog( XDataRow dr ) : base( "Catalog" )
		{
			// Existing values are kept, and the back link lets Catalog_List.Find return this
			// object.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		#region Constructor Helpers
		/// <summary>
		/// Create a new instance of Catalog using nullable primary keys
		/// </summary>
		public Catalog (Nullable< int > Int32_Catalog_ID) : this()
		{
			SqlWhere w = new SqlWhere( );
			// A null ID means there is no filter, so the first catalog in the table is loaded.
			if( Int32_Catalog_ID != null )
			{
				w = w.And( Cols.Catalog_ID, "=", Int32_Catalog_ID );
			}
			DataConnector.Load( this, w, null );
		}
		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Gets the dictionary of UserColumns with Type information
		/// </summary>
		public static Dictionary< string, BusinessColumn > UserColumns {
			get {
				if( _userColumns == null )
				{
					// This is computed lazily for each connection.
					_userColumns = GetUserColumns( typeof( Catalog ) );
				}

				return _userColumns;
			}
			set {
				_userColumns = value;
			}
		}
		/// <summary>
		/// Gets the DataConnector that pertains to this business object
		/// </summary>
		public static DataConnector DataConnector {
			get {
				return _dataConnector;
			}
			set {
				_dataConnector = value;
			}
		}
		/// <summary>
		/// Gets the Table Name that pertains to this business object
		/// </summary>
		public static string TableName {
			get {
				return "Catalog" ;
			}
		}
		/// <summary>
		/// Gets the TableVals object for easy loading and saving on bound data
		/// </summary>
		public TableVals Vals {
			get {
				return _vals;
			}
		}
		/// <summary>
		/// Gets the object that is set up for two-way binding capability
		/// </summary>
		public override BusinessObjVals BindingVals {
			get {
				return _vals;
			}
		}

		/// <summary>
		/// Gets a dictionary of all the columns that pertain to this business object
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols {
			get {
				return Cols.AllColumns;
			}
		}

		/// <summary>
		/// Gets a dictionary of the primary key columns that pertain to this business object
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols {
			get {
				return Cols.KeyColumns;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Create a new, blank table that pertains to this business object
		/// </summary>
		/// <returns>Blank XDataTable</returns>
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Static referance to create a new, blank table that pertains to this business object
		/// </summary>
		/// <returns>Blank XDataTable</returns>
		public static XDataTable CreateNewTable()
		{
			XDataTable dt = new XDataTable( "Catalog" );

			// The indexes here are fixed: 0 is ID, 1 is Name, 2 is Customer_Num, 3 is
			// Customer_Name, 4 is Doc_ID and 5 is Description. TableVals and Clear rely on this
			// order.
			dt.Columns.Add( "Catalog_ID", typeof( int ) ).DefaultValue = 0 ;
			dt.Columns.Add( "Catalog_Name", typeof( string ) ).DefaultValue = string.Empty ;
			dt.Columns.Add( "Customer_Num", typeof( string ) ).DefaultValue = string.Empty ;
			dt.Columns.Add( "Customer_Name", typeof( string ) ).DefaultValue = string.Empty ;
			dt.Columns.Add( "Doc_ID", typeof( string ) ).DefaultValue = string.Empty ;
			dt.Columns.Add( "Description", typeof( string ) ).DefaultValue = string.Empty ;
			
			// User columns are appended from index 6 onward.
			foreach( UserColumn uc in UserColumns.Values )
			{
				dt.Columns.Add( uc.Name, uc.ColumnType ).DefaultValue = uc.DefaultValue;
			}

			return dt;
		}

		/// <summary>
		/// Create a new TableVals object for easy loading and saving on bound data
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals( this );
		}

		/// <summary>
		/// Clears all the fields containted in the DataRow to their default values
		/// </summary>
		public override void Clear()
		{
			// The ID resets to 0, which matches the integer default value of that column.
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			// User columns start at index 6, right after the six fixed columns.
			for( int i = 6 ; i < _dataRow.Table.Columns.Count ; i++ )
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}
		/// <summary>
		/// Describes this row by its row state and a "Where" clause built from its primary keys
		/// </summary>
		/// <returns>The row state and the "Where" clause, separated by a comma</returns>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere( );
			// Only the key column is shown, so for example a new row reads as its state followed
			// by a Catalog_ID = 0 clause.
			w = w.And( Cols.Catalog_ID, "=", Vals.Catalog_ID );
			return string.Format( "{0},{1}", RowState, w );
		}

		/// <summary>
		/// Updates or Inserts changes to the data row, depending on if this row was loaded in, or new
		/// </summary>
		public override void Save()
		{
			base.Save( DataConnector );
		}

		/// <summary>
		/// Loads the contents of the first row in the table
		/// </summary>
		/// <returns>Returns true if the row was loaded successfully</returns>
		public override bool Load()
		{
			// With no filter, this loads the first row the connector returns.
			SqlWhere w = new SqlWhere( );
			
			return DataConnector.Load( this, w, null );
		}

		/// <summary>
		/// Loads the contents of the first row that matches the custom where clause
		/// </summary>
		/// <returns>Returns true if the row was loaded successfully</returns>
		public override bool Load( SqlWhere w )
		{
			return DataConnector.Load( this, w, null );
		}

		#region Load By Helpers

		/// <summary>
		/// Loads the contents of the table that contain the unique indexes (primary keys) provided
		/// </summary>
		/// <param name="Int32_Catalog_ID">Nullable unique index value</param>
		/// <returns>returns true if the row was loaded successfully</returns>
		public bool Load(  Nullable< int > Int32_Catalog_ID )
		{
			SqlWhere w = new SqlWhere( );
			// A null ID adds no condition at all, rather than matching on 0.
			if( Int32_Catalog_ID != null )
			{
				w = w.And( Cols.Catalog_ID, "=", Int32_Catalog_ID );
			}
			return DataConnector.Load( this, w, null );
		}
		#endregion

		#endregion

		#region SubClasses

		#region Cols
		/// <summary>
		/// This class holds all the columns of the table
		/// </summary>
		public class Cols
		{
			public static Dictionary< string, BusinessColumn > AllColumns
			{
				get
				{
					Dictionary< string,BusinessColumn> allCols = new Dictionary< string, BusinessColumn >( );

					allCols.Add( Catalog_ID.Name, Catalog_ID );
					allCols.Add( Catalog_Name.Name, Catalog_Name );
					allCols.Add( Customer_Num.Name, Customer_Num );
					allCols.Add( Customer_Name.Name, Customer_Name );
					allCols.Add( Doc_ID.Name, Doc_ID );
					allCols.Add( Description.Name, Description );

					return allCols;
				}
			}
			
			public static Dictionary< string, BusinessColumn > KeyColumns
			{
				get
				{
					Dictionary< string, BusinessColumn > keyCols = new Dictionary< string, BusinessColumn >( );

					// Catalog_ID is the only key, so Save and ToString identify a row by this
					// value alone.
					keyCols.Add( Catalog_ID.Name, Catalog_ID );

					return keyCols;
				}
			}
			
			/// <summary>
			/// This is the only key column, with an int size of 4 and a precision of 10.
			/// </summary>
			public static BusinessColumn Catalog_ID = new BusinessColumn( "Catalog", ResourceStrings.TBL_CATALOG, ResourceStrings.COL_CATALOG_ID, SqlDbType.Int, "Catalog_ID", typeof(int), 10,0,4, true, true, false, false, false, null, true );
			public static BusinessColumn Catalog_Name = new BusinessColumn( "Catalog", ResourceStrings.TBL_CATALOG, ResourceStrings.COL_CATALOG_NAME, SqlDbType.NVarChar, "Catalog_Name", typeof(string), 0,0,255, false, false, false, false, false, null, true );
			public static BusinessColumn Customer_Num = new BusinessColumn( "Catalog", ResourceStrings.TBL_CATALOG, ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.NVarChar, "Customer_Num", typeof(string), 0,0,50, false, false, false, false, false, null, true );
			public static BusinessColumn Customer_Name = new BusinessColumn( "Catalog", ResourceStrings.TBL_CATALOG, ResourceStrings.COL_CUSTOMER_NAME, SqlDbType.NVarChar, "Customer_Name", typeof(string), 0,0,50, false, false, false, false, false, null, true );
			public static BusinessColumn Doc_ID = new BusinessColumn( "Catalog", ResourceStrings.TBL_CATALOG, ResourceStrings.COL_DOC_ID, SqlDbType.NVarChar, "Doc_ID", typeof(string), 0,0,50, false, false, false, false, false, null, true );
			public static BusinessColumn Description = new BusinessColumn( "Catalog", ResourceStrings.TBL_CATALOG, ResourceStrings.COL_DESCRIPTION, SqlDbType.NVarChar, "Description", typeof(string), 0,0,255, false, false, false, false, false, null, true );
		}
		#endregion

		#region TableVals

		/// <summary>
		/// returns the pertainant values for the row of this business object.  All Column Names are given, with the 
		/// specified type instead of the object.  ie. a column that holds an int will be returned as an int instead
		/// of an object...  This object is also 2-way bindable, meaning that if anything is changed, the underlying dataRow will
		/// also be changed
		/// </summary>
		public class TableVals : BusinessObjVals 
		{
			#region Local Vars
			#endregion

			#region Constructors
			/// <summary>
			/// Creates the typed values for the given business object
			/// </summary>
			/// <param name="t"></param>
			public TableVals( Catalog t ) : base ( t )
			{
			}
			#endregion

			#region Properties
			/// <summary>
			/// value of table: Catalog,  column Catalog_ID
			/// </summary>
			public int Catalog_ID
			{
				get
				{
					// The fallback is 0, which is the same as the default value of the column.
					return ( int  )_t.GetValue( 0, 0, false );
				}
				set
				{
					_t.SetValue( 0, value );
				}
			}

			/// <summary>
			/// value of table: Catalog,  column Catalog_Name
			/// </summary>
			public String Catalog_Name
			{
				get
				{
					return ( String )_t.GetValue( 1, string.Empty, false );
				}
				set
				{
					_t.SetValue( 1, value );
				}
			}

			/// <summary>
			/// value of table: Catalog,  column Customer_Num
			/// </summary>
			public String Customer_Num
			{
				get
				{
					return ( String )_t.GetValue( 2, string.Empty, false );
				}
				set
				{
					_t.SetValue( 2, value );
				}
			}

			/// <summary>
			/// value of table: Catalog,  column Customer_Name
			/// </summary>
			public String Customer_Name
			{
				get
				{
					return ( String )_t.GetValue( 3, string.Empty, false );
				}
				set
				{
					_t.SetValue( 3, value );
				}
			}

			/// <summary>
			/// value of table: Catalog,  column Doc_ID
			/// </summary>
			public String Doc_ID
			{
				get
				{
					return ( String )_t.GetValue( 4, string.Empty, false );
				}
				set
				{
					_t.SetValue( 4, value );
				}
			}

			/// <summary>
			/// value of table: Catalog,  column Description
			/// </summary>
			public String Description
			{
				get
				{
					return ( String )_t.GetValue( 5, string.Empty, false );
				}
				set
				{
					_t.SetValue( 5, value );
				}
			}

			#endregion
		} // class TableVals
		#endregion

		#region TableNullableVals

		/// <summary>
		/// A class which holds all the nullable values that can be set for anything in the BusinessObject.
		/// All the columns in the table are made available with their exact column name.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			#region NullableVals
			/// <summary>
			/// value of column Catalog_Name
			/// </summary>
			public object Catalog_Name
			{
				get
				{
					// This reads the raw cell, so the caller sees the stored value, which may be
					// DBNull, and not a string.
					return _t.DataRow[1];
				}
				set
				{
					_t.SetValue( 1, value );
				}
			}
			
			/// <summary>
			/// value of column Customer_Num
			/// </summary>
			public object Customer_Num
			{
				get
				{
					return _t.DataRow[2];
				}
				set
				{
					_t.SetValue( 2, value );
				}
			}
			
			/// <summary>
			/// value of column Customer_Name
			/// </summary>
			public object Customer_Name
			{
				get
				{
					return _t.DataRow[3];
				}
				set
				{
					_t.SetValue( 3, value );
				}
			}
			
			/// <summary>
			/// value of column Doc_ID
			/// </summary>
			public object Doc_ID
			{
				get
				{
					return _t.DataRow[4];
				}
				set
				{
					_t.SetValue( 4, value );
				}
			}
			
			/// <summary>
			/// value of column Description
			/// </summary>
			public object Description
			{
				get
				{
					return _t.DataRow[5];
				}
				set
				{
					_t.SetValue( 5, value );
				}
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Creates the nullable values for the given business object
			/// </summary>
			/// <param name="t"></param>
			public TableNullableVals( Catalog t ) : base ( t )
			{
			}
			#endregion

			
		} // class TableNullableVals

		#endregion

		#endregion
	}
}
