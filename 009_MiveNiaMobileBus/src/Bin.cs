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
	/// A business object backed by a single row in its own table, so one Bin always owns exactly
	/// one DataRow.
	/// </summary>
	[Serializable]
	public class Bin : BusinessObj
	{


		#region LocalVars
		/// <summary>
		/// This cache stays null until first read, and it is dropped again whenever the global
		/// connection changes.
		/// </summary>
		private static Dictionary< string, BusinessColumn > _userColumns = null;
		public TableVals _vals;
		/// <summary>
		/// This is shared by every Bin and replaced on a connection change, so do not cache it
		/// outside this class.
		/// </summary>
		private static DataConnector _dataConnector = new Bin_SqlLiteConnector();
		#endregion

		#region Constructors

		static Bin()
		{
			// When the connection changes, the user columns are reset and a new connector is
			// built, so the table shape and the loads follow the new database.
			DataConnection.GlobalConnectionChanged += ( sender, e ) =>
			{
				_userColumns = null;

				_dataConnector = new Bin_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Create a new instance of Bin
		/// </summary>
		public Bin() : base( "Bin" )
		{
			// The table must exist before NewRow, and the row must be added before Clear writes
			// default values into it.
			XDataTable dt = _tempTable = CreateNewTable();
			_dataRow = dt.NewRow();

 			dt.Rows.Add( _dataRow );

			// Clear runs before the values object and OnNew are set up, so OnNew sees a row that
			// already holds its defaults.
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Load the first row from an existing DataRow
		/// </summary>
		/// <param name="dr">Existing DataRow to load from</param>
		[Preserve]
		public Bin( XDataRow dr ) : base( "Bin" )
		{
			// This wraps an existing row without clearing it, and the row is linked back so that
			// Find can recover this object from it.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		#region Constructor Helpers
		/// <summary>
		/// Create a new instance of Bin and load it using the primary keys that are not null
		/// </summary>
		public Bin (String String_Location, String String_Bin) : this()
		{
			// A null key adds no condition, so passing both keys as null loads the first row of
			// the whole table.
			SqlWhere w = new SqlWhere( );
			if( String_Location != null )
			{
				w = w.And( Cols.Location, "=", String_Location );
			}
			if( String_Bin != null )
			{
				w = w.And( Cols.Bin, "=", String_Bin );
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
					// The user columns are read once per connection, and the result is reused by
					// every CreateNewTable call.
					_userColumns = GetUserColumns( typeof( Bin ) );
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
				return "Bin" ;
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
			XDataTable dt = new XDataTable( "Bin" );

			// Column order matters, because Clear and TableVals address these columns by index: 0
			// is Location and 1 is Bin.
			dt.Columns.Add( "Location", typeof( string ) ).DefaultValue = string.Empty ;
			dt.Columns.Add( "Bin", typeof( string ) ).DefaultValue = string.Empty ;
			
			// User columns follow the fixed columns, so they start at index 2.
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
			// Only the two key columns are fixed, and any user columns from index 2 onward take
			// the default value of their column.
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			for( int i = 2 ; i < _dataRow.Table.Columns.Count ; i++ )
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
			// Both keys are always included, even when they are empty strings.
			w = w.And( Cols.Location, "=", Vals.Location );
			w = w.And( Cols.Bin, "=", Vals.Bin );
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
			// An empty where clause loads whatever row comes first.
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
		/// <param name="String_Location">Nullable unique index value</param>
		/// <param name="String_Bin">Nullable unique index value</param>
		/// <returns>returns true if the row was loaded successfully</returns>
		public bool Load(  String String_Location, String String_Bin )
		{
			SqlWhere w = new SqlWhere( );
			// Each null key is left out of the filter rather than matched as empty.
			if( String_Location != null )
			{
				w = w.And( Cols.Location, "=", String_Location );
			}
			if( String_Bin != null )
			{
				w = w.And( Cols.Bin, "=", String_Bin );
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

					allCols.Add( Location.Name, Location );
					allCols.Add( Bin.Name, Bin );

					return allCols;
				}
			}
			
			public static Dictionary< string, BusinessColumn > KeyColumns
			{
				get
				{
					Dictionary< string, BusinessColumn > keyCols = new Dictionary< string, BusinessColumn >( );

					keyCols.Add( Location.Name, Location );
					keyCols.Add( Bin.Name, Bin );

					return keyCols;
				}
			}
			
			/// <summary>
			/// This is a Char key of size 11, and both key columns are flagged the same way in the
			/// arguments.
			/// </summary>
			public static BusinessColumn Location = new BusinessColumn( "Bin", ResourceStrings.TBL_BIN, ResourceStrings.COL_LOCATION, SqlDbType.Char, "Location", typeof( string ), 0,0,11, true, false, false, false, false, null, true );
			public static BusinessColumn Bin = new BusinessColumn( "Bin", ResourceStrings.TBL_BIN, ResourceStrings.COL_BIN, SqlDbType.Char, "Bin", typeof( string ), 0,0,15, true, false, false, false, false, null, true );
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
			public TableVals( Bin t ) : base ( t )
			{
			}
			#endregion

			#region Properties
			/// <summary>
			/// value of table: Bin,  column Location
			/// </summary>
			public String Location
			{
				get
				{
					// An empty string is passed in as the fallback value.
					return ( String )_t.GetValue( 0, string.Empty, false );
				}
				set
				{
					_t.SetValue( 0, value );
				}
			}

			/// <summary>
			/// value of table: Bin,  column Bin
			/// </summary>
			public String Bin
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
		
			
			
			#region Constructors
			/// <summary>
			/// Creates the nullable values for the given business object
			/// </summary>
			/// <param name="t"></param>
			public TableNullableVals( Bin t ) : base ( t )
			{
			}
			#endregion

			
		} // class TableNullableVals

		#endregion

		#endregion
	}
}
