// Ares Generated v.11.0.0.3
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Maps one row of the LicenseActivation table to a business object. Cols describes the 21
	/// fixed columns and marks Activation_ID and Lic_ID as the key, and CreateNewTable builds a
	/// matching in-memory table with any user-defined columns appended after those 21. Each
	/// instance owns a single row in its own temporary table, read and written by column position
	/// through Vals, and Clear resets that row to per-type defaults. Loads and saves go through a
	/// static DataConnector, which starts as a LicenseActivation_SqlLiteConnector and is replaced,
	/// along with the cached user columns being dropped, whenever the global connection changes.
	/// </summary>
	[System.Serializable]
	public class LicenseActivation : BusinessObj
	{
		/// <summary>
		/// Static column metadata shared by every instance; BusinessCols and KeyCols on the object
		/// hand these dictionaries to the base class.
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// Among these definitions, the boolean right after the size is true only for
			/// Activation_ID and Lic_ID, the same two columns that KeyColumns returns, so a key
			/// change must be made in both places.
			/// </summary>
			public static BusinessColumn Activation_ID = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_ACTIVATION_ID, SqlDbType.Int, "Activation_ID", typeof(int), 10, 0, 4, true, true, false, false, false, null, true);
			public static BusinessColumn Lic_ID = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_LIC_ID, SqlDbType.Int, "Lic_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Lic_Type = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_LIC_TYPE, SqlDbType.Int, "Lic_Type", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn License_Module_ID = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_LICENSE_MODULE_ID, SqlDbType.Int, "License_Module_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Module_Name = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_MODULE_NAME, SqlDbType.NVarChar, "Module_Name", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Site_ID = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_SITE_ID, SqlDbType.NVarChar, "Site_ID", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Software = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_SOFTWARE, SqlDbType.VarChar, "Software", typeof(string), 0, 0, 150, false, false, false, false, false, null, true);
			public static BusinessColumn Version = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_VERSION, SqlDbType.VarChar, "Version", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn User = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_USER, SqlDbType.NVarChar, "User", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Machine = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_MACHINE, SqlDbType.NVarChar, "Machine", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Expires = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_EXPIRES, SqlDbType.DateTime, "Expires", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Status = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_STATUS, SqlDbType.Int, "Status", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Qty = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_QTY, SqlDbType.Int, "Qty", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Message = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_MESSAGE, SqlDbType.NText, "Message", typeof(string), 0, 0, 16, false, false, false, false, false, null, true);
			public static BusinessColumn License_Key = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_LICENSE_KEY, SqlDbType.NText, "License_Key", typeof(string), 0, 0, 16, false, false, false, false, false, null, true);
			public static BusinessColumn Modules_Key = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_MODULES_KEY, SqlDbType.NText, "Modules_Key", typeof(string), 0, 0, 16, false, false, false, false, false, null, true);
			public static BusinessColumn Software_Key = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_SOFTWARE_KEY, SqlDbType.NVarChar, "Software_Key", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Activation_Key = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_ACTIVATION_KEY, SqlDbType.NVarChar, "Activation_Key", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Changed_On = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_CHANGED_ON, SqlDbType.DateTime, "Changed_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Changed_By = new BusinessColumn(TableName, ResourceStrings.TBL_LICENSEACTIVATION, ResourceStrings.COL_CHANGED_BY, SqlDbType.NVarChar, "Changed_By", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			
	
			/// <summary>
			/// Builds a fresh dictionary on every read, keyed by each column's Name, so callers may
			/// modify the result without affecting later reads; two columns sharing a Name would
			/// make Add throw an ArgumentException.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, BusinessColumn> dictionary = new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					dictionary.Add(Cols.Activation_ID.Name, Cols.Activation_ID);
					dictionary.Add(Cols.Lic_ID.Name, Cols.Lic_ID);
					dictionary.Add(Cols.Lic_Type.Name, Cols.Lic_Type);
					dictionary.Add(Cols.License_Module_ID.Name, Cols.License_Module_ID);
					dictionary.Add(Cols.Module_Name.Name, Cols.Module_Name);
					dictionary.Add(Cols.Site_ID.Name, Cols.Site_ID);
					dictionary.Add(Cols.Software.Name, Cols.Software);
					dictionary.Add(Cols.Version.Name, Cols.Version);
					dictionary.Add(Cols.User.Name, Cols.User);
					dictionary.Add(Cols.Machine.Name, Cols.Machine);
					dictionary.Add(Cols.Expires.Name, Cols.Expires);
					dictionary.Add(Cols.Status.Name, Cols.Status);
					dictionary.Add(Cols.Qty.Name, Cols.Qty);
					dictionary.Add(Cols.Message.Name, Cols.Message);
					dictionary.Add(Cols.License_Key.Name, Cols.License_Key);
					dictionary.Add(Cols.Modules_Key.Name, Cols.Modules_Key);
					dictionary.Add(Cols.Software_Key.Name, Cols.Software_Key);
					dictionary.Add(Cols.Activation_Key.Name, Cols.Activation_Key);
					dictionary.Add(Cols.Created_On.Name, Cols.Created_On);
					dictionary.Add(Cols.Changed_On.Name, Cols.Changed_On);
					dictionary.Add(Cols.Changed_By.Name, Cols.Changed_By);
					return dictionary;
				}
			}
			
			/// <summary>
			/// Returns the composite key used to identify a row, again as a new dictionary on each
			/// read.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, BusinessColumn> dictionary = new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					dictionary.Add(Cols.Activation_ID.Name, Cols.Activation_ID);
					dictionary.Add(Cols.Lic_ID.Name, Cols.Lic_ID);
					return dictionary;
				}
			}
		}

		/// <summary>
		/// Typed accessors over the owning object's row; each property reads or writes a fixed
		/// column position that must match the order of columns added in CreateNewTable.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
		
			public TableVals(LicenseActivation t) : base(t)
			{}
	
			/// <summary>
			/// Position 0 is the first column CreateNewTable adds; if the order changes, this cast
			/// to Int32 fails with InvalidCastException or silently reads a different int column.
			/// </summary>
			public System.Int32 Activation_ID
			{
				get
				{
					// The second argument is the fallback handed to GetValue, here 0 for an int
					// column.
					return (System.Int32)_t.GetValue(0, 0);

				}
				set
				{
					_t.SetValue(0, value);
				}
			}
		
			public System.Int32 Lic_ID
			{
				get
				{
					return (System.Int32)_t.GetValue(1, 0);

				}
				set
				{
					_t.SetValue(1, value);
				}
			}
		
			public System.Int32 Lic_Type
			{
				get
				{
					return (System.Int32)_t.GetValue(2, 0);

				}
				set
				{
					_t.SetValue(2, value);
				}
			}
		
			public System.Int32 License_Module_ID
			{
				get
				{
					return (System.Int32)_t.GetValue(3, 0);

				}
				set
				{
					_t.SetValue(3, value);
				}
			}
		
			/// <summary>
			/// String columns pass string.Empty as their fallback, matching the default that
			/// CreateNewTable and Clear put in these cells.
			/// </summary>
			public System.String Module_Name
			{
				get
				{
					return (System.String)_t.GetValue(4, string.Empty);

				}
				set
				{
					_t.SetValue(4, value);
				}
			}
		
			public System.String Site_ID
			{
				get
				{
					return (System.String)_t.GetValue(5, string.Empty);

				}
				set
				{
					_t.SetValue(5, value);
				}
			}
		
			public System.String Software
			{
				get
				{
					return (System.String)_t.GetValue(6, string.Empty);

				}
				set
				{
					_t.SetValue(6, value);
				}
			}
		
			public System.String Version
			{
				get
				{
					return (System.String)_t.GetValue(7, string.Empty);

				}
				set
				{
					_t.SetValue(7, value);
				}
			}
		
			public System.String User
			{
				get
				{
					return (System.String)_t.GetValue(8, string.Empty);

				}
				set
				{
					_t.SetValue(8, value);
				}
			}
		
			public System.String Machine
			{
				get
				{
					return (System.String)_t.GetValue(9, string.Empty);

				}
				set
				{
					_t.SetValue(9, value);
				}
			}
		
			public System.DateTime Expires
			{
				get
				{
					// Date columns use 1900/1/1 as both the column default and this fallback, so
					// an unset date reads back as that value rather than DateTime.MinValue.
					return (System.DateTime)_t.GetValue(10, System.DateTime.Parse("1900/1/1"));

				}
				set
				{
					_t.SetValue(10, value);
				}
			}
		
			public System.Int32 Status
			{
				get
				{
					return (System.Int32)_t.GetValue(11, 0);

				}
				set
				{
					_t.SetValue(11, value);
				}
			}
		
			public System.Int32 Qty
			{
				get
				{
					return (System.Int32)_t.GetValue(12, 0);

				}
				set
				{
					_t.SetValue(12, value);
				}
			}
		
			public System.String Message
			{
				get
				{
					return (System.String)_t.GetValue(13, string.Empty);

				}
				set
				{
					_t.SetValue(13, value);
				}
			}
		
			public System.String License_Key
			{
				get
				{
					return (System.String)_t.GetValue(14, string.Empty);

				}
				set
				{
					_t.SetValue(14, value);
				}
			}
		
			public System.String Modules_Key
			{
				get
				{
					return (System.String)_t.GetValue(15, string.Empty);

				}
				set
				{
					_t.SetValue(15, value);
				}
			}
		
			public System.String Software_Key
			{
				get
				{
					return (System.String)_t.GetValue(16, string.Empty);

				}
				set
				{
					_t.SetValue(16, value);
				}
			}
		
			public System.String Activation_Key
			{
				get
				{
					return (System.String)_t.GetValue(17, string.Empty);

				}
				set
				{
					_t.SetValue(17, value);
				}
			}
		
			public System.DateTime Created_On
			{
				get
				{
					return (System.DateTime)_t.GetValue(18, System.DateTime.Parse("1900/1/1"));

				}
				set
				{
					_t.SetValue(18, value);
				}
			}
		
			public System.DateTime Changed_On
			{
				get
				{
					return (System.DateTime)_t.GetValue(19, System.DateTime.Parse("1900/1/1"));

				}
				set
				{
					_t.SetValue(19, value);
				}
			}
		
			public System.String Changed_By
			{
				get
				{
					return (System.String)_t.GetValue(20, string.Empty);

				}
				set
				{
					_t.SetValue(20, value);
				}
			}
		}

		/// <summary>
		/// Untyped accessors that return the cell as object with no cast or fallback, for callers
		/// that need the raw stored value.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
		
			public TableNullableVals(LicenseActivation t) : base(t)
			{}
	
			public object Lic_Type
			{
				get
				{
					// Reads the row directly instead of going through GetValue, so no default is
					// substituted.
					return _t.DataRow[0];
				}
				set
				{
					_t.SetValue(0, value);
				}
			}
	
			public object License_Module_ID
			{
				get
				{
					return _t.DataRow[1];
				}
				set
				{
					_t.SetValue(1, value);
				}
			}
	
			public object Module_Name
			{
				get
				{
					return _t.DataRow[2];
				}
				set
				{
					_t.SetValue(2, value);
				}
			}
	
			public object Site_ID
			{
				get
				{
					return _t.DataRow[3];
				}
				set
				{
					_t.SetValue(3, value);
				}
			}
	
			public object Software
			{
				get
				{
					return _t.DataRow[4];
				}
				set
				{
					_t.SetValue(4, value);
				}
			}
	
			public object Version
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
	
			public object User
			{
				get
				{
					return _t.DataRow[6];
				}
				set
				{
					_t.SetValue(6, value);
				}
			}
	
			public object Machine
			{
				get
				{
					return _t.DataRow[7];
				}
				set
				{
					_t.SetValue(7, value);
				}
			}
	
			public object Expires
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
	
			public object Status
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
	
			public object Qty
			{
				get
				{
					return _t.DataRow[10];
				}
				set
				{
					_t.SetValue(10, value);
				}
			}
	
			public object Message
			{
				get
				{
					return _t.DataRow[11];
				}
				set
				{
					_t.SetValue(11, value);
				}
			}
	
			public object License_Key
			{
				get
				{
					return _t.DataRow[12];
				}
				set
				{
					_t.SetValue(12, value);
				}
			}
	
			public object Modules_Key
			{
				get
				{
					return _t.DataRow[13];
				}
				set
				{
					_t.SetValue(13, value);
				}
			}
	
			public object Software_Key
			{
				get
				{
					return _t.DataRow[14];
				}
				set
				{
					_t.SetValue(14, value);
				}
			}
	
			public object Activation_Key
			{
				get
				{
					return _t.DataRow[15];
				}
				set
				{
					_t.SetValue(15, value);
				}
			}
	
			public object Created_On
			{
				get
				{
					return _t.DataRow[16];
				}
				set
				{
					_t.SetValue(16, value);
				}
			}
	
			public object Changed_On
			{
				get
				{
					return _t.DataRow[17];
				}
				set
				{
					_t.SetValue(17, value);
				}
			}
	
			public object Changed_By
			{
				get
				{
					return _t.DataRow[18];
				}
				set
				{
					_t.SetValue(18, value);
				}
			}
		}

	
		#region BASE METHODS
	
		// Static properties and methods...
	
		static Dictionary<string, BusinessColumn> _userColumns;
	
		/// <summary>
		/// Shared by all instances and replaced by the static constructor's handler, so a reference
		/// captured before a connection change keeps pointing to the old connector.
		/// </summary>
		static DataConnector _dataConnector;
	
		/// <summary>
		/// Created in both instance constructors after _dataRow is set, because TableVals reads
		/// through this object's row.
		/// </summary>
		public TableVals _vals; 

	    public TableVals Vals
		{
			get
			{
				return _vals;
			}
		}
	
		/// <summary>
		/// Gives the base class the same TableVals instance as Vals, so bindings and typed code see
		/// one set of values.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}
	
	
		/// <summary>
		/// Runs once per type, before the first instance or static member is used.
		/// </summary>
		static LicenseActivation()
		{
			_dataConnector = new LicenseActivation_SqlLiteConnector();
			// This subscription is never removed. On each global connection change it clears the
			// user-column cache, so the next CreateNewTable queries GetUserColumns again, and
			// installs a new connector for later loads and saves.
			DataConnection.GlobalConnectionChanged += (sender, e) => 
			{	
				_userColumns = null; 
				_dataConnector = new LicenseActivation_SqlLiteConnector();
			}; 
		}
	
		/// <summary>
		/// Creates a detached, blank object that owns a one-row table of its own.
		/// </summary>
		public LicenseActivation():base(TableName)
		{
			// Builds a new table per instance, so user columns registered at this moment become
			// part of this object's row.
			XDataTable dtLicenseActivation = this._tempTable = CreateNewTable();
			// CODE-GEN: add this line because xdatatables store the DataRow reference in this object internally
			this._dataRow = dtLicenseActivation.NewRow();
			// END CODE-GEN
			dtLicenseActivation.Rows.Add(this._dataRow);
			// Clear writes to _dataRow by position, so the row must already exist and be added to
			// the table before this call.
			this.Clear();
			// Vals is created only after the row is ready because its accessors read through it.
			_vals = NewTableVals();
			// Called last so any OnNew logic sees a fully initialised row with its defaults.
			OnNew();
		}
	
		// NOTE: this consturctor is used internally by Ares and **should not be called or used by customers**
		[Android.Runtime.Preserve]
		public LicenseActivation(XDataRow dr)
		    :base(TableName)
		{
			// Adopts an existing row and its table instead of creating new ones; Clear and OnNew
			// are skipped so the loaded values stay as they are.
			this._tempTable = dr.Table as XDataTable;
			// The as-cast leaves _tempTable null when the row's table is not an XDataTable.
			this._dataRow = dr;
			// Stores a back-reference from the row to this object so code that holds only the row
			// can reach its business object.
			this._dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
	
		/// <summary>
		/// Runs the default constructor first, so the object starts with cleared defaults before
		/// the load tries to fill it.
		/// </summary>
		public LicenseActivation(System.Int32? Int32_Activation_ID, System.Int32? Int32_Lic_ID)
			: this()
		{
			SqlWhere where = new SqlWhere();

			// A null id adds no condition. For example (5, null) filters only on Activation_ID =
			// 5, and (null, null) leaves the where empty, so Load runs with no filter at all.
			if (Int32_Activation_ID.HasValue)
			{
				where = where.And(Cols.Activation_ID, "=", Int32_Activation_ID);
			}
			if (Int32_Lic_ID.HasValue)
			{
				where = where.And(Cols.Lic_ID, "=", Int32_Lic_ID);
			}


			// The result of Load is discarded here; if nothing matches, the object keeps the
			// cleared defaults from this().
			DataConnector.Load<LicenseActivation>(this, where, null);
		}
	
		/// <summary>
		/// Loaded lazily from GetUserColumns on first read and cached until the connection-change
		/// handler or the setter resets it to null.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				// Once the cache is set to null, the next read rebuilds it, so assigning null here
				// forces a reload.
				if(_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(LicenseActivation));
				}
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}
	
		/// <summary>
		/// Can be replaced at run time; every Save and Load on every instance uses whichever
		/// connector is current at the moment of the call.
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
	
		public static string TableName
		{
			get { return "LicenseActivation"; }
		}
	
		/// <summary>
		/// Returns only the 21 fixed columns from Cols; user columns do not appear here even though
		/// CreateNewTable adds them to the table.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return Cols.AllColumns;
			}
		}
	
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return Cols.KeyColumns;
			}
		}
	
	    /// <summary>
	    /// Lets the base class create a table with the same schema, including the current user
	    /// columns.
	    /// </summary>
	    public override XDataTable NewTable()
	    {
	        return LicenseActivation.CreateNewTable();
	    }
	
		/// <summary>
		/// The order of the Columns.Add calls defines the positions used by TableVals, Clear and
		/// the loop start at 21, so all of them must change together.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable dtLicenseActivation = new XDataTable("LicenseActivation");
			// Every fixed column gets a non-null default (0, string.Empty or 1900/1/1), so new
			// rows start with the same values that Clear writes.
			DataColumn dcActivation_ID = dtLicenseActivation.Columns.Add("Activation_ID", typeof(System.Int32));
			dcActivation_ID.DefaultValue = 0;
			DataColumn dcLic_ID = dtLicenseActivation.Columns.Add("Lic_ID", typeof(System.Int32));
			dcLic_ID.DefaultValue = 0;
			DataColumn dcLic_Type = dtLicenseActivation.Columns.Add("Lic_Type", typeof(System.Int32));
			dcLic_Type.DefaultValue = 0;
			DataColumn dcLicense_Module_ID = dtLicenseActivation.Columns.Add("License_Module_ID", typeof(System.Int32));
			dcLicense_Module_ID.DefaultValue = 0;
			DataColumn dcModule_Name = dtLicenseActivation.Columns.Add("Module_Name", typeof(System.String));
			dcModule_Name.DefaultValue = string.Empty;
			DataColumn dcSite_ID = dtLicenseActivation.Columns.Add("Site_ID", typeof(System.String));
			dcSite_ID.DefaultValue = string.Empty;
			DataColumn dcSoftware = dtLicenseActivation.Columns.Add("Software", typeof(System.String));
			dcSoftware.DefaultValue = string.Empty;
			DataColumn dcVersion = dtLicenseActivation.Columns.Add("Version", typeof(System.String));
			dcVersion.DefaultValue = string.Empty;
			DataColumn dcUser = dtLicenseActivation.Columns.Add("User", typeof(System.String));
			dcUser.DefaultValue = string.Empty;
			DataColumn dcMachine = dtLicenseActivation.Columns.Add("Machine", typeof(System.String));
			dcMachine.DefaultValue = string.Empty;
			DataColumn dcExpires = dtLicenseActivation.Columns.Add("Expires", typeof(System.DateTime));
			dcExpires.DefaultValue = DateTime.Parse("1900/1/1");
			DataColumn dcStatus = dtLicenseActivation.Columns.Add("Status", typeof(System.Int32));
			dcStatus.DefaultValue = 0;
			DataColumn dcQty = dtLicenseActivation.Columns.Add("Qty", typeof(System.Int32));
			dcQty.DefaultValue = 0;
			DataColumn dcMessage = dtLicenseActivation.Columns.Add("Message", typeof(System.String));
			dcMessage.DefaultValue = string.Empty;
			DataColumn dcLicense_Key = dtLicenseActivation.Columns.Add("License_Key", typeof(System.String));
			dcLicense_Key.DefaultValue = string.Empty;
			DataColumn dcModules_Key = dtLicenseActivation.Columns.Add("Modules_Key", typeof(System.String));
			dcModules_Key.DefaultValue = string.Empty;
			DataColumn dcSoftware_Key = dtLicenseActivation.Columns.Add("Software_Key", typeof(System.String));
			dcSoftware_Key.DefaultValue = string.Empty;
			DataColumn dcActivation_Key = dtLicenseActivation.Columns.Add("Activation_Key", typeof(System.String));
			dcActivation_Key.DefaultValue = string.Empty;
			DataColumn dcCreated_On = dtLicenseActivation.Columns.Add("Created_On", typeof(System.DateTime));
			dcCreated_On.DefaultValue = DateTime.Parse("1900/1/1");
			DataColumn dcChanged_On = dtLicenseActivation.Columns.Add("Changed_On", typeof(System.DateTime));
			dcChanged_On.DefaultValue = DateTime.Parse("1900/1/1");
			DataColumn dcChanged_By = dtLicenseActivation.Columns.Add("Changed_By", typeof(System.String));
			dcChanged_By.DefaultValue = string.Empty;

			// User columns come after the 21 fixed ones, which is why Clear begins its loop at 21;
			// the foreach casts each value to UserColumn and throws InvalidCastException if one is
			// a plain BusinessColumn.
			foreach (UserColumn uc in UserColumns.Values)
			{
				DataColumn dc = dtLicenseActivation.Columns.Add(uc.Name, uc.ColumnType);
				dc.DefaultValue = uc.DefaultValue;
			}
			return dtLicenseActivation;
		}
	
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
	
		/// <summary>
		/// Resets every cell to its type's default and then lets the base class finish its own
		/// reset.
		/// </summary>
		public override void Clear()
		{
			// Each value must fit the type of that column, for example 0 for the int columns at
			// positions 0 to 3 and 11 to 12, or the row rejects the assignment.
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = 0;
			_dataRow[3] = 0;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			_dataRow[9] = string.Empty;
			_dataRow[10] = DateTime.Parse("1900/1/1");
			_dataRow[11] = 0;
			_dataRow[12] = 0;
			_dataRow[13] = string.Empty;
			_dataRow[14] = string.Empty;
			_dataRow[15] = string.Empty;
			_dataRow[16] = string.Empty;
			_dataRow[17] = string.Empty;
			_dataRow[18] = DateTime.Parse("1900/1/1");
			_dataRow[19] = DateTime.Parse("1900/1/1");
			_dataRow[20] = string.Empty;
			// Loop starts on index 21
			for (int i = 21; i < _dataRow.Table.Columns.Count; i++)
			{
				// Reuses the DefaultValue that CreateNewTable copied from each UserColumn, so no
				// extra code is needed here when user columns change.
				this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}
			// The base reset runs after the cells are set, so any state it resets sees the
			// defaulted row.
			base.Clear();
		}
	
		/// <summary>
		/// Produces the row state, a comma, and then the text of a SqlWhere built from both key
		/// values, for example the state of a new row followed by conditions Activation_ID = 0 and
		/// Lic_ID = 0.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(LicenseActivation.Cols.Activation_ID, "=", Vals.Activation_ID);
			w = w.And(LicenseActivation.Cols.Lic_ID, "=", Vals.Lic_ID);
			return string.Format("{0},{1}", RowState, w);
		}
	
		public override void Save()
		{
			// Uses the static connector as it is now, so the save goes to whatever connection was
			// active when Save was called.
			base.Save(DataConnector);
	
		}
	
		/// <summary>
		/// Passes an empty where, so the load is not restricted by key; which row ends up in this
		/// object depends on the connector.
		/// </summary>
		public override bool Load()
		{
	
			SqlWhere where = new SqlWhere();
			return DataConnector.Load<LicenseActivation>(this, where, null);
		}
	
		/// <summary>
		/// The caller's where is passed on as given, with no key conditions added.
		/// </summary>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<LicenseActivation>(this, w, null);
		}
	
		/// <summary>
		/// Builds the same where as the key constructor, but on the existing object, and returns
		/// the connector's result so the caller can tell whether a row was loaded.
		/// </summary>
		public bool Load(System.Int32? Int32_Activation_ID, System.Int32? Int32_Lic_ID)
		{
			SqlWhere where = new SqlWhere();
			if (Int32_Activation_ID.HasValue)
			{
				where = where.And(Cols.Activation_ID, "=", Int32_Activation_ID);
			}
			if (Int32_Lic_ID.HasValue)
			{
				where = where.And(Cols.Lic_ID, "=", Int32_Lic_ID);
			}
			return DataConnector.Load<LicenseActivation>(this, where, null);
		}
	
	
		#endregion	
	
	}

}
