using MiveNia.Data.Ares.Data;
using System.Data;
using Android.Runtime;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Mobile.Bus{
		/// <summary>
		/// A typed list of the <see cref="VendorSearch"/> business object.  This is a 
		/// wrapper for a System.Data.DataTable that provides a declarative
		/// interface for working with <see cref="VendorSearch"/> business objects.
		/// </summary>
		public class VendorSearch_List : BusinessObjList<VendorSearch>
		{
			#region constructors
			/// <summary>
            /// Constructs a new VendorSearch_List instance.
            /// </summary>
			public VendorSearch_List() : base()
			{
			}
			
			/// <summary>
            /// Constructs a new VendorSearch_List instance.
            /// </summary>
			/// <param name="String_Vendor_ID"> The String_Vendor_ID column of the VendorSearch table that you wish to load.</param>
			/// <param name="String_Address_Code"> The String_Address_Code column of the VendorSearch table that you wish to load.</param>
			public VendorSearch_List(string String_Vendor_ID, string String_Address_Code) : base()
			{
				// A null argument adds no condition, so passing both as null loads every
				// VendorSearch record rather than none.
				SqlWhere w = new SqlWhere();
				if(String_Vendor_ID != null)
					w = w.And(VendorSearch.Cols.Vendor_ID, "=", String_Vendor_ID);				
				if(String_Address_Code != null)
					w = w.And(VendorSearch.Cols.Address_Code, "=", String_Address_Code);				
	
				// The load count is discarded here; callers see the outcome only through the
				// list's contents.
				VendorSearch.DataConnector.Load(this, w);
			}

			/// <summary>
			/// Constructs a new VendorSearch_List using a SqlWhere object as a filter.
			/// </summary>
			/// <param name="w">A SqlWhere object that will be for the load operation.</param>
			public VendorSearch_List(SqlWhere w) : base()
			{
                // Routes through the virtual Load, so a subclass override of Load(SqlWhere,
                // List<string>) also runs during construction.
                Load(w);
			}

			#endregion
	
			#region Load methods
			/// <summary>
            /// Loads all the records from the VendorSearch table into
			/// the VendorSearch_List
			/// </summary>
			public override int Load()
			{
	            SqlWhere w = new SqlWhere();

				// An empty SqlWhere puts no filter on the query, so this reads the whole
				// VendorSearch table.
				return VendorSearch.DataConnector.Load(this, w);
			}
	
			/// <summary>
			/// Loads the VendorSearch_List, returning only the specified columns.
			/// </summary>
			/// <param name="w">The SqlWhere object that holds the filter for the load operation.</param>
            /// <param name="columns">The list of string containing column names.</param>
			/// <returns>The number of objects loaded.</returns>
            public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
            {
                // A null columns list is passed on unchanged; which columns that selects is left
                // to the connector.
                return VendorSearch.DataConnector.Load(this, w, columns);
            }

            /// <summary>
            /// Asynchronously loads the VendorSearch_List using SqlWhere object as a filter.
            /// </summary>
            /// <param name="w">The filter for the query.</param>
            /// <param name="h">The callback that is invoked when the load completes.</param>
            /// <param name="invokeProvider">An object or collection of objects to invoke the completion handler.</param>
            public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
            {
                // Returns before the load finishes; the list's contents are only meaningful once
                // the handler has run.
                VendorSearch.DataConnector.LoadAsync(this, w, h, invokeProvider);
            }



			/// <summary>
			/// Loads the VendorSearch_List.
			/// </summary>
			/// <param name="String_Vendor_ID"> The String_Vendor_ID column of the VendorSearch table that you wish to load.</param>
			/// <param name="String_Address_Code"> The String_Address_Code column of the VendorSearch table that you wish to load.</param>
			/// <returns>The number of objects loaded.</returns>
			public  int Load(string String_Vendor_ID, string String_Address_Code)
			{
				// Same rule as the constructor: each null key is left out of the filter, so a null
				// Vendor_ID with an Address_Code matches every vendor at that address.
				SqlWhere w = new SqlWhere();
				if(String_Vendor_ID != null)
					w = w.And(VendorSearch.Cols.Vendor_ID, "=", String_Vendor_ID);				
				if(String_Address_Code != null)
					w = w.And(VendorSearch.Cols.Address_Code, "=", String_Address_Code);				
	
				return VendorSearch.DataConnector.Load(this, w);
			}
	
			/// <summary>
			/// Finds an instance of the VendorSearch_List.
			/// </summary>
			/// <param name="String_Vendor_ID"> The String_Vendor_ID column of the VendorSearch table that you wish to find.</param>
			/// <param name="String_Address_Code"> The String_Address_Code column of the VendorSearch table that you wish to find.</param>
			/// <returns>An instance of <see cref="VendorSearch"/> from the VendorSearch_List.</returns>
			public  VendorSearch Find(string String_Vendor_ID, string String_Address_Code)
			{
				// Searches only rows already loaded into this list and never queries the database.
				SqlWhere w = new SqlWhere();
				if(String_Vendor_ID != null)
					w = w.And(VendorSearch.Cols.Vendor_ID, "=", String_Vendor_ID);

				if(String_Address_Code != null)
					w = w.And(VendorSearch.Cols.Address_Code, "=", String_Address_Code);

				// The SqlWhere text is used as a DataTable filter expression, so it has to be
				// syntax that DataTable.Select accepts as well as SQL.
				DataRow[] drs = this.DataTable.Select(w.ToString());
				
				if(drs.Length == 0)
					return null;

				// With several matches only the first row is returned, in whatever order Select
				// yields them.
				return (drs[0] as XDataRow).BusinessObj as VendorSearch;
			}

			/// <summary>
            /// Finds an instance of the VendorSearch_List.
			/// </summary>
            /// <param name="w">The SqlWhere containing the filter conditions.</param>
			/// <returns>An instance of <see cref="VendorSearch"/> from the VendorSearch_List.</returns>
			public  VendorSearch Find(SqlWhere w)
			{
				// The caller's filter is applied to the in-memory rows only; rows not loaded yet
				// cannot match.
				DataRow[] drs = this.DataTable.Select(w.ToString());
				
				if(drs.Length == 0)
					return null;
	
				return (drs[0] as XDataRow).BusinessObj as VendorSearch;
			}
			#endregion

		
		}
    
    /// <summary>
    /// SqlLiteConnector class for the <see cref="VendorSearch"/> business object.  Contains methods to 
    /// Load, Create, Update and Delete the VendorSearch table using the SQLite Database.
    /// </summary>
    public class VendorSearch_SqlLiteConnector : SqlLiteConnector<VendorSearch>                                                                                                                                  
    {       
        #region constructors
        /// <summary>
        /// Constructs a new VendorSearch_SqlLiteConnector instance.
        /// </summary>	
        public VendorSearch_SqlLiteConnector() : base(typeof(VendorSearch), "VendorSearch")
        {
        }	
        #endregion
        
    }
}
