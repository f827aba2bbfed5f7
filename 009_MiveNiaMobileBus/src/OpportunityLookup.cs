/*
 * Wraps one row of opportunity data in a business object whose cells are read and written through
 * typed properties. Each instance holds a single row. The parameterless constructor builds a fresh
 * table and row and resets them, while the XDataRow constructor wraps a row that already sits in
 * an existing table. Column order is fixed by CreateNewTable, Clear and the hard-coded ordinals in
 * TableVals and TableNullableVals, and any user columns come after ordinal 20. Loading and saving
 * go through one static DataConnector; it and the cached user columns are rebuilt whenever the
 * global connection changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
	//
	// *** TABLE: [OpportunityLookup] *** //
	//
	[Serializable]
	public class OpportunityLookup : BusinessObj, IOpportunity
	{
		//
		// Definition of the columns contained within the table
		//
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary on every read, so a caller may change the result without
			/// affecting later reads. Dictionary.Add throws if two columns share a Name, so every
			/// Name added here must be unique.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, BusinessColumn> range =
						new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					range.Add(Opportunity_ID.Name, Opportunity_ID);
					range.Add(Opportunity_Number.Name, Opportunity_Number);
					range.Add(Opportunity_Description.Name, Opportunity_Description);
					range.Add(Opportunity_Status_ID.Name, Opportunity_Status_ID);
					range.Add(Expected_Close_Date.Name, Expected_Close_Date);
					range.Add(Historical.Name, Historical);
					range.Add(Sales_Person_ID.Name, Sales_Person_ID);
					range.Add(Sales_Territory.Name, Sales_Territory);
					range.Add(Created_By.Name, Created_By);
					range.Add(Created_On.Name, Created_On);
					range.Add(Updated_By.Name, Updated_By);
					range.Add(Updated_On.Name, Updated_On);
					range.Add(Misc_Charge.Name, Misc_Charge);
					range.Add(Total.Name, Total);
					range.Add(Opportunity_Status.Name, Opportunity_Status);
					range.Add(Opportunity_Status_Description.Name, Opportunity_Status_Description);
					range.Add(Sales_Person_First_Name.Name, Sales_Person_First_Name);
					range.Add(Sales_Person_Last_Name.Name, Sales_Person_Last_Name);
					range.Add(Prospect_Name.Name, Prospect_Name);
					range.Add(Customer_Num.Name, Customer_Num);
					range.Add(Customer_Name.Name, Customer_Name);
					return range;
				}
			}

			/// <summary>
			/// Opportunity_ID alone forms the key. Like AllColumns, the dictionary is rebuilt on
			/// each read, so KeyCols never hands out a shared instance.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, BusinessColumn> range =
						new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					range.Add(Opportunity_ID.Name, Opportunity_ID);
					return range;
				}
			}

			/// <summary>
			/// Opportunity_ID is the only definition whose first boolean argument is true, and the
			/// only column listed in KeyColumns. The three numbers before the booleans change with
			/// the SQL type: Int columns pass 10, 0, 4, Decimal columns pass 19, 5, 9, and string
			/// and date columns pass 0, 0 and a size.
			/// </summary>
			public static BusinessColumn Opportunity_ID = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_OPPORTUNITY_ID,
				SqlDbType.Int, "Opportunity_ID", typeof (Int32), 10, 0, 4, true, false, false, false, false, null, true
				);

			public static BusinessColumn Opportunity_Number = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_OPPORTUNITY_NUMBER,
				SqlDbType.VarChar, "Opportunity_Number", typeof (string), 0, 0, 255, false, false, false, false, false, null,
				true);

			public static BusinessColumn Opportunity_Description = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_OPPORTUNITY_DESCRIPTION,
				SqlDbType.VarChar, "Opportunity_Description", typeof (string), 0, 0, 255, false, false, false, false, false,
				null, true);

			public static BusinessColumn Opportunity_Status_ID = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_OPPORTUNITY_STATUS_ID,
				SqlDbType.Int, "Opportunity_Status_ID", typeof (Int32), 10, 0, 4, false, false, false, false, false, null, true
				);

			public static BusinessColumn Expected_Close_Date = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_EXPECTED_CLOSE_DATE,
				SqlDbType.DateTime, "Expected_Close_Date", typeof (DateTime), 0, 0, 8, false, false, false, false, false, null,
				true);

			public static BusinessColumn Historical = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_HISTORICAL,
				SqlDbType.Bit, "Historical", typeof (bool), 0, 0, 1, false, false, false, false, false, null, true);

			public static BusinessColumn Sales_Person_ID = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_SALES_PERSON_ID,
				SqlDbType.VarChar, "Sales_Person_ID", typeof (string), 0, 0, 50, false, false, false, false, false, null,
				true);

			public static BusinessColumn Sales_Territory = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_SALES_TERRITORY,
				SqlDbType.VarChar, "Sales_Territory", typeof (string), 0, 0, 50, false, false, false, false, false, null,
				true);

			public static BusinessColumn Created_By = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_CREATED_BY,
				SqlDbType.VarChar, "Created_By", typeof (string), 0, 0, 255, false, false, false, false, false, null, true);

			public static BusinessColumn Created_On = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_CREATED_ON,
				SqlDbType.DateTime, "Created_On", typeof (DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			public static BusinessColumn Updated_By = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_UPDATED_BY,
				SqlDbType.VarChar, "Updated_By", typeof (string), 0, 0, 255, false, false, false, false, false, null, true);

			public static BusinessColumn Updated_On = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_UPDATED_ON,
				SqlDbType.DateTime, "Updated_On", typeof (DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			public static BusinessColumn Misc_Charge = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_MISC_CHARGE,
				SqlDbType.Decimal, "Misc_Charge", typeof (Decimal), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn Total = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_TOTAL,
				SqlDbType.Decimal, "Total", typeof (Decimal), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn Opportunity_Status = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_OPPORTUNITY_STATUS,
				SqlDbType.VarChar, "Opportunity_Status", typeof (string), 0, 0, 50, false, false, false, false, false, null,
				true);

			public static BusinessColumn Opportunity_Status_Description = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_OPPORTUNITY_STATUS_DESCRIPTION,
				SqlDbType.VarChar, "Opportunity_Status_Description", typeof (string), 0, 0, 500, false, false, false, false,
				false, null, true);

			/// <summary>
			/// Both sales person name columns use SqlDbType.Char rather than VarChar, with sizes 15
			/// and 21.
			/// </summary>
			public static BusinessColumn Sales_Person_First_Name = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_SALES_PERSON_FIRST_NAME,
				SqlDbType.Char, "Sales_Person_First_Name", typeof (string), 0, 0, 15, false, false, false, false, false, null,
				true);

			public static BusinessColumn Sales_Person_Last_Name = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_SALES_PERSON_LAST_NAME,
				SqlDbType.Char, "Sales_Person_Last_Name", typeof (string), 0, 0, 21, false, false, false, false, false, null,
				true);

			/// <summary>
			/// Prospect_Name, Customer_Num and Customer_Name pass -1 where the other string columns
			/// pass a positive size.
			/// </summary>
			public static BusinessColumn Prospect_Name = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_PROSPECT_NAME,
				SqlDbType.VarChar, "Prospect_Name", typeof (string), 0, 0, -1, false, false, false, false, false, null, true);

			public static BusinessColumn Customer_Num = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_CUSTOMER_NUM,
				SqlDbType.VarChar, "Customer_Num", typeof (string), 0, 0, -1, false, false, false, false, false, null, true);

			public static BusinessColumn Customer_Name = new BusinessColumn("OpportunityLookup",
				ResourceStrings.TBL_OPPORTUNITYLOOKUP, ResourceStrings.COL_CUSTOMER_NAME,
				SqlDbType.VarChar, "Customer_Name", typeof (string), 0, 0, -1, false, false, false, false, false, null, true);
		}

		//
		// Gets/Sets for user columns
		//
		private static Dictionary<string, BusinessColumn> _userColumns = null;

		/// <summary>
		/// The list is fetched once through GetUserColumns and cached in a static field shared by
		/// every instance. The setter replaces the cache, and GlobalConnectionChanged sets it back
		/// to null, so the next read fetches it again. CreateNewTable reads this property, so user
		/// columns must be settled before any table is built.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof (OpportunityLookup));
				}

				return _userColumns;
			}
			set { _userColumns = value; }
		}

		//
		// Gets/Sets the data connector
		//
		private static DataConnector _dataConnector =
			new OpportunityLookup_SqlLiteConnector();

		/// <summary>
		/// Every Load overload, the ID constructor and Save all go through this one static
		/// connector. A value assigned here lasts only until the next GlobalConnectionChanged
		/// event, which replaces it with a new OpportunityLookup_SqlLiteConnector.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		//
		// Resets the cached user columns and data connector when the global connection changes
		//
		static OpportunityLookup()
		{
			// The handler is attached once, when the type is first initialized. It touches only
			// static fields, so it resets state for the whole class rather than for one instance.
			// Tables that were already built keep the user columns they were given.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new OpportunityLookup_SqlLiteConnector();
			};
		}

		//
		// Gets the name of the table
		//
		public static string TableName
		{
			get { return "OpportunityLookup"; }
		}

		//
		// Gets/Sets the value container used for data binding
		//
		public TableVals _vals;

		public TableVals Vals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Returns the same TableVals instance as Vals, typed as the base BusinessObjVals for data
		/// binding.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		//
		// Gets list of business columns
		//
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			// Each read builds a fresh dictionary through Cols.AllColumns.
			get { return OpportunityLookup.Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return OpportunityLookup.Cols.KeyColumns; }
		}

		//
		// Initialize
		//
		public OpportunityLookup()
			: base("OpportunityLookup")
		{
			// The row is added to the table before Clear runs, because Clear writes through
			// _dataRow by ordinal and needs it to be set. _vals is created only after Clear, so it
			// is still null while Clear runs.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);

			Clear();

			_vals = NewTableVals();
			OnNew();
		}

		[Preserve]
		public OpportunityLookup(XDataRow dr)
			: base("OpportunityLookup")
		{
			// Wraps an existing row instead of creating one, and neither Clear nor OnNew runs, so
			// the row keeps the values it already has. The as cast leaves _tempTable null if the
			// row's table is not an XDataTable.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Links the row back to this wrapper.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Runs the parameterless constructor first, so a cleared row exists before Load fills it.
		/// With a null ID no condition is added and Load receives an empty SqlWhere. The boolean
		/// that Load returns is discarded here, while Load(Int32?) passes it back to the caller.
		/// </summary>
		public OpportunityLookup(Int32? Int32_Opportunity_ID)
			: this()
		{
			SqlWhere where = new SqlWhere();

			if (Int32_Opportunity_ID.HasValue)
			{
				where = where.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			DataConnector.Load<OpportunityLookup>(this, where, null);
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// The order of the columns here sets the ordinals that Clear, TableVals and
		/// TableNullableVals use, so adding or moving a built-in column means shifting those
		/// indexes and the starting value of 21 in Clear. Each built-in default matches the value
		/// Clear writes and the default that TableVals passes to GetValue.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable dtResult = new XDataTable("OpportunityLookup");

			dtResult.Columns.Add("Opportunity_ID", Type.GetType("System.Int32")).DefaultValue = 0;
			dtResult.Columns.Add("Opportunity_Number", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Opportunity_Description", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Opportunity_Status_ID", Type.GetType("System.Int32")).DefaultValue = 0;
			// Date columns default to a parsed sentinel date. DateTime.Parse uses the current
			// culture, and the same string is parsed again in Clear and in each TableVals date
			// getter.
			dtResult.Columns.Add("Expected_Close_Date", Type.GetType("System.DateTime")).DefaultValue = DateTime.Parse(
				"1900/1/1");
			dtResult.Columns.Add("Historical", Type.GetType("System.Boolean")).DefaultValue = false;
			dtResult.Columns.Add("Sales_Person_ID", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Sales_Territory", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Created_By", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Created_On", Type.GetType("System.DateTime")).DefaultValue = DateTime.Parse("1900/1/1");
			dtResult.Columns.Add("Updated_By", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Updated_On", Type.GetType("System.DateTime")).DefaultValue = DateTime.Parse("1900/1/1");
			dtResult.Columns.Add("Misc_Charge", Type.GetType("System.Decimal")).DefaultValue = decimal.Zero;
			dtResult.Columns.Add("Total", Type.GetType("System.Decimal")).DefaultValue = decimal.Zero;
			dtResult.Columns.Add("Opportunity_Status", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Opportunity_Status_Description", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Sales_Person_First_Name", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Sales_Person_Last_Name", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Prospect_Name", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Customer_Num", Type.GetType("System.String")).DefaultValue = string.Empty;
			dtResult.Columns.Add("Customer_Name", Type.GetType("System.String")).DefaultValue = string.Empty;

			// Add the user columns
			foreach (UserColumn uc in UserColumns.Values)
			{
				// User columns follow the 21 built-in columns, so the first one lands at ordinal
				// 21. The foreach casts each BusinessColumn value to UserColumn, so every entry
				// must be a UserColumn or an InvalidCastException is thrown. A name that repeats a
				// built-in column makes Columns.Add throw a DuplicateNameException.
				dtResult.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			}

			return dtResult;
		}

		public TableVals NewTableVals()
		{
			// Each call makes a new wrapper over this object; both constructors store theirs in
			// _vals.
			return new TableVals(this);
		}

		//
		// Resets the table to default values
		//
		public override void Clear()
		{
			// Indexes 0 to 20 follow the column order of CreateNewTable, and each value written
			// equals that column's DefaultValue there.
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = 0;
			_dataRow[4] = DateTime.Parse("1900/1/1");
			_dataRow[5] = false;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = string.Empty;
			_dataRow[11] = DateTime.Parse("1900/1/1");
			_dataRow[12] = decimal.Zero;
			_dataRow[13] = decimal.Zero;
			_dataRow[14] = string.Empty;
			_dataRow[15] = string.Empty;
			_dataRow[16] = string.Empty;
			_dataRow[17] = string.Empty;
			_dataRow[18] = string.Empty;
			_dataRow[19] = string.Empty;
			_dataRow[20] = string.Empty;

			// Resets user columns to their own DefaultValue. With no user columns, Count is 21 and
			// the loop body never runs.
			for (int i = 21; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			base.Clear();
		}

		//
		// Defines how to display the object as a string
		//
		public override string ToString()
		{
			// Builds a key filter only for display. For ID 7 the result is the RowState, a comma,
			// and then whatever SqlWhere's string form gives for Opportunity_ID = 7.
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID);

			return string.Format("{0},{1}", RowState, where);
		}

		//
		// Inserts, updates, or deletes the values
		//
		public override void Save()
		{
			// Passes the shared static connector to the base Save, so replacing the connector
			// through the DataConnector property also changes where saves go.
			base.Save(DataConnector);
		}

		//
		// Loads data into the object
		//
		public override bool Load()
		{
			// The empty SqlWhere adds no condition on Opportunity_ID.
			SqlWhere where = new SqlWhere();

			return DataConnector.Load<OpportunityLookup>(this, where, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<OpportunityLookup>(this, w, null);
		}

		/// <summary>
		/// Builds the same filter as the ID constructor, but on an existing instance, and returns
		/// Load's result. A null ID leaves the filter empty, which gives the same call as Load().
		/// </summary>
		public bool Load(Int32? Int32_Opportunity_ID)
		{
			SqlWhere where = new SqlWhere();

			if (Int32_Opportunity_ID.HasValue)
			{
				where = where.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			return DataConnector.Load<OpportunityLookup>(this, where, null);
		}

		/// <summary>
		/// Reads and writes the wrapped row by fixed ordinal through the owning object's GetValue
		/// and SetValue. Each getter passes GetValue the same default that CreateNewTable gives
		/// that column. The casts for Int32, DateTime, bool and decimal unbox the result, so the
		/// cell must hold exactly that CLR type; for example, Opportunity_ID needs a boxed Int32,
		/// or the cast throws.
		/// </summary>
		public class TableVals : BusinessObjVals
		{			
			public TableVals(OpportunityLookup t)
				: base(t)
			{
			}

			//
			// Defines public properties for each column in the table. These
			// properties are used to extract values from the DataRow in a
			// strongly-typed way
			//
			public Int32 Opportunity_ID
			{
				get { return (int) _t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}

			public string Opportunity_Number
			{
				get { return (string) _t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}

			public string Opportunity_Description
			{
				get { return (string) _t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}

			public Int32 Opportunity_Status_ID
			{
				get { return (int) _t.GetValue(3, 0, false); }
				set { _t.SetValue(3, value); }
			}

			public DateTime Expected_Close_Date
			{
                // The sentinel date string is parsed again on every read.
                get { return (DateTime)_t.GetValue(4, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(4, value); }
			}

			public bool Historical
			{
				get { return (bool) _t.GetValue(5, false, false); }
				set { _t.SetValue(5, value); }
			}

			public string Sales_Person_ID
			{
				get { return (string) _t.GetValue(6, string.Empty, false); }
				set { _t.SetValue(6, value); }
			}

			public string Sales_Territory
			{
				get { return (string) _t.GetValue(7, string.Empty, false); }
				set { _t.SetValue(7, value); }
			}

			public string Created_By
			{
				get { return (string) _t.GetValue(8, string.Empty, false); }
				set { _t.SetValue(8, value); }
			}

			public DateTime Created_On
			{
				get
				{
				    return (DateTime) _t.GetValue(9, DateTime.Parse("1900/1/1"), false);
				}
				set { _t.SetValue(9, value); }
			}

			public string Updated_By
			{
				get { return (string) _t.GetValue(10, string.Empty, false); }
				set { _t.SetValue(10, value); }
			}

			public DateTime Updated_On
			{
				get
				{
				    return (DateTime) _t.GetValue(11, DateTime.Parse("1900/1/1"), false);
				}
				set { _t.SetValue(11, value); }
			}

			public Decimal Misc_Charge
			{
				// Misc_Charge and Total both use ordinals 12 and 13 with decimal.Zero as the
				// default passed in, matching CreateNewTable.
				get { return (decimal) _t.GetValue(12, decimal.Zero, false); }
				set { _t.SetValue(12, value); }
			}

            public decimal Total
            {
                get { return (decimal) _t.GetValue(13, decimal.Zero, false); }
                set { _t.SetValue(13, value); }
            }

            public string Opportunity_Status
            {
                get { return (string) _t.GetValue(14, string.Empty, false); }
                set { _t.SetValue(14, value); }
            }

            public string Opportunity_Status_Description
            {
				get { return (string)_t.GetValue(15, string.Empty, false); }
				set { _t.SetValue(15, value); }
			}

            public string Sales_Person_First_Name
            {
                get { return (string) _t.GetValue(16, string.Empty, false); }
                set { _t.SetValue(16, value); }
            }

            public string Sales_Person_Last_Name
            {
                get { return (string) _t.GetValue(17, string.Empty, false); }
                set { _t.SetValue(17, value); }
            }

            public string Prospect_Name
            {
                get { return (string) _t.GetValue(18, string.Empty, false); }
                set { _t.SetValue(18, value); }
            }

            public string Customer_Num
            {
                get { return (string) _t.GetValue(19, string.Empty, false); }
                set { _t.SetValue(19, value); }
            }

            public string Customer_Name
            {
                get { return (string) _t.GetValue(20, string.Empty, false); }
                set { _t.SetValue(20, value); }
            }
		}

		/// <summary>
		/// The getters read the raw cell straight from the underlying DataRow and skip GetValue, so
		/// a caller gets an object that can be DBNull.Value when the column holds no value. The
		/// setters still go through SetValue, as in TableVals, and each ordinal here matches the
		/// property of the same name there.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(OpportunityLookup t)
				: base(t)
			{
			}

			//
			// Defines public, nullable properties for each column in the table. These
			// properties are used to extract values from the DataRow in a
			// strongly-typed way
			//
			public Object Opportunity_Number
			{
				get { return ((System.Data.DataRow) _t.DataRow)[1]; }
				set { _t.SetValue(1, value); }
			}

			public Object Opportunity_Description
			{
				get { return ((System.Data.DataRow) _t.DataRow)[2]; }
				set { _t.SetValue(2, value); }
			}

			public Object Expected_Close_Date
			{
				get { return ((System.Data.DataRow) _t.DataRow)[4]; }
				set { _t.SetValue(4, value); }
			}

			public Object Historical
			{
				get { return ((System.Data.DataRow) _t.DataRow)[5]; }
				set { _t.SetValue(5, value); }
			}

			public Object Sales_Person_ID
			{
				get { return ((System.Data.DataRow) _t.DataRow)[6]; }
				set { _t.SetValue(6, value); }
			}

			public Object Sales_Territory
			{
				get { return ((System.Data.DataRow) _t.DataRow)[7]; }
				set { _t.SetValue(7, value); }
			}

			public Object Created_By
			{
				get { return ((System.Data.DataRow) _t.DataRow)[8]; }
				set { _t.SetValue(8, value); }
			}

			public Object Created_On
			{
				get { return ((System.Data.DataRow) _t.DataRow)[9]; }
				set { _t.SetValue(9, value); }
			}

			public Object Updated_By
			{
				get { return ((System.Data.DataRow) _t.DataRow)[10]; }
				set { _t.SetValue(10, value); }
			}

			public Object Updated_On
			{
				get { return ((System.Data.DataRow) _t.DataRow)[11]; }
				set { _t.SetValue(11, value); }
			}

			public Object Total
			{
				get { return ((System.Data.DataRow) _t.DataRow)[13]; }
				set { _t.SetValue(13, value); }
			}

			public Object Opportunity_Status
			{
				get { return ((System.Data.DataRow) _t.DataRow)[14]; }
				set { _t.SetValue(14, value); }
			}

			public Object Opportunity_Status_Description
			{
				get { return ((System.Data.DataRow) _t.DataRow)[15]; }
				set { _t.SetValue(15, value); }
			}

			public Object Sales_Person_First_Name
			{
				get { return ((System.Data.DataRow) _t.DataRow)[16]; }
				set { _t.SetValue(16, value); }
			}

			public Object Sales_Person_Last_Name
			{
				get { return ((System.Data.DataRow) _t.DataRow)[17]; }
				set { _t.SetValue(17, value); }
			}

			public Object Prospect_Name
			{
				get { return ((System.Data.DataRow) _t.DataRow)[18]; }
				set { _t.SetValue(18, value); }
			}

			public Object Customer_Num
			{
				get { return ((System.Data.DataRow) _t.DataRow)[19]; }
				set { _t.SetValue(19, value); }
			}

			public Object Customer_Name
			{
				get { return ((System.Data.DataRow) _t.DataRow)[20]; }
				set { _t.SetValue(20, value); }
			}
		}

		/// <summary>
		/// Returns the key as stored in the row through Vals. After Clear on a new object this is
		/// 0, because Clear writes 0 to ordinal 0.
		/// </summary>
		public int OpportunityId
		{
			get { return Vals.Opportunity_ID; }
		}
	}
}
