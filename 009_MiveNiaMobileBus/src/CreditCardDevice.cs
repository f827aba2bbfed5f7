namespace MiveNia.Mobile.Bus
{
using System;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Collections.Generic;
using Android.Runtime;

/// <summary>
/// Business object for one CreditCardDevice row; all values live in _dataRow, and TableVals reads
/// and writes them by column position.
/// </summary>
[Serializable]
public class CreditCardDevice : BusinessObj
{	
	/// <summary>
	/// Built lazily from the user columns for this type and reset when the global connection
	/// changes.
	/// </summary>
	private static Dictionary<string, BusinessColumn> _userColumns;
	private static DataConnector _dataConnector;
	/// <summary>
	/// Public field that is also returned by Vals and BindingVals; replacing it changes both.
	/// </summary>
	public TableVals _vals;

	#region -- Methods - Constructors ---

	/// <summary>
	/// The static constructor for the CreditCardDevice class.
	/// </summary>
    static CreditCardDevice()
    {
        // The static connector is shared by every instance and list of this type.
        _dataConnector = new CreditCardDevice_SqlLiteConnector();

        // When the global connection changes, the cached user columns and the connector are
        // rebuilt so that later loads use the new database.
        DataConnection.GlobalConnectionChanged += delegate
        {
            _userColumns = null;
            _dataConnector = new CreditCardDevice_SqlLiteConnector();
        };

    }

	/// <summary>
	/// The constructor for the CreditCardDevice class.
	/// </summary>
    public CreditCardDevice()
        : base("CreditCardDevice")
    {
		// Each new object gets its own one-row table, holding the built-in columns plus any user
		// columns.
		XDataTable dt = _tempTable = CreateNewTable();
		
        //Create and add the new DataRow to the table
        _dataRow = dt.NewRow();
 
        //add the row to the table now so the user event has access to all components
        dt.Rows.Add(_dataRow);
        
        //Set the default values for the object
        Clear();
        
        //Create the calling vals
        _vals = NewTableVals();
        
        //Fire the user event to let the developer set default values
		OnNew();
    }




	/// <summary>
	/// A constructor for the CreditCardDevice class. The XDataRow should only be passed by
	/// the fill method in the associated Connector Class.
	/// </summary>
	/// <param name="dr">The XDataRow containing data for use by the object.</param>
    [Preserve]
    public CreditCardDevice(XDataRow dr)
        : base("CreditCardDevice")
    {
    	
        // Wraps an existing row without copying it, and links the row back to this object so list
        // Find can return it.
        _tempTable = dr.Table as XDataTable;
        _dataRow = dr;
        _dataRow.BusinessObj = this;
        _vals = NewTableVals();
    }
    



	/// <summary>
	/// The constructor for the CreditCardDevice class.
	/// </summary>
	/// <param name="Int32_Device_ID">The kye value to filter the constructor by.</param>
    public CreditCardDevice(int? Int32_Device_ID)
        : this()
    {
        // A null id adds no filter, so the load is not limited to one row.
        SqlWhere where = new SqlWhere();

        if (Int32_Device_ID != null)
        {
            where = where.And(CreditCardDevice.Cols.Device_ID, "=", Int32_Device_ID);
        }

    	// Runs after this() has already set defaults and raised OnNew, so loaded values overwrite
    	// those defaults.
    	DataConnector.Load(this, where);
	}
	#endregion
	
	#region -- Methods - Static Properties ---
	/// <summary>
	/// Gets or sets the User Columns for the CreditCardDevice Class.
	/// </summary>
	public static Dictionary<string, BusinessColumn> UserColumns
    {
        get
        {
        	// Read on first use, or again after a connection change has set the cache to null.
        	if (_userColumns == null)
            {
                _userColumns = BusinessObj.GetUserColumns(typeof(CreditCardDevice));
            }

            return _userColumns;
        }
        set
        {
            // Setting this replaces the cache until the next connection change resets it; tables
            // created later take their user columns from it.
            _userColumns = value;
        }
    }

    /// <summary>
    /// Gets or sets the DataConnector for the Static instance of the Connector.
    /// </summary>
    public static DataConnector DataConnector
    {

        get { return _dataConnector; }
        // The setter replaces the connector for all instances and lists of this type, until the
        // next global connection change.
        set { _dataConnector = value; }
    }

	/// <summary>
	/// Gets the name of the underlying table/procedure/view that this BusinessObject encapsulates.
	/// </summary>
    public static string TableName
    {
        get { return "CreditCardDevice"; }
    }
	#endregion
	#region -- Methods - Local Overidden Properties ---
	/// <summary>
	/// Gets an instance of the TableVals class for calling value pair operations.
	/// </summary>
	public TableVals Vals
    {
    	get { return _vals; }
    }
    
    /// <summary>
	/// A Loosely typed representation of TableVals object.
	/// </summary>
    public override BusinessObjVals BindingVals
    {
    	get { return _vals; }
    }

	/// <summary>
	/// Gets a Dictionary of the Projects BusinessColumn(s).
	/// </summary>
    public override Dictionary<string, BusinessColumn> BusinessCols
    {
        get
        {
            // Holds only the five built-in columns; user columns are left out.
            return Cols.AllColumns;
        }
    }

	/// <summary>
	/// Gets a Dictionary collection of the Key BusinessColumn(s) associated with this BusinessObject.
	/// </summary>
    public override Dictionary<string, BusinessColumn> KeyCols
    {
        get
        {
            return CreditCardDevice.Cols.KeyColumns;
        }
    }
    #endregion
    #region -- Methods - Table Methods ---

    /// <summary>
    /// Returns an instance of a XDataTable with all columns, constraints, defaults, 
    /// indexes, primary keys, and unique keys.
    /// </summary>
    /// <returns>An XDataTable instance with all columns, constraints, defaults, indexes, primary keys and unique keys.</returns>
    public override XDataTable NewTable()
    {
        return CreateNewTable();
    }

    /// <summary>
    /// Returns an XDataTable instance with all columns, constraints, defaults, 
    /// indexes, primary keys, and unique keys. The table is generically
    /// typed with columns of the name and type specified
    /// </summary>
    /// <returns>An XDataTable instance with all columns, constraints, defaults, indexes, primary keys and unique keys.</returns>
    public static XDataTable CreateNewTable()
    {
        XDataTable dt = new XDataTable(CreditCardDevice.TableName);
        
        #region -- Columns ---
        // The order here fixes the column positions 0 to 4 that Clear, TableVals and
        // TableNullableVals use; reordering breaks them.
        dt.Columns.Add("Device_ID", typeof(int)).DefaultValue = 0;
        dt.Columns.Add("Device_Name", typeof(string)).DefaultValue = String.Empty;
        dt.Columns.Add("Use_EMV", typeof(bool)).DefaultValue = false;
        dt.Columns.Add("Source", typeof(string)).DefaultValue = String.Empty;
        dt.Columns.Add("Terminal_Name", typeof(string)).DefaultValue = String.Empty;
        
		//User Columns
        foreach (UserColumn col in UserColumns.Values)
        {
            // User columns always follow the five built-in columns, starting at index 5.
            dt.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
        }
        #endregion
        
        return dt;
    }
	#endregion
	#region -- Methods - Value Pairs ---
	/// <summary>
    /// Returns an instance of CreditCardDevice.TableVals which allows simple expression of
    /// tables name column value pairs. Useful for executing quick updates or inserts
    /// without loading the object.
    /// </summary>
    public TableVals NewTableVals()
    {
        return new TableVals(this);
    }
    #endregion
    #region -- Methods - Class Overidden ---
    /// <summary>
    /// Clears all data in the object and fires EventBindPropertyChanged for
    /// all columns in the underlying Databale.
    /// </summary>
    public override void Clear()
    {
        // Positions match CreateNewTable: 0 Device_ID, 1 Device_Name, 2 Use_EMV, 3 Source, 4
        // Terminal_Name.
        _dataRow[0] = 0;
        _dataRow[1] = String.Empty;
        _dataRow[2] = false;
        _dataRow[3] = String.Empty;
        _dataRow[4] = String.Empty;
        
        //set default values for any user columns
        for (int i = 5; i < _dataRow.Table.Columns.Count; i++)
        {
            // Index 5 onward holds only user columns, which are reset to their own table defaults.
            _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
        }
        
        // The base class is called after all values are reset, so its work sees the cleared row.
        base.Clear();
    }
    
    /// <summary>
    /// Returns the state of the object as a string in the form of
    /// "RowState, key1, key2". RowState is the state of the internal
    /// data row and the keys are string representations of the keys in the DB.
    /// </summary>
    public override string ToString()
    {
        // The key text comes from the same SqlWhere format used for queries; for example, it reads
        // as the row state, a comma, then the Device_ID condition.
        SqlWhere where = new SqlWhere();
        
        where = where.And(CreditCardDevice.Cols.Device_ID, "=", this.Vals.Device_ID);
        
        return String.Format("{0},{1}", RowState, where);
    }    
	#endregion
	#region -- Methods - Save ---
	/// <summary>
    /// Invokes the Save() method on the associated DataConnector class. 
    /// </summary>
    public override void Save()
    {
        // Uses the static connector current at call time, not the one present when this object was
        // made.
        base.Save(DataConnector);
    }
	#endregion
	
	#region -- Methods - Load ---    
	/// <summary>
    /// An overidden method of the base class that loads the state of this object using the
    /// underlying DataConnector. 
    /// </summary>
    public override bool Load()
    {

        // No key filter, so which row the connector loads into this object is left to the
        // connector.
        SqlWhere where = new SqlWhere();

        return DataConnector.Load(this, where);
    }

    /// <summary>
    /// An overidden method of the base class that loads the state of this object using the
    /// underlying DataConnector and the xwhere instance to filter the results.
    /// </summary>
    /// <param name="w">An instance of SqlWhere to filter the SQL</param>
    public override bool Load(SqlWhere w)
    {
        return DataConnector.Load(this, w);
    }


	/// <summary>
	/// Loads the state of this object using the
    /// underlying DataConnector.
	/// </summary>
	/// <param name="Int32_Device_ID">The kye value to filter the Load method by.</param>
    public bool Load(int? Int32_Device_ID)
    {
        SqlWhere where = new SqlWhere();

        // A null id loads with no filter, as Load() does.
        if (Int32_Device_ID != null)
        {
            where = where.And(CreditCardDevice.Cols.Device_ID, "=", Int32_Device_ID);
        }

        return DataConnector.Load(this, where);
    }
	#endregion
	
	#region -- Class - Cols ---

	/// <summary>
	/// A collection of BusinessColumns for the CreditCardDevice table.
	/// </summary>
	public class Cols
	{
		#region -- Methods - Static Properties ---
		
		/// <summary>
		/// Gets a Dictionary of all BusinessColumns(s) for this BusinessObject.
		/// </summary>
		public static Dictionary<string, BusinessColumn> AllColumns
        {
            get
            {
				// A new dictionary is built on every read, so changing it does not change the
				// columns.
				Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

				
				cols.Add(Device_ID.Name, Device_ID);
				cols.Add(Device_Name.Name, Device_Name);
				cols.Add(Use_EMV.Name, Use_EMV);
				cols.Add(Source.Name, Source);
				cols.Add(Terminal_Name.Name, Terminal_Name);
				

                return cols;
            }
        }

		/// <summary>
		/// Gets a Dictionary of all Key BusinessColumn(s) for this BusinessObject.
		/// </summary>
		public static Dictionary <string, BusinessColumn> KeyColumns
        {
            get
            {
                Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                
				// Device_ID is the only key column; ToString and loads by id depend on this.
				cols.Add(Device_ID.Name, Device_ID);
                
                return cols;
            }
        }
		#endregion
		#region -- Properties ---		

		/// <summary>
		/// Gets an instance of BusinessColumn that represents the Device_ID column in this wrapper.
		/// </summary>
		public static BusinessColumn Device_ID = new BusinessColumn(
		    CreditCardDevice.TableName,
			ResourceStrings.TBL_CREDITCARDDEVICE,
		    ResourceStrings.COL_DEVICE_ID,
		    System.Data.SqlDbType.Int,
		    "Device_ID",
		    typeof(int),
		    10,
		    0,
		    4,
		    true,
		    false,
		    false,
		    false,
		    false, null, true);
		/// <summary>
		/// Gets an instance of BusinessColumn that represents the Device_Name column in this wrapper.
		/// </summary>
		public static BusinessColumn Device_Name = new BusinessColumn(
		    CreditCardDevice.TableName,
			ResourceStrings.TBL_CREDITCARDDEVICE,
		    ResourceStrings.COL_DEVICE_NAME,
		    System.Data.SqlDbType.VarChar,
		    "Device_Name",
		    typeof(string),
		    0,
		    0,
		    50,
		    false,
		    false,
		    false,
		    false,
		    false, null, true);
		/// <summary>
		/// Gets an instance of BusinessColumn that represents the Use_EMV column in this wrapper.
		/// </summary>
		public static BusinessColumn Use_EMV = new BusinessColumn(
		    CreditCardDevice.TableName,
			ResourceStrings.TBL_CREDITCARDDEVICE,
		    ResourceStrings.COL_USE_EMV,
		    System.Data.SqlDbType.Bit,
		    "Use_EMV",
		    typeof(bool),
		    0,
		    0,
		    1,
		    false,
		    false,
		    false,
		    false,
		    false, null, true);
		/// <summary>
		/// Gets an instance of BusinessColumn that represents the Source column in this wrapper.
		/// </summary>
		public static BusinessColumn Source = new BusinessColumn(
		    CreditCardDevice.TableName,
			ResourceStrings.TBL_CREDITCARDDEVICE,
		    ResourceStrings.COL_SOURCE,
		    System.Data.SqlDbType.VarChar,
		    "Source",
		    typeof(string),
		    0,
		    0,
		    50,
		    false,
		    false,
		    false,
		    false,
		    false, null, true);
		/// <summary>
		/// Gets an instance of BusinessColumn that represents the Terminal_Name column in this wrapper.
		/// </summary>
		public static BusinessColumn Terminal_Name = new BusinessColumn(
		    CreditCardDevice.TableName,
			ResourceStrings.TBL_CREDITCARDDEVICE,
		    ResourceStrings.COL_TERMINAL_NAME,
		    System.Data.SqlDbType.VarChar,
		    "Terminal_Name",
		    typeof(string),
		    0,
		    0,
		    65,
		    false,
		    false,
		    false,
		    false,
		    false, null, true);
		#endregion
	}//end class
	#endregion
    
	// Calling Values Classes
	#region -- Class - TableVals ---

	/// <summary>
	/// A wrapper class for making quick updates and inserts without loading the object.
	/// </summary>
    public class TableVals : BusinessObjVals
    {
        #region -- Methods - Constructors ---
        /// <summary>
		/// The constructor for the TableVals object
		/// </summary>
		/// <param name="t">An instance of the CreditCardDevice object on which to perform work</param>
        public TableVals(CreditCardDevice t) : base(t)
        {}
        #endregion
        #region -- Methods - BusinessVals ---

		/// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Device_ID
		/// </summary>
		public Int32 Device_ID
        {
            // Each getter reads by column position, so these indexes must match the column order
            // in CreateNewTable.
            get { return (Int32)_t.GetValue(0, 0, false); }
            set { _t.SetValue(0, value); }
        }
        
		/// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Device_Name
		/// </summary>
		public String Device_Name
        {
            get { return (String)_t.GetValue(1, "", false); }
            set { _t.SetValue(1, value); }
        }
        
		/// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Use_EMV
		/// </summary>
		public Boolean Use_EMV
        {
            get { return (Boolean)_t.GetValue(2, false, false); }
            set { _t.SetValue(2, value); }
        }
        
		/// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Source
		/// </summary>
		public String Source
        {
            get { return (String)_t.GetValue(3, "", false); }
            set { _t.SetValue(3, value); }
        }
        
		/// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Terminal_Name
		/// </summary>
		public String Terminal_Name
        {
            get { return (String)_t.GetValue(4, "", false); }
            set { _t.SetValue(4, value); }
        }
		#endregion
    }//end class
    #endregion
    #region -- Class - TableNullableVals ---
    /// <summary>
    /// A wrapper class which returns all properties as object data type.
    /// </summary>
    public class TableNullableVals : BusinessObjVals
    {
        #region -- Methods - Constructors ---
        /// <summary>
		/// The constructor for the TableVals object
		/// </summary>
		/// <param name="t">An instance of the CreditCardDevice object on which to perform work</param>
        public TableNullableVals(CreditCardDevice t) : base(t)
        {}
        #endregion
        #region -- Methods - Loosely Typed Properties ---
        /// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Device_Name
		/// </summary>
		public object Device_Name
        {
            // Returns the raw cell, which can be DBNull, unlike TableVals, which passes its own
            // default to GetValue; Device_ID has no property here.
            get { return _t.DataRow[1]; }
            set { _t.SetValue(1, value); }
        }
        
		/// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Use_EMV
		/// </summary>
		public object Use_EMV
        {
            get { return _t.DataRow[2]; }
            set { _t.SetValue(2, value); }
        }
        
		/// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Source
		/// </summary>
		public object Source
        {
            get { return _t.DataRow[3]; }
            set { _t.SetValue(3, value); }
        }
        
		/// <summary>
		/// Gets and Sets the BusinessColumn instance with the column name of Terminal_Name
		/// </summary>
		public object Terminal_Name
        {
            get { return _t.DataRow[4]; }
            set { _t.SetValue(4, value); }
        }
		#endregion
    }//end class
    #endregion
}// end class
}// end namespace
