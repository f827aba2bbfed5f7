using System;
using System.Data;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Represents a business object for the table named SalesRep.
	/// </summary>
	[Serializable]
	public class SalesRep : BusinessObj
	{
		#region Static Members

		/// <summary>
		/// Gets the columns for this object in a Dictionary.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> UserColumns
		{
			// Built lazily on first use and reset to null when the global connection changes, so
			// the next read picks up the new database's user columns.
			get
			{
				// Static var is cached in BusinessObject for speeds; need to get once.
				if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(SalesRep));
				return _userColumns;
			}
		    set { _userColumns = value; }
		}
		private static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> _userColumns;
		
		/// <summary>
		/// The connector is recreated on every global connection change so later loads and saves go
		/// to the new database rather than the old one.
		/// </summary>
		static SalesRep()
		{
			_dataConnector = new SalesRep_SqlLiteConnector();
			MiveNia.Data.Ares.Data.DataConnection.GlobalConnectionChanged += (sender, e) => 
			{ 
				_userColumns = null; 
				_dataConnector = new SalesRep_SqlLiteConnector(); 
			};
		}

		/// <summary>
		/// Static connector object used to load and save the SalesRep object.
		/// </summary>
		public static MiveNia.Data.Ares.Data.DataConnector DataConnector { get => SalesRep._dataConnector; set => SalesRep._dataConnector = value; }
		private static MiveNia.Data.Ares.Data.DataConnector _dataConnector;

		/// <summary>
		/// Gets the table name for this object.
		/// </summary>
		public static string TableName
		{
			get { return "SalesRep"; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for creating an SalesRep row to add to an existing list.
		/// </summary>
		
		public SalesRep() : base("SalesRep")
		{
			// A new object owns a private one-row table; Clear must run after the row is added
			// because it writes by column index into that row.
			MiveNia.Data.Ares.Data.XDataTable t = _tempTable = CreateNewTable();

			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			// Vals is created before OnNew so any default-setting in OnNew can go through it.
			OnNew();
		}

        /// <summary>
        /// Constructor for creating an SalesRep from an existing DataRow
        /// </summary>

        [Android.Runtime.PreserveAttribute]
		public SalesRep(MiveNia.Data.Ares.Data.XDataRow dr) : base("SalesRep")
		{
			// Wraps a row that already belongs to a list's table; the row is linked back to this
			// object so Find can recover it through XDataRow.BusinessObj.
			_tempTable = dr.Table as MiveNia.Data.Ares.Data.XDataTable;

			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Constructor for creating an SalesRep that reads and
		/// loads the properties from a row in the connected database by 
		/// querying on the specified key(s) 
		/// </summary>

		public SalesRep(string String_Sales_Person_ID) : this()
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			
			// A null id adds no condition, so the load matches any row instead of one whose id is
			// null.
			if (String_Sales_Person_ID != null)
			{
				w = w.And(SalesRep.Cols.Sales_Person_ID, "=", String_Sales_Person_ID);
			}
			
			SalesRep.DataConnector.Load<SalesRep>(this, w);
		}

		#endregion

		#region Constant Properties

		/// <summary>
		/// Gets a SalesRep.TableVals class for accessing the Tables values or for querying.
		/// </summary>
		public SalesRep.TableVals Vals
		{
			get
			{
				return _vals;
			}
		}
		public SalesRep.TableVals _vals;

		/// <summary>
		/// Gets the properties of the Business Cols for this object.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> BusinessCols
		{
			get
			{
				return Cols.AllColumns;
			}
		}

		/// <summary>
		/// Gets the properties of the Business Cols for this object.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyCols
		{
			get
			{
				return Cols.KeyColumns;
			}
		}

		public override MiveNia.Data.Ares.Data.BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}
		#endregion
		
		#region Table Creation
		/// <summary>
		/// Returns a fresh table each call, so rows from different calls do not share a schema
		/// instance.
		/// </summary>
		public override MiveNia.Data.Ares.Data.XDataTable NewTable()
		{
			return CreateNewTable();
		}
		
		/// <summary>
		/// This method is used to return a new DataTable (not DataRow) with the same schema as the SalesRep object.
		/// </summary>
		
		public static MiveNia.Data.Ares.Data.XDataTable CreateNewTable()
		{
			MiveNia.Data.Ares.Data.XDataTable t = new MiveNia.Data.Ares.Data.XDataTable("SalesRep");
			
			// The first eight columns must stay in this order: Clear, TableVals and
			// TableNullableVals address them by index 0 to 7.
			t.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Territory", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Person", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Commission_Percent", typeof(decimal)).DefaultValue = 0m;
			t.Columns.Add("Email", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Inactive", typeof(byte)).DefaultValue = 0;
			t.Columns.Add("Sales_Person_First_Name", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Person_Last_Name", typeof(string)).DefaultValue = string.Empty;

			// User columns follow the fixed ones from index 8 on, which is where Clear starts
			// resetting them to their defaults.
			foreach (var c in UserColumns.Values)
			{
            	t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
            
			return t;
		}
		#endregion

		/// <summary>
		/// Creates a new object that can be passed to bindings.
		/// </summary>
		public SalesRep.TableVals NewTableVals()
		{
		    return new SalesRep.TableVals(this);
		}
		#region Cols Class

		public class Cols
		{
			/// <summary>
			/// Sales_Person_ID is the only column flagged true in this position, which matches it
			/// being the sole entry in KeyColumns.
			/// </summary>
			public static MiveNia.Data.Ares.Data.BusinessColumn Sales_Person_ID = new MiveNia.Data.Ares.Data.BusinessColumn("SalesRep", ResourceStrings.TBL_SALESREP, 
						ResourceStrings.COL_SALES_PERSON_ID, System.Data.SqlDbType.NVarChar, "Sales_Person_ID", typeof(string), 
						0, 0, 15, true, false, false, false, false, null, true);
			
			public static MiveNia.Data.Ares.Data.BusinessColumn Sales_Territory = new MiveNia.Data.Ares.Data.BusinessColumn("SalesRep", ResourceStrings.TBL_SALESREP, 
						ResourceStrings.COL_SALES_TERRITORY, System.Data.SqlDbType.NVarChar, "Sales_Territory", typeof(string), 
						0, 0, 15, false, false, false, false, false, null, true);
			
			public static MiveNia.Data.Ares.Data.BusinessColumn Sales_Person = new MiveNia.Data.Ares.Data.BusinessColumn("SalesRep", ResourceStrings.TBL_SALESREP, 
						ResourceStrings.COL_SALES_PERSON, System.Data.SqlDbType.NVarChar, "Sales_Person", typeof(string), 
						0, 0, 38, false, false, false, false, false, null, true);
			
			public static MiveNia.Data.Ares.Data.BusinessColumn Commission_Percent = new MiveNia.Data.Ares.Data.BusinessColumn("SalesRep", ResourceStrings.TBL_SALESREP, 
						ResourceStrings.COL_COMMISSION_PERCENT, System.Data.SqlDbType.Decimal, "Commission_Percent", typeof(decimal), 
						19, 5, 9, false, false, false, false, false, null, true);
			
			public static MiveNia.Data.Ares.Data.BusinessColumn Email = new MiveNia.Data.Ares.Data.BusinessColumn("SalesRep", ResourceStrings.TBL_SALESREP, 
						ResourceStrings.COL_EMAIL, System.Data.SqlDbType.NVarChar, "Email", typeof(string), 
						0, 0, 201, false, false, false, false, false, null, true);
			
			public static MiveNia.Data.Ares.Data.BusinessColumn Inactive = new MiveNia.Data.Ares.Data.BusinessColumn("SalesRep", ResourceStrings.TBL_SALESREP, 
						ResourceStrings.COL_INACTIVE, System.Data.SqlDbType.TinyInt, "Inactive", typeof(byte), 
						3, 0, 1, false, false, false, false, false, null, true);
			
			public static MiveNia.Data.Ares.Data.BusinessColumn Sales_Person_First_Name = new MiveNia.Data.Ares.Data.BusinessColumn("SalesRep", ResourceStrings.TBL_SALESREP, 
						ResourceStrings.COL_SALES_PERSON_FIRST_NAME, System.Data.SqlDbType.Char, "Sales_Person_First_Name", typeof(string), 
						0, 0, 15, false, false, false, false, false, null, true);
			
			public static MiveNia.Data.Ares.Data.BusinessColumn Sales_Person_Last_Name = new MiveNia.Data.Ares.Data.BusinessColumn("SalesRep", ResourceStrings.TBL_SALESREP, 
						ResourceStrings.COL_SALES_PERSON_LAST_NAME, System.Data.SqlDbType.Char, "Sales_Person_Last_Name", typeof(string), 
						0, 0, 21, false, false, false, false, false, null, true);
			
			/// <summary>
			/// A new dictionary is built on every read, so callers may change it without touching
			/// other callers, at the cost of an allocation each time.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> AllColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> d = new System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn>();
				
					d.Add(Sales_Person_ID.Name, Sales_Person_ID);
					d.Add(Sales_Territory.Name, Sales_Territory);
					d.Add(Sales_Person.Name, Sales_Person);
					d.Add(Commission_Percent.Name, Commission_Percent);
					d.Add(Email.Name, Email);
					d.Add(Inactive.Name, Inactive);
					d.Add(Sales_Person_First_Name.Name, Sales_Person_First_Name);
					d.Add(Sales_Person_Last_Name.Name, Sales_Person_Last_Name);

					return d;
				}
			}

			public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> d = new System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn>();
				
					d.Add(Sales_Person_ID.Name, Sales_Person_ID);

					return d;
				}
			}
		
		}
		#endregion

		#region Table Methods


		/// <summary>
		/// Set all values for this object into their defaults.
		/// </summary>
		
		public override void Clear()
		{
			// Indices mirror the column order in CreateNewTable; reordering either without the
			// other writes values into the wrong columns.
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = 0m;
			_dataRow[4] = string.Empty;
			// Inactive has a byte column, and the default matches the zero set in CreateNewTable.
			_dataRow[5] = 0;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			for (int col = 8; col < _dataRow.Table.Columns.Count; col++)
			{
				_dataRow[col] = _dataRow.Table.Columns[col].DefaultValue;
			}
            base.Clear();
		}

		/// <summary>
		/// Returns a string containing the row state and the unique key values for this object.
		/// </summary>
		public override string ToString()
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			w = w.And(Cols.Sales_Person_ID, "=", Vals.Sales_Person_ID);

			// Example output: the row state followed by a comma and the rendered condition on
			// Sales_Person_ID, useful for telling rows apart in logs.
			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Saves changes to the database. If this is a new row, it will do an INSERT.
		/// </summary>

		public override void Save()
		{
			Save(DataConnector);
		}

		/// <summary>
		/// Reads a single row from the database using the current values for the defining key properties, 
		/// and copies the read values into this object.
		/// Returns true if the read is successful.
		/// </summary>
		
		public override bool Load()
		{
			// Builds the condition from the key value currently set on this object.
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			w = w.And(Cols.Sales_Person_ID, "=", Vals.Sales_Person_ID);
			return DataConnector.Load<SalesRep>(this, w);
		}

		/// <summary>
		/// Reads a single row from the database using the passed in where parameters, 
		/// and copying the read values into this object.	
		/// Returns true if the read is successful.	
		/// </summary>	

		public override bool Load(MiveNia.Data.Ares.Data.SqlWhere w)
		{
			return DataConnector.Load<SalesRep>(this, w);
		}

		/// <summary>
		/// Reloads this same object in place, replacing its values with the matching row when one
		/// is found.
		/// </summary>
		public bool Load(string String_Sales_Person_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			
			if (String_Sales_Person_ID != null)
			{
				w = w.And(SalesRep.Cols.Sales_Person_ID, "=", String_Sales_Person_ID);
			}
			
			return DataConnector.Load<SalesRep>(this, w);
		}
		
		#endregion

		#region TableVals class

		/// <summary>
		/// TableVals lets users work with non-nullable versions of table column values instead of DataRow unboxing and
		/// nullable values.
		/// </summary>
		
		public class TableVals : MiveNia.Data.Ares.Data.BusinessObjVals
		{
			#region Vals Ctor
			public TableVals(SalesRep t) : base(t) { }
			#endregion

			//Non-Nullable Properties
			#region Value Properties

			public string Sales_Person_ID
			{
				// The getters return the given default, for example an empty string or 0m, when
				// the stored value is null, so callers never see DBNull.
				get { return (string)_t.GetValue(0, string.Empty, false); }
				set { _t.SetValue(0, value); }
			}

			public string Sales_Territory
			{
				get { return (string)_t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}

			public string Sales_Person
			{
				get { return (string)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}

			public decimal Commission_Percent
			{
				get { return (decimal)_t.GetValue(3, 0m, false); }
				set { _t.SetValue(3, value); }
			}

			public string Email
			{
				get { return (string)_t.GetValue(4, string.Empty, false); }
				set { _t.SetValue(4, value); }
			}

			public byte Inactive
			{
				// The default is cast to byte so the boxed value unboxes to byte; a boxed int here
				// would throw InvalidCastException.
				get { return (byte)_t.GetValue(5, (byte)0, false); }
				set { _t.SetValue(5, value); }
			}

			public string Sales_Person_First_Name
			{
				get { return (string)_t.GetValue(6, string.Empty, false); }
				set { _t.SetValue(6, value); }
			}

			public string Sales_Person_Last_Name
			{
				get { return (string)_t.GetValue(7, string.Empty, false); }
				set { _t.SetValue(7, value); }
			}
			#endregion
		}
		#endregion
		
		#region TableNullableVals class

		/// <summary>
		/// TableNullableVals lets users work with the raw DataRow values and can make it easier to work with queries
		/// and update statements.
		/// </summary>
		
		public class TableNullableVals : MiveNia.Data.Ares.Data.BusinessObjVals
		{
			#region NullableVals Ctor
			public TableNullableVals(SalesRep t) : base(t) { }
			#endregion

			//Nullable Properties

			public object Email
			{
				// Only Email and the two name columns get raw accessors; these return the row
				// value as stored, which can be DBNull.
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}

			public object Sales_Person_First_Name
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}

			public object Sales_Person_Last_Name
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}
		}
		#endregion
		
	}
}
