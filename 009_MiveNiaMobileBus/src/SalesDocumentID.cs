using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

using Android.Runtime;

using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus{
	/// <summary>
	/// Class to retrieve data for the table:SalesDocumentID
	///
	///This class is a combination of TABLE/ROW data container + TABLE Constructor that implements the Get and Set selection properties for each column.
	///Set these properties prior to any of the CRUD methods to define the data instance.  This base class is always used when writing application code in 3GL.
	///You may add additional classes and methods to this file, and distribute it with other applications that deploy a smaller subset of this finder.
	///If you modify any of the code you may want to rename the class to show that is has been customized.
	///
	///This Finder implements many Properties and a number of static Intellisense-supported lookup Cols classes to get at the current selection parameters.
	///It also includes pre-coded standard methods to get typical data requests.  Use/Add/Modify any methods and selection parameters as needed in your code.
	///
	///To construct the Finder pass in a WHERE clause that will select the records to be managed.
	///The Finder properties can then be set to read/write data records.  Each record is in the Table property Vals sub-class of the data row.
	///Only the contents of the Table row values and the row load and save methods will update the database.  No other finder properties are preserved when deserialized and reloaded on a thin client.
	///Any changes required to the database should be made either in the get/set properties of the table vals or using Load and Save methods.
	///This finder is all preset and does not require any additional specification to function in complex n-tier architecture applications.
	/// </summary>
	[Serializable]
	public class SalesDocumentID : BusinessObj{
		#region static CTOR
		static Dictionary<string,BusinessColumn> _userColumns = null;
		static DataConnector _dataConnector;
		public SalesDocumentID.TableVals _vals;
		static SalesDocumentID()
		{
			
			_dataConnector = new SalesDocumentID_SqlLiteConnector();  //table connector = single data source
			// When the global connection changes, the cached user columns are dropped so the next
			// access to UserColumns rebuilds them, and a fresh connector replaces the one bound to
			// the old connection.
			DataConnection.GlobalConnectionChanged += delegate
			{
				// Setting this to null forces UserColumns to query again on next use; tables
				// created afterwards may then have a different set of user columns than tables
				// created before.
				_userColumns = null;             //recache at next instance
				_dataConnector = new SalesDocumentID_SqlLiteConnector();
			};

		}
		#endregion
		#region CTORS
		/// <summary>
		/// CTOR for Load and deserialization - do not use this CTOR to instantiate Finders
		/// </summary>
		public SalesDocumentID() : base("SalesDocumentID")
		{
			// The table is built before Clear runs because Clear writes to every cell of _dataRow,
			// including any user columns; the row must already be added to the table so that
			// Columns.Count covers those extra columns.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Do not use this constructor.  It is used internally in the newer versions of .NET to support deserialization
		/// </summary>
		[Preserve]
		public SalesDocumentID(XDataRow dr) : base("SalesDocumentID")
		{
			// The row's table is reused rather than created, so the instance shares its DataTable
			// with the list that produced the row; back-linking the row lets Find return this
			// object from a selected DataRow.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// CTOR for Finder - Single Object Instance - specify query parameters for Load
		/// </summary>
		public SalesDocumentID(String String_Doc_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			// A null id adds no condition, so the empty SqlWhere is passed to Load and the
			// selection is not narrowed by Doc_ID.
			if (String_Doc_ID != null)
			{
				w = w.And(Cols.Doc_ID, "=", String_Doc_ID);
			}
			
			DataConnector.Load(this, w);
		}
		#endregion
		#region Columns Info
		/// <summary>
		/// Contains the SYA_UDV_COL column values for tablename - key=ColumnName,
		/// EG: check UserColumns.ContainsKey("myschemaname") before using UserColumns["myschemaname"]
		/// </summary>
		public static Dictionary<string,BusinessColumn> UserColumns
		{
			get
			{
				// Lazily filled on first use and kept until the connection changes or a caller
				// assigns a value; assigning null also forces a reload on next read.
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns( typeof(SalesDocumentID));
				}
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}
		#endregion
		#region TableName
		/// <summary>
		/// Get or set the proper DataConnection to Load and Save this object
		/// </summary>
		public static DataConnector DataConnector{get{return _dataConnector;}set{_dataConnector = value;}}

		/// <summary>
		/// Static access to table name for SalesDocumentID
		/// </summary>
		public static String TableName
		{
			get {
				return "SalesDocumentID";
			    }
		}
		#endregion
		#region Table Column Properties
		public SalesDocumentID.TableVals Vals { get { return _vals;}}
		public override BusinessObjVals BindingVals { get { return _vals;}}
		public override Dictionary<String,BusinessColumn> BusinessCols { get { return Cols.AllColumns;}}
		public override Dictionary<String,BusinessColumn> KeyCols { get { return Cols.KeyColumns;}}
		#endregion
		#region VALS TABLE DATA VIEW GENERATED COLUMN Get/Set properties
		#region Doc_ID Property
		/// <summary>
		/// Gets or sets the value for Doc_ID.
		///
		///
		/// </summary>
		public String Doc_ID
		{
			get{ return Vals.Doc_ID;}
			set{ Vals.Doc_ID = value; }
		}
		#endregion

		#region Sales_Doc_Type Property
		/// <summary>
		/// Gets or sets the value for Sales_Doc_Type.
		///
		///
		/// </summary>
		public String Sales_Doc_Type
		{
			get{ return Vals.Sales_Doc_Type;}
			set{ Vals.Sales_Doc_Type = value; }
		}
		#endregion

		#region Use_Manual_Fulfillment Property
		/// <summary>
		/// Gets or sets the value for Use_Manual_Fulfillment.
		///
		///
		/// </summary>
		public bool Use_Manual_Fulfillment
		{
			get{ return Vals.Use_Manual_Fulfillment;}
			set{ Vals.Use_Manual_Fulfillment = value; }
		}
		#endregion

		#region Allocate_By Property
		/// <summary>
		/// Gets or sets the value for Allocate_By.
		///
		///
		/// </summary>
		public Int16 Allocate_By
		{
			get{ return Vals.Allocate_By;}
			set{ Vals.Allocate_By = value; }
		}
		#endregion

		#endregion
		#region VALS CLASS DEFINITION for table columns by property - Non-Nullable Columns only
		public class TableVals : BusinessObjVals{
			public TableVals(SalesDocumentID t) : base(t) {}
			public String Doc_ID
			{
				get{ return (String) _t.GetValue(0, string.Empty,false);}
				set{ _t.SetValue(0, value); }
			}
			public String Sales_Doc_Type
			{
				get{ return (String) _t.GetValue(1, string.Empty,false);}
				set{ _t.SetValue(1, value); }
			}
			public bool Use_Manual_Fulfillment
			{
				get{ return (bool) _t.GetValue(2, default(bool),false);}
				set{ _t.SetValue(2, value); }
			}
			public Int16 Allocate_By
			{
				get{ return (Int16) _t.GetValue(3, default(Int16),false);}
				set{ _t.SetValue(3, value); }
			}
		}
		/// <summary>
		/// These indexes are 2 and 3, the positions of the same columns in the table built by
		/// CreateNewTable.
		/// </summary>
		public class TableNullableVals : BusinessObjVals{
			public TableNullableVals(SalesDocumentID t) : base(t) {}
			public object Use_Manual_Fulfillment
			{
				get{ return _t.DataRow[2];}
				set{ _t.SetValue(2, value); }
			}
			public object Allocate_By
			{
				get{ return _t.DataRow[3];}
				set{ _t.SetValue(3, value); }
			}
		}
		#endregion
		#region Table Implementation

		/// <summary>
		/// TABLE/ROW definition singleton for SalesDocumentID
		/// </summary>
		public class Cols{
			/// <summary>
			/// A new dictionary is built on every access, so callers may change the result without
			/// affecting the shared column definitions.
			/// </summary>
			public static Dictionary<String,BusinessColumn> AllColumns{get{
				Dictionary<String,BusinessColumn> d = new Dictionary<String,BusinessColumn>();
				d.Add(Doc_ID.Name,Doc_ID);
				d.Add(Sales_Doc_Type.Name,Sales_Doc_Type);
				d.Add(Use_Manual_Fulfillment.Name,Use_Manual_Fulfillment);
				d.Add(Allocate_By.Name,Allocate_By);

				return  d;
			}
			}
			public static Dictionary<String,BusinessColumn> KeyColumns{get{
				Dictionary<String,BusinessColumn> d = new Dictionary<String,BusinessColumn>();
				d.Add(Doc_ID.Name,Doc_ID);

				return  d;
			}
			}
			/// <summary>
			/// Doc_ID is the only key column, as KeyColumns also lists; it is a Char column of
			/// length 15.
			/// </summary>
			public static BusinessColumn Doc_ID = new BusinessColumn("SalesDocumentID", ResourceStrings.TBL_SALESDOCUMENTID, ResourceStrings.COL_DOC_ID,SqlDbType.Char,"Doc_ID",typeof(String),0,0,15,true,false,false,false, false, null,true);
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesDocumentID", ResourceStrings.TBL_SALESDOCUMENTID, ResourceStrings.COL_SALES_DOC_TYPE,SqlDbType.Char,"Sales_Doc_Type",typeof(String),0,0,15,false,false,false,false, false, null,true);
			public static BusinessColumn Use_Manual_Fulfillment = new BusinessColumn("SalesDocumentID", ResourceStrings.TBL_SALESDOCUMENTID, ResourceStrings.COL_USE_MANUAL_FULFILLMENT,SqlDbType.Bit,"Use_Manual_Fulfillment",typeof(bool),0,0,1,false,false,false,false, false, null,true);
			/// <summary>
			/// Allocate_By is stored as a SmallInt and exposed as Int16, so values must fit in
			/// -32768 to 32767.
			/// </summary>
			public static BusinessColumn Allocate_By = new BusinessColumn("SalesDocumentID", ResourceStrings.TBL_SALESDOCUMENTID, ResourceStrings.COL_ALLOCATE_BY,SqlDbType.SmallInt,"Allocate_By",typeof(Int16),5,0,2,false,false,false,false, false, null,true);
		}
		/// <summary>
		/// TABLE LEVEL FUNCTION: Should be called at FINDER level - returns a new schema DataTable object
		/// </summary>
		/// <returns></returns>
		public override XDataTable NewTable()
		{
			return CreateNewTable();

		}
		#endregion
		#region Static Table Implementation
		/// <summary>
		/// SAME CODE AS LOCAL TABLE OBJECT: Can be called from external utility functions without instantiating a FINDER - returns a new schema DataTable object
		/// </summary>
		/// <returns></returns>
		public static XDataTable CreateNewTable()
		{
			XDataTable d = new XDataTable("SalesDocumentID");
			d.Columns.Add("Doc_ID", typeof(String)).DefaultValue=string.Empty;
			d.Columns.Add("Sales_Doc_Type", typeof(String)).DefaultValue=string.Empty;
			d.Columns.Add("Use_Manual_Fulfillment", typeof(bool)).DefaultValue=false;
			d.Columns.Add("Allocate_By", typeof(Int16)).DefaultValue=0;
			// User columns are appended after the four fixed columns, so they always start at
			// index 4, which is the index Clear begins its default loop from.
			foreach (UserColumn u in UserColumns.Values)
			{
				d.Columns.Add(u.Name,u.ColumnType).DefaultValue=u.DefaultValue;
			}

			return d;

		}
		/// <summary>
		/// TABLE LEVEL FUNCTION: Never call this directly, VALS TABLE DATA VIEW GENERATED NEW VALS TABLE
		/// </summary>
		/// <returns></returns>
		public SalesDocumentID.TableVals NewTableVals()
		{
			return  new SalesDocumentID.TableVals(this);
		}

		#endregion
		#region ROW-LEVEL OPERATIONS
		/// <summary>
		/// Common method to clear selection fields - override to apply to specific database data requirements
		/// NOTE: When overriding Clear, you should normally include the code: base.Clear(); to clear the KeyValues cache.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0]=string.Empty;
			_dataRow[1]=string.Empty;
			_dataRow[2]=false;
			_dataRow[3]=0;

			// Starts at 4 so that only user columns take their declared DefaultValue; the four
			// fixed columns are reset explicitly above with the same defaults CreateNewTable
			// assigns.
			for (int i=4; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			// Called last so the KeyValues cache is cleared after the row holds the reset values.
			base.Clear();
		}


		/// <summary>
		/// Show a string of the selection query for this instance
		/// </summary>
		public override String ToString()
		{
			var w = new SqlWhere();
			// Shows the row state followed by a where clause built from the current Doc_ID, which
			// is the one key column.
			w = w.And(Cols.Doc_ID,"=",Vals.Doc_ID);

			return String.Format("{0},{1}",RowState,w);
		}
		#endregion
		#region SINGLE ROW ACTIONS
		/// <summary>
		/// Common method to save finder selection fields to the selected database connection - Generated to handle Single Object Instance
		/// </summary>
		public override void Save()
		{
			// Saves through the static connector, so a connector swapped by the connection-change
			// handler also applies to instances that already exist.
			Save(DataConnector);

		}
		#region SINGLE ROW LOAD
		/// <summary>
		/// CTOR GENERATED Convenience method to load data by the specified selection fields - Generated to handle Single Object Instance
		/// </summary>
		/// <returns>TRUE if the record was found and the valus were transferred to the current finder</returns>
		public override bool Load()
		{
			// The query is narrowed by the current Doc_ID, which is the one key column.
			var w = new SqlWhere();
			w = w.And(Cols.Doc_ID,"=",Vals.Doc_ID);
			return DataConnector.Load(this,w);
		}
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this,w);
		}

		/// <summary>
		/// CTOR GENERATED Convenience method to load data by the specified selection fields - Generated to handle Single Object Instance
		/// </summary>
		/// <returns>TRUE if the record was found and the valus were transferred to the current finder</returns>
		public bool Load(String String_Doc_ID)
		{
			var w = new SqlWhere();
			// As in the constructor, a null id leaves the where clause empty rather than matching
			// Doc_ID against null.
			if (String_Doc_ID != null)
			{
				w = w.And(Cols.Doc_ID,"=",String_Doc_ID);
			}
			
			return DataConnector.Load(this,w);
		}
		#endregion

		#endregion

	} //END Class
	#region List of Business Object
	public class SalesDocumentID_List : BusinessObjList<SalesDocumentID>
	{
		/// <summary>
		/// CTOR GENERATED - Finder List - Start with Default Data and Load to populate list
		/// </summary>
		public SalesDocumentID_List()
		{

		}

		/// <summary>
		/// CTOR GENERATED - Finder List - Start with Specified Data, and Load to populate list
		/// </summary>
		public SalesDocumentID_List(String String_Doc_ID)
		{
			var w = new SqlWhere();
			// A null id loads the list with no Doc_ID condition.
			if (String_Doc_ID != null)
			{
				w = w.And(SalesDocumentID.Cols.Doc_ID,"=",String_Doc_ID);
			}
			
			SalesDocumentID.DataConnector.Load(this,w);
		}

		/// <summary>
		/// CTOR GENERATED - Finder List - Start with Specified Advanced Data Selection (SqlWhere), and Load to populate list
		/// </summary>
		public SalesDocumentID_List(SqlWhere w)
		{
			Load(w);
		}

		/// <summary>
		/// CTOR GENERATED - Finder List - Common method to retrieve by selection fields
		/// </summary>
		/// <returns>Count of records loaded into collection</returns>
		public override int Load()
		{
			var w = new SqlWhere();
			return SalesDocumentID.DataConnector.Load(this,w);
		}

		/// <summary>
		/// CTOR GENERATED - Finder List - Common method to retrieve by selection fields
		/// </summary>
		/// <returns>Count of records loaded into collection</returns>
		public override int Load(SqlWhere w, List<String> columns = null)
		{
			return SalesDocumentID.DataConnector.Load(this,w,columns);
		}

		/// <summary>
		/// Convenience method to load the list asynchronously
		/// </summary>
		/// <param name="w"></param>
		/// <param name="h"></param>
		/// <param name="invokeProvider"></param>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesDocumentID.DataConnector.LoadAsync(this,w,h,invokeProvider);
		}

		/// <summary>
		/// CTOR GENERATED - Finder List - Common method to retrieve by selection fields
		/// </summary>
		/// <returns>Count of records loaded into collection</returns>
		public int Load(String String_Doc_ID)
		{
			var w = new SqlWhere();
			if (String_Doc_ID != null)
			{
				w = w.And(SalesDocumentID.Cols.Doc_ID,"=",String_Doc_ID);
			}
			
			return SalesDocumentID.DataConnector.Load(this,w);
		}

		public SalesDocumentID Find(String String_Doc_ID)
		{
			var w = new SqlWhere();
			if (String_Doc_ID != null)
			{
				 w = w.And(SalesDocumentID.Cols.Doc_ID,"=",String_Doc_ID);
			}
			
			// Searches only the rows already loaded into this list's DataTable, not the database;
			// the SqlWhere text is used as a DataTable filter expression.
			DataRow[] dra = DataTable.Select(w.ToString());
			// No matching loaded row gives null; when several rows match, the first one in the
			// Select result is returned.
			if (dra.Length == 0)
				{
			return null;
				}
			// Relies on each row being an XDataRow whose BusinessObj was set when the row was
			// loaded; a row without that link yields null here.
			return (dra[0] as XDataRow).BusinessObj as SalesDocumentID;
		}

		/// <summary>
		/// Find a value in the instance - Find an object in the list that matches the advanced data selection (SqlWhere)
		/// </summary>
		/// <param name="w"></param>
		/// <returns>Object instance or null if not found in the list</returns>
		public SalesDocumentID Find(SqlWhere w)
		{

			// The where clause is turned into a DataTable filter string, so it must be an
			// expression DataTable.Select accepts.
			DataRow[] dra = DataTable.Select(w.ToString());
			if (dra.Length == 0)
				{
			return null;
				}
			return (dra[0] as XDataRow).BusinessObj as SalesDocumentID;
		}
	}
	#endregion
	#region SQL CONNECTOR
	/// <summary>
	///SqlLiteConnector integrates the Finder and business object with
	///the lower MiveNia.Data.Ares.DB methods used for create,
	///read, update and delete of the data.
	///If more than one mechanism may be used to retrieve or store the
	///data, multiple source types of DataConnectors can be created
	///for various possible data sources.  Instances of the DataConnector
	///class are then identified by a static or instance property of the Finder.
	/// </summary>
	public class SalesDocumentID_SqlLiteConnector : SqlLiteConnector<SalesDocumentID>
	{
		/// <summary>
		/// Default CTOR
		/// </summary>
		public SalesDocumentID_SqlLiteConnector() : base(typeof(SalesDocumentID), SalesDocumentID.TableName) { }
	} //END CLASS
	#endregion
}//End Namespace
