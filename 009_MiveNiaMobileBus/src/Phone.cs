/*
 * Models one Phone record as a single XDataRow in its own XDataTable, plus a Phone_List collection
 * that holds many such rows. The column layout comes from Cols and CreateNewTable, in a fixed
 * order: ten fixed columns, then any user columns. Clear and the TableVals and TableNullableVals
 * accessors read and write those columns by position. Loading and saving go through one static
 * DataConnector that all Phone objects and lists share. When the global connection changes, that
 * connector and the cached user-column set are both rebuilt.
 */
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	#region	Object Class
	/// <summary>
	/// This object represents the properties and methods of a Phone.
	/// </summary>
	[Serializable]
	public class Phone : BusinessObj
	{
		#region Instance Variables

		/// <summary>
		/// Cache filled lazily by UserColumns; null means it will be fetched again on the next
		/// access, which is how the connection-change handler forces a refresh.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// Shared by every Phone and Phone_List call; it can be replaced through the DataConnector
		/// property or by the connection-change handler.
		/// </summary>
		static DataConnector _dataConnector = new Phone_SqlLiteConnector();

		#region Table
		/// <summary>
		/// Declared with new so that Phone.Cols hides the base Cols and exposes this table's column
		/// definitions.
		/// </summary>
		public new class Cols
		{
			/// <summary>
			/// The column definitions are declared in the same order as CreateNewTable adds them,
			/// so each one's position matches the index Clear and the accessors use.
			/// </summary>
			static public BusinessColumn 
			Phone_ID = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_PHONE_ID, System.Data.SqlDbType.Int, "Phone_ID", typeof(int), 10, 0, 4, true, true, false, false, false, null, true)
			,Contact_ID = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_CONTACT_ID, System.Data.SqlDbType.Int, "Contact_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true)
			,Phone_Number = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_PHONE_NUMBER, System.Data.SqlDbType.NVarChar, "Phone_Number", typeof(String), 0, 0, 50, false, false, false, false, false, null, true)
			,Description = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_DESCRIPTION, System.Data.SqlDbType.NVarChar, "Description", typeof(String), 0, 0, 500, false, false, false, false, false, null, true)
			,Created_On = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_CREATED_ON, System.Data.SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true)
			,Created_By = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_CREATED_BY, System.Data.SqlDbType.NVarChar, "Created_By", typeof(String), 0, 0, 50, false, false, false, false, false, null, true)
			,Changed_On = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_CHANGED_ON, System.Data.SqlDbType.DateTime, "Changed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true)
			,Changed_By = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_CHANGED_BY, System.Data.SqlDbType.NVarChar, "Changed_By", typeof(String), 0, 0, 50, false, false, false, false, false, null, true)
			,Dtstamp = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_DTSTAMP, System.Data.SqlDbType.Timestamp, "Dtstamp", typeof(Byte[]), 0, 0, 8, false, false, true, false, false, null, true)
			,Synced = new BusinessColumn(Phone.TableName, ResourceStrings.TBL_PHONE, ResourceStrings.COL_SYNCED, System.Data.SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true)
			;
			static public Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every access, so a caller that changes the
					// result does not affect other callers; Add would throw if two columns shared
					// a Name.
					Dictionary<string, BusinessColumn> ht = new Dictionary<string, BusinessColumn>();
					ht.Add(Phone_ID.Name, Phone_ID);
					ht.Add(Contact_ID.Name, Contact_ID);
					ht.Add(Phone_Number.Name, Phone_Number);
					ht.Add(Description.Name, Description);
					ht.Add(Created_On.Name, Created_On);
					ht.Add(Created_By.Name, Created_By);
					ht.Add(Changed_On.Name, Changed_On);
					ht.Add(Changed_By.Name, Changed_By);
					ht.Add(Dtstamp.Name, Dtstamp);
					ht.Add(Synced.Name, Synced);
					return ht;
				}
			}
			static public Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					// Phone_ID is the sole key column, returned through KeyCols.
					Dictionary<string, BusinessColumn> ht = new Dictionary<string, BusinessColumn>();
					ht.Add(Phone_ID.Name, Phone_ID);
					return ht;
				}
			}
		}
		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Runs once per type, so the handler is attached once however many Phone objects are
		/// created.
		/// </summary>
		static Phone()
		{
			//Reset the cached user columns and the connector when the global connection changes
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new Phone_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Set by both instance constructors, so Vals and BindingVals have an accessor for every
		/// instance.
		/// </summary>
		public TableVals _vals;

		/// <summary>
		/// The row has to be created and added to the table before Clear, because Clear writes into
		/// _dataRow by index.
		/// </summary>
		public Phone()
			: base (TableName)	//Call Base
		{
			//Generate the table with columns, but no per row meta data
			//this returns a new table with the default columns setup
			XDataTable dtTemp = _tempTable = CreateNewTable();
			//Create a new row
			_dataRow = dtTemp.NewRow();
			//Add the row to the table
			dtTemp.Rows.Add(_dataRow);
			//Clear the Table, this fills the row with default values
			//that are stored in the master list and userlist
			Clear();
			//Create a custom table value accessor
			_vals = NewTableVals();
			// Runs last, so the hook sees the cleared row and a ready accessor.
			OnNew();
			//You can modify the values in the Clear() of this class
		}

		//Creates a object from a the passed in row from above
		[Android.Runtime.Preserve]
		public Phone(XDataRow dr)
			: base (TableName)	//Call Base
		{
			//Because we are not willing to generate a duplicate table 
			//we will use the shared table passed in, but cast it
			_tempTable = dr.Table as XDataTable;
			//And use the XDataRow thats passed in
			//this calls the proper ADO.NET methods to avoid conflict
			_dataRow = dr;
			//This adds the needed link to the current parent object
			//this is useful for classes that have children objects that
			//need access to there parents				
			_dataRow.BusinessObj = this;
			//Create a custom table value accessor
			_vals = this.NewTableVals();
		}

		//Creates a object from a the passed in key vals
		public Phone(
			int? Int32_Phone_ID)
			: this()	//Force generation of the table and all columns
		{
			// A null id adds no condition, so the load runs with an empty filter.
			SqlWhere w = new SqlWhere();
			if (Int32_Phone_ID != null)
			{
				w = w.And(Cols.Phone_ID, "=", Int32_Phone_ID);
			}
			// this() has already built and cleared the row, so the load has a row to fill.
			Phone.DataConnector.Load<Phone>(this, w, null);
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// This property returns an dictionary of user column names and types
		/// </summary>
		static public Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				// First access after start-up or after a connection change fetches the set; later
				// accesses reuse it.
				if (_userColumns == null)
				{
					_userColumns = BusinessObj.GetUserColumns(typeof(Phone));
				}
				return _userColumns;
			}

			// A replacement set changes the columns that later CreateNewTable calls append.
			set { _userColumns = value; }
		}

		static public DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		static public string TableName
		{
			get
			{
				// Used by the base constructor, by every column definition and as the XDataTable
				// name.
				return "Phone";
			}
		}

		/// <summary>
		/// Hides the base Vals with the typed accessor, so callers get the named Phone properties.
		/// </summary>
		public new TableVals Vals
		{
			get
			{
				return _vals;
			}
		}

		/// <summary>
		/// Same accessor object, exposed as the base type for binding.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}
		#endregion
		#region Public Override Properties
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
		#endregion
		#region Private Methods
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable dtTemp = new XDataTable(TableName);

			// Positions 0 to 9 are fixed here; for example, Phone_Number lands at index 2, which
			// is the index Clear and the accessors use for it.
			dtTemp.Columns.Add("Phone_ID", typeof(Int32)).DefaultValue = 0;
			dtTemp.Columns.Add("Contact_ID", typeof(Int32)).DefaultValue = 0;
			dtTemp.Columns.Add("Phone_Number", typeof(String)).DefaultValue = String.Empty;
			dtTemp.Columns.Add("Description", typeof(String)).DefaultValue = String.Empty;
			// The 1900-01-01 value is the empty-date default that Clear and the date getters also
			// use.
			dtTemp.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dtTemp.Columns.Add("Created_By", typeof(String)).DefaultValue = String.Empty;
			dtTemp.Columns.Add("Changed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dtTemp.Columns.Add("Changed_By", typeof(String)).DefaultValue = String.Empty;
			dtTemp.Columns.Add("Dtstamp", typeof(Byte[])).DefaultValue = new Byte[] { };
			dtTemp.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false;
			// User columns are appended after the fixed ten, starting at index 10, and each keeps
			// its own default value.
			foreach (UserColumn c in UserColumns.Values)
			{
				dtTemp.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			return dtTemp;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		#endregion
		#region Public Class Methods

		public override void Clear()
		{
			// These values mirror the column defaults, except that index 8 (Dtstamp) is set to
			// DBNull.Value rather than an empty byte array.
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = String.Empty;
			_dataRow[3] = String.Empty;
			_dataRow[4] = DateTime.Parse("1900/1/1");
			_dataRow[5] = String.Empty;
			_dataRow[6] = DateTime.Parse("1900/1/1");
			_dataRow[7] = String.Empty;
			_dataRow[8] = System.DBNull.Value;
			_dataRow[9] = false;

			// Starts at 10 to skip the fixed columns; with no user columns the loop body never
			// runs.
			for (int index = 10; index < _dataRow.Table.Columns.Count; index++)
			{
				_dataRow[index] = _dataRow.Table.Columns[index].DefaultValue;
			}
			// Called after the row values are reset.
			base.Clear();
		}

		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Phone_ID, "=", Vals.Phone_ID);
			// The result has the form "{RowState},{filter text}", with the filter built on the
			// current Phone_ID.
			return String.Format("{0},{1}", this.RowState, w.ToString());
		}

		public override void Save()
		{
			// Delegates to the base Save, passing the connector shared by the type.
			Save(Phone.DataConnector);
		}

		public override bool Load()
		{
			// The filter is narrowed to this object's key, so only its own row is reloaded.
			SqlWhere w = new SqlWhere();
			// After Clear, Phone_ID is 0, so a new unsaved object filters on Phone_ID = 0.
			w = w.And(Cols.Phone_ID, "=", Vals.Phone_ID);
			return (Phone.DataConnector.Load<Phone>(this, w, null));
		}

		public override bool Load(SqlWhere w)
		{
			// The caller's filter is passed on unchanged.
			return (Phone.DataConnector.Load<Phone>(this, w, null));
		}

		public bool Load(int? Int32_Phone_ID)
		{
			SqlWhere w = new SqlWhere();
			// As in the key constructor, a null id adds no condition.
			if (Int32_Phone_ID != null)
			{
				w = w.And(Cols.Phone_ID, "=", Int32_Phone_ID);
			}
			return (Phone.DataConnector.Load<Phone>(this, w, null));
		}
		#endregion

		public override BusinessColumn IdentityColumn
		{
			// Phone_ID is both the key column and the identity column.
			get { return Cols.Phone_ID; }
		}

		#region TableVals Accessor Class
		/// <summary>
		/// The table of defined ADO.NET value accessors
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Holds the owning Phone as _t; every property reads or writes that object's row by
			/// position.
			/// </summary>
			public TableVals(Phone t)
				: base(t)
			{
				
			}

			public Int32 Phone_ID
			{
				get
				{
					// The cast unboxes, so the stored value must be a boxed Int32; the 0 is the
					// default argument given to GetValue.
					return (Int32)_t.GetValue(0, 0, false);
				}
				set
				{
					_t.SetValue(0, value);
				}
			}

			public Int32 Contact_ID
			{
				get
				{
					return (Int32)_t.GetValue(1, 0, false);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}

			public String Phone_Number
			{
				get
				{
					// Index 2 is Phone_Number, as laid out in CreateNewTable.
					return (String)_t.GetValue(2, String.Empty, false);
				}
				set
				{
					_t.SetValue(2, value);
				}
			}

			public String Description
			{
				get
				{
					return (String)_t.GetValue(3, String.Empty, false);
				}
				set
				{
					_t.SetValue(3, value);
				}
			}

			public DateTime Created_On
			{
				get
				{
					// The date is parsed again on each call and passed as the default argument.
					return (DateTime)_t.GetValue(4, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(4, value);
				}
			}

			public String Created_By
			{
				get
				{
					return (String)_t.GetValue(5, String.Empty, false);
				}
				set
				{
					_t.SetValue(5, value);
				}
			}

			public DateTime Changed_On
			{
				get
				{
					return (DateTime)_t.GetValue(6, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(6, value);
				}
			}

			public String Changed_By
			{
				get
				{
					return (String)_t.GetValue(7, String.Empty, false);
				}
				set
				{
					_t.SetValue(7, value);
				}
			}

			public byte[] Dtstamp
			{
				get
				{
					// Clear stores DBNull.Value here, so what this getter returns after Clear
					// depends on how GetValue treats its empty-array default.
					return (byte[])_t.GetValue(8, new Byte[] { }, false);
				}
				set
				{
					_t.SetValue(8, value);
				}
			}

			public Boolean Synced
			{
				get
				{
					// Index 9 is Synced, with false as the default argument.
					return (Boolean)_t.GetValue(9, false, false);
				}
				set
				{
					_t.SetValue(9, value);
				}
			}

		}
		#endregion
		#region TableNullableVals Accessor Class
		/// <summary>
		/// The table of defined ADO.NET value accessors
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// Getters return the raw row value, which can be DBNull, with no default applied;
			/// setters write through SetValue just as TableVals does.
			/// </summary>
			public TableNullableVals(Phone t)
				: base(t)
			{
				
			}

			public object Phone_Number
			{
				get
			        {
                         // Returns the stored object as is, without casting.
                         return (_t.DataRow[2]);
			        }
				set
				{
					_t.SetValue(2, value);
				}
			}

			public object Description
			{
				get
			        {
                         return (_t.DataRow[3]);
			        }
				set
				{
					_t.SetValue(3, value);
				}
			}

			public object Created_On
			{
				get
			        {
                         return (_t.DataRow[4]);
			        }
				set
				{
					_t.SetValue(4, value);
				}
			}

			public object Created_By
			{
				get
			        {
                         return (_t.DataRow[5]);
			        }
				set
				{
					_t.SetValue(5, value);
				}
			}

			public object Changed_On
			{
				get
			        {
                         return (_t.DataRow[6]);
			        }
				set
				{
					_t.SetValue(6, value);
				}
			}

			public object Changed_By
			{
				get
			        {
                         return (_t.DataRow[7]);
			        }
				set
				{
					_t.SetValue(7, value);
				}
			}

			public object Dtstamp
			{
				get
			        {
                         // After Clear this returns DBNull.Value.
                         return (_t.DataRow[8]);
			        }
				set
				{
					_t.SetValue(8, value);
				}
			}

			public object Synced
			{
				get
			        {
                         return (_t.DataRow[9]);
			        }
				set
				{
					_t.SetValue(9, value);
				}
			}

		}
		#endregion


	}
	#endregion

	#region	Object Collection Class
	/// <summary>
	/// This class is a strongly typed collection of Phone objects.
	/// </summary>
	public class Phone_List : BusinessObjList<Phone>
	{
		#region Constructors

		/// <summary>
		/// Creates an empty list that loads nothing.
		/// </summary>
		public Phone_List()
		{
		}

		public Phone_List(
			int? Int32_Phone_ID)
		{
			// A null id adds no condition, so the connector gets an empty filter.
			SqlWhere w = new SqlWhere();
			if (Int32_Phone_ID != null)
			{
				w = w.And(Phone.Cols.Phone_ID, "=", Int32_Phone_ID);
			}
			Phone.DataConnector.Load(this, w);
		}

		public Phone_List(SqlWhere w)
		{
			// Calls the Load(SqlWhere, List<string>) override below, with columns left null.
			this.Load(w);
		}

		#endregion

		#region Public Methods

        public override int Load()
        {
            // Always passes an empty filter.
            SqlWhere w = new SqlWhere();
            return (Phone.DataConnector.Load(this, w));
        }

        public override int Load(SqlWhere w, List<string> columns = null)
		{
			// The columns argument is forwarded unchanged and is null by default.
			return (Phone.DataConnector.Load(this, w, columns));
		}

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // The completion handler and invokeProvider are passed straight to the shared
            // connector.
            Phone.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

		public int Load(int? Int32_Phone_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Phone_ID != null)
			{
				w = w.And(Phone.Cols.Phone_ID, "=", Int32_Phone_ID);
			}
			return (Phone.DataConnector.Load(this, w));
		}

        public Phone Find(int? Int32_Phone_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Phone_ID != null)
            {
                w = w.And(Phone.Cols.Phone_ID, "=", Int32_Phone_ID);
            }

            // Searches only the rows already in this list's DataTable, using the filter's text as
            // a DataTable.Select expression; it does not query the connector.
            DataRow[] dr = this.DataTable.Select(w.ToString());
            if (dr.Length == 0)
            {
            // Returns null when no loaded row matches.
            return null;
            }
            // Only the first match is used, returned as the Phone that the row constructor linked
            // to it through BusinessObj.
            return ((dr[0] as XDataRow).BusinessObj as Phone);
        }

        public Phone Find(SqlWhere w)
        {
            // Same in-memory search as the id overload, but with a filter the caller supplies.
            DataRow[] dr = this.DataTable.Select(w.ToString());
            if (dr.Length == 0)
            {
                return null;
            }
            return ((dr[0] as XDataRow).BusinessObj as Phone);
        }


		#endregion

	}
	#endregion		
}
