/*
 * Represents one opportunity paired with one linked customer, stored as a single row in its own
 * XDataTable. Fixed columns 0 to 12 are created in one order, and Clear, TableVals and
 * TableNullableVals all read or write them by those same ordinals, so all of them must change
 * together. Any user-defined columns are appended after ordinal 12. Loading and saving go through
 * a static DataConnector that every instance and OpportunityCustomer_List share. By default that
 * connector runs a SQLite query joining opportunities to their customer links, and both it and the
 * cached user columns are rebuilt whenever the global connection changes.
 */
using Android.Runtime;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class OpportunityCustomer : BusinessObj
	{
		#region STATIC VARIABLES

		/// <summary>
		/// Cache for the user-defined columns, filled lazily by UserColumns and set back to null on
		/// a connection change so the next read fetches them again.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Shared by every OpportunityCustomer and by OpportunityCustomer_List, so replacing it
		/// changes where all of them load and save.
		/// </summary>
		private static MiveNia.Data.Ares.Data.DataConnector _dataConnector;

		#endregion

		#region STATIC INITIALIZATION

		/// <summary>
		/// Runs once for the type, so the handler below is subscribed once and then serves every
		/// instance.
		/// </summary>
		static OpportunityCustomer()
		{
			_dataConnector = new OpportunityCustomer_SqlLiteConnector();

			// After a connection switch, tables built later get the new connection's user columns,
			// and loads and saves use a fresh connector. A connector assigned through the
			// DataConnector setter is replaced here.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new OpportunityCustomer_SqlLiteConnector();
			};
		}

		#endregion

		#region MEMBER VARIABLES
		
		/// <summary>
		/// Typed accessor bound to this instance's row; it is built after _dataRow is set in both
		/// constructors.
		/// </summary>
		public TableVals _vals;

		#endregion

		#region CONSTRUCTORS
		
		/// <summary>
		/// Builds a private one-row table, so each new object owns its row. Clear runs after the
		/// row is added and writes defaults into every column, including the user columns. OnNew is
		/// called last, once _vals is ready.
		/// </summary>
		public OpportunityCustomer()
			: base("OpportunityCustomer")
		{
			_tempTable = CreateNewTable();
			// NewRow takes its column defaults from the table; the row is then added so it belongs
			// to _tempTable.
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);

			Clear();
			_vals = NewTableVals();

			OnNew();
		}

		/// <summary>
		/// Wraps a row that already belongs to a loaded table. The row is neither cleared nor
		/// passed to OnNew, so its loaded values stay. [Preserve] stops the linker from removing
		/// this constructor.
		/// </summary>
		[Preserve]
		public OpportunityCustomer(XDataRow dr)
			: base("OpportunityCustomer")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// This back-link is how OpportunityCustomer_List.Find turns a matching DataRow back
			// into its business object.
			_dataRow.BusinessObj = this;
			
			_vals = NewTableVals();
		}	

		/// <summary>
		/// A null argument adds no condition, so passing only an ID filters on Opportunity_ID
		/// alone. Passing both as null loads with an empty filter.
		/// </summary>
		public OpportunityCustomer(int? Int32_Opportunity_ID, string String_Customer_Num)
			: this()
		{
			SqlWhere w = new SqlWhere();
            
			if (Int32_Opportunity_ID != null)
			{
				w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(Cols.Customer_Num, "=", String_Customer_Num);
			}
    
			DataConnector.Load<OpportunityCustomer>(this, w);
		}

		#endregion

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Reads and caches on first access; a null set by the connection handler or by a caller
		/// makes the next read fetch again.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = BusinessObj.GetUserColumns(typeof(OpportunityCustomer));
				}
		
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		public static DataConnector DataConnector
		{
			get
			{
				return _dataConnector;
			}
			// A value set here lasts only until the next GlobalConnectionChanged, which installs a
			// new SQLite connector.
			set
			{
				_dataConnector = value;
			}
		}

		public static String TableName
		{
			get { return "OpportunityCustomer"; }
		}

		public TableVals Vals
		{
			get
			{
				return _vals;
			}
		}

		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}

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
		
		#region STATIC METHODS

		/// <summary>
		/// Instance override that hands out the same layout as the static builder, so callers
		/// holding only a BusinessObj can get a matching table.
		/// </summary>
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Ordinals here are fixed: Opportunity_ID is 0 and Total is 12, and user columns start at
		/// 13. With two user columns the table has 15 columns, and Clear's loop fills ordinals 13
		/// and 14.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			
			t.Columns.Add("Opportunity_ID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Opportunity_Number", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Opportunity_Description", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Opportunity_Amount", typeof(Decimal)).DefaultValue = Decimal.Zero;
			t.Columns.Add("Opportunity_Status_ID", typeof(Int32)).DefaultValue = 0;
			// This date is the empty value for Expected_Close_Date. Clear and the TableVals getter
			// use the same date, so an unset date looks the same everywhere.
			t.Columns.Add("Expected_Close_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Customer_Num", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_Name", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Historical", typeof(Boolean)).DefaultValue = false;
			t.Columns.Add("Sales_Person_ID", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Territory", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Opportunity_Status", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Total", typeof(Decimal)).DefaultValue = Decimal.Zero;
			
			// The foreach casts each value to UserColumn, and each column's own DefaultValue
			// becomes the value Clear restores.
			foreach (UserColumn c in UserColumns.Values)
			{
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}

			return t;
		}

		#endregion
		
		#region NON-STATIC METHODS

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Resets the fixed columns by ordinal to the same defaults CreateNewTable sets, and resets
		/// the user columns to their column defaults.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = Decimal.Zero;
			_dataRow[4] = 0;
			_dataRow[5] = DateTime.Parse("1900/1/1");
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = false;
			_dataRow[9] = string.Empty;
			_dataRow[10] = string.Empty;
			_dataRow[11] = string.Empty;
			_dataRow[12] = Decimal.Zero;
			
			// Starting at 13 skips the fixed columns already set above; with no user columns the
			// loop does not run.
			for (int i = 13; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			// Base reset runs last, after every column value is in place.
			base.Clear();
		}
		
		/// <summary>
		/// Gives the row state, a comma, then the text of a filter on the two key columns built
		/// from the current values. This shows which row the object stands for.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID);
			w = w.And(Cols.Customer_Num, "=", Vals.Customer_Num);
			
			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Saves through the shared static connector, so a connector swapped in by a caller also
		/// receives saves.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads with an empty filter, so which row lands in this object is up to the connector.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<OpportunityCustomer>(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<OpportunityCustomer>(this, w);
		}

		/// <summary>
		/// Same key filter as the keyed constructor, with null arguments skipped, but it returns
		/// the connector's result.
		/// </summary>
		public bool Load(int? Int32_Opportunity_ID, string String_Customer_Num)
		{
			SqlWhere w = new SqlWhere();
            
			if (Int32_Opportunity_ID != null)
			{
				w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(Cols.Customer_Num, "=", String_Customer_Num);
			}
    
			return DataConnector.Load<OpportunityCustomer>(this, w);
		}

		#endregion

		#region NESTED TYPES

		/// <summary>
		/// Static descriptors for the thirteen fixed columns; user columns are not listed here.
		/// </summary>
		public class Cols
		{
			#region STATIC PROPERTIES
  
			/// <summary>
			/// A new dictionary is built on every read, so callers may change it freely. Each name
			/// is used once, so Add never meets a duplicate.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, BusinessColumn> d = new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					d.Add(Opportunity_ID.Name, Opportunity_ID);
					d.Add(Opportunity_Number.Name, Opportunity_Number);
					d.Add(Opportunity_Description.Name, Opportunity_Description);
					d.Add(Opportunity_Amount.Name, Opportunity_Amount);
					d.Add(Opportunity_Status_ID.Name, Opportunity_Status_ID);
					d.Add(Expected_Close_Date.Name, Expected_Close_Date);
					d.Add(Customer_Num.Name, Customer_Num);
					d.Add(Customer_Name.Name, Customer_Name);
					d.Add(Historical.Name, Historical);
					d.Add(Sales_Person_ID.Name, Sales_Person_ID);
					d.Add(Sales_Territory.Name, Sales_Territory);
					d.Add(Opportunity_Status.Name, Opportunity_Status);
					d.Add(Total.Name, Total);

					return d;
				}
			}
  
			/// <summary>
			/// The two key columns, the same pair used by ToString, the keyed constructor and every
			/// keyed Load and Find.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
					d.Add(Opportunity_ID.Name, Opportunity_ID);
					d.Add(Customer_Num.Name, Customer_Num);

					return d;
				}
			}

			#endregion
            
			#region MEMBER VARIABLES

			/// <summary>
			/// Of all the descriptors here, only this one and Customer_Num pass true in the
			/// argument after the length. Those are the two columns KeyColumns returns.
			/// </summary>
			public static BusinessColumn Opportunity_ID = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_OPPORTUNITY_ID, 
				SqlDbType.Int, 
				"Opportunity_ID", 
				typeof(Int32), 
				10, 
				0,
				4,
				true, 
				false,
				false,
				false,
				false,
                null,                                            
				true);
                        
			public static BusinessColumn Opportunity_Number = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_OPPORTUNITY_NUMBER, 
				SqlDbType.VarChar, 
				"Opportunity_Number", 
				typeof(String), 
				0, 
				0,
				255,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Opportunity_Description = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_OPPORTUNITY_DESCRIPTION, 
				SqlDbType.VarChar, 
				"Opportunity_Description", 
				typeof(String), 
				0, 
				0,
				255,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			/// <summary>
			/// ListSqlText fills this column from Misc_Charge through an alias, not from a column
			/// named Opportunity_Amount.
			/// </summary>
			public static BusinessColumn Opportunity_Amount = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_OPPORTUNITY_AMOUNT, 
				SqlDbType.Decimal, 
				"Opportunity_Amount", 
				typeof(Decimal), 
				19, 
				5,
				9,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Opportunity_Status_ID = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_OPPORTUNITY_STATUS_ID, 
				SqlDbType.Int, 
				"Opportunity_Status_ID", 
				typeof(Int32), 
				10, 
				0,
				4,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Expected_Close_Date = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_EXPECTED_CLOSE_DATE, 
				SqlDbType.DateTime, 
				"Expected_Close_Date", 
				typeof(DateTime), 
				0, 
				0,
				8,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Customer_Num = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_CUSTOMER_NUM, 
				SqlDbType.VarChar, 
				"Customer_Num", 
				typeof(String), 
				0, 
				0,
				50,
				true,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			/// <summary>
			/// The only string column typed SqlDbType.Char, not VarChar, with length 65.
			/// </summary>
			public static BusinessColumn Customer_Name = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_CUSTOMER_NAME, 
				SqlDbType.Char, 
				"Customer_Name", 
				typeof(String), 
				0, 
				0,
				65,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Historical = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_HISTORICAL, 
				SqlDbType.Bit, 
				"Historical", 
				typeof(Boolean), 
				0, 
				0,
				1,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Sales_Person_ID = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_SALES_PERSON_ID, 
				SqlDbType.VarChar, 
				"Sales_Person_ID", 
				typeof(String), 
				0, 
				0,
				50,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Sales_Territory = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_SALES_TERRITORY, 
				SqlDbType.VarChar, 
				"Sales_Territory", 
				typeof(String), 
				0, 
				0,
				50,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Opportunity_Status = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_OPPORTUNITY_STATUS, 
				SqlDbType.VarChar, 
				"Opportunity_Status", 
				typeof(String), 
				0, 
				0,
				50,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
                        
			public static BusinessColumn Total = new BusinessColumn(
				"OpportunityCustomer", 
				ResourceStrings.TBL_OPPORTUNITYCUSTOMER, 
				ResourceStrings.COL_TOTAL, 
				SqlDbType.Decimal, 
				"Total", 
				typeof(Decimal), 
				19, 
				5,
				9,
				false,
				false,
				false,
				false,
				false, 
                null,                                                   
				true);
            #endregion
		}

		/// <summary>
		/// Typed view of the row. Each getter reads its fixed ordinal through GetValue with the
		/// same fallback that CreateNewTable uses as the column default, then casts to the property
		/// type. Each setter writes through SetValue at that same ordinal.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			#region CONSTRUCTORS

			public TableVals(OpportunityCustomer t) : base(t) { }
			
			#endregion

			#region PUBLIC PROPERTIES
   	 
			public Int32 Opportunity_ID 
			{
				get
				{
					return (Int32)_t.GetValue(0, 0, false);
				}
				set
				{
					_t.SetValue(0, value);
				}
			}

			public String Opportunity_Number 
			{
				get
				{
					return (String)_t.GetValue(1, string.Empty, false);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}

			public String Opportunity_Description 
			{
				get
				{
					return (String)_t.GetValue(2, string.Empty, false);
				}
				set
				{
					_t.SetValue(2, value);
				}
			}

			public Decimal Opportunity_Amount 
			{
				get
				{
					return (Decimal)_t.GetValue(3, Decimal.Zero, false);
				}
				set
				{
					_t.SetValue(3, value);
				}
			}

			public Int32 Opportunity_Status_ID 
			{
				get
				{
					return (Int32)_t.GetValue(4, 0, false);
				}
				set
				{
					_t.SetValue(4, value);
				}
			}

			public DateTime Expected_Close_Date 
			{
				get
				{
					// The fallback date matches the column default, so an unset date reads as
					// 1900/1/1, not as DateTime.MinValue.
					return (DateTime)_t.GetValue(5, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(5, value);
				}
			}

			public String Customer_Num 
			{
				get
				{
					return (String)_t.GetValue(6, string.Empty, false);
				}
				set
				{
					_t.SetValue(6, value);
				}
			}

			public String Customer_Name 
			{
				get
				{
					return (String)_t.GetValue(7, string.Empty, false);
				}
				set
				{
					_t.SetValue(7, value);
				}
			}

			public Boolean Historical 
			{
				get
				{
					return (Boolean)_t.GetValue(8, false, false);
				}
				set
				{
					_t.SetValue(8, value);
				}
			}

			public String Sales_Person_ID 
			{
				get
				{
					return (String)_t.GetValue(9, string.Empty, false);
				}
				set
				{
					_t.SetValue(9, value);
				}
			}

			public String Sales_Territory 
			{
				get
				{
					return (String)_t.GetValue(10, string.Empty, false);
				}
				set
				{
					_t.SetValue(10, value);
				}
			}

			public String Opportunity_Status 
			{
				get
				{
					return (String)_t.GetValue(11, string.Empty, false);
				}
				set
				{
					_t.SetValue(11, value);
				}
			}

			public Decimal Total 
			{
				get
				{
					return (Decimal)_t.GetValue(12, Decimal.Zero, false);
				}
				set
				{
					_t.SetValue(12, value);
				}
			}
    	
			#endregion
		}

		/// <summary>
		/// Untyped view whose getters return the raw row value without a cast or fallback, so a
		/// DBNull in the row reaches the caller. There are no entries for Opportunity_ID,
		/// Opportunity_Status_ID or Customer_Num.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			#region CONSTRUCTORS

			public TableNullableVals(OpportunityCustomer t) : base(t) { }
			
			#endregion

			#region PUBLIC PROPERTIES
        	 
			public object Opportunity_Number
			{
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
			
			public object Opportunity_Description
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			
			public object Expected_Close_Date
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}
			
			public object Customer_Name
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}
			
			public object Historical
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}
			
			public object Sales_Person_ID
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}
			
			public object Sales_Territory
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}
			
			public object Opportunity_Status
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}
			
			public object Total
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}
			#endregion
		}
		#endregion
	}

	/// <summary>
	/// Collection of OpportunityCustomer rows. Every load goes through the static connector on
	/// OpportunityCustomer, so a connection change affects the list too.
	/// </summary>
	public class OpportunityCustomer_List : BusinessObjList<OpportunityCustomer>
	{
		#region CONSTRUCTORS

		public OpportunityCustomer_List()
		{ }

		/// <summary>
		/// Builds the same null-skipping key filter as the single-object constructor, then calls
		/// the connector directly.
		/// </summary>
		public OpportunityCustomer_List(
			int? Int32_Opportunity_ID, 
			string String_Customer_Num)
		{
			SqlWhere w = new SqlWhere();
            
			if (Int32_Opportunity_ID != null)
			{
				w = w.And(OpportunityCustomer.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(OpportunityCustomer.Cols.Customer_Num, "=", String_Customer_Num);
			}
    
			OpportunityCustomer.DataConnector.Load<OpportunityCustomer>(this, w);
		}

		/// <summary>
		/// Goes through the virtual Load(SqlWhere, columns) with columns left null.
		/// </summary>
		public OpportunityCustomer_List(SqlWhere w)
		{
			Load(w);
		}
	
		#endregion

		#region NON-STATIC METHODS

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return OpportunityCustomer.DataConnector.Load<OpportunityCustomer>(this, w);
		}

		/// <summary>
		/// columns is forwarded as given; null is the default.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return OpportunityCustomer.DataConnector.Load<OpportunityCustomer>(this, w, columns);
		}

		/// <summary>
		/// Hands the completion handler and invoke provider straight to the connector, which
		/// decides when and on what the handler runs.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			OpportunityCustomer.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Same key filter as the constructor above, and returns the connector's count.
		/// </summary>
		public int Load(
			int? Int32_Opportunity_ID, 
			string String_Customer_Num)

		{
			SqlWhere w = new SqlWhere();
            
			if (Int32_Opportunity_ID != null)
			{
				w = w.And(OpportunityCustomer.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(OpportunityCustomer.Cols.Customer_Num, "=", String_Customer_Num);
			}
    
			return OpportunityCustomer.DataConnector.Load<OpportunityCustomer>(this, w);
		}

		/// <summary>
		/// Searches only the rows already held in DataTable, using the filter text as a
		/// DataTable.Select expression, without querying the database. On a miss it returns null,
		/// and with several matches the first row Select gives back is used.
		/// </summary>
		public OpportunityCustomer Find(
			int? Int32_Opportunity_ID, 
			string String_Customer_Num)

		{
			SqlWhere w = new SqlWhere();
            
			if (Int32_Opportunity_ID != null)
			{
				w = w.And(OpportunityCustomer.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(OpportunityCustomer.Cols.Customer_Num, "=", String_Customer_Num);
			}
    
			DataRow[] rows = DataTable.Select(w.ToString());

			if (rows.Length == 0) return null;

			// Relies on the BusinessObj back-link that the XDataRow constructor sets. If that link
			// is not an OpportunityCustomer, the as cast gives null.
			return (rows[0] as XDataRow).BusinessObj as OpportunityCustomer;
		}

		/// <summary>
		/// Same in-memory lookup as above, but with a caller-supplied filter whose text must also
		/// be valid for DataTable.Select.
		/// </summary>
		public OpportunityCustomer Find(SqlWhere w)
		{
			DataRow[] rows = DataTable.Select(w.ToString());

			if (rows.Length == 0) return null;

			return (rows[0] as XDataRow).BusinessObj as OpportunityCustomer;
		}
	
		#endregion
	}

    /// <summary>
    /// SQLite data access for OpportunityCustomer; the static constructor and the connection-change
    /// handler create one.
    /// </summary>
    public class OpportunityCustomer_SqlLiteConnector : SqlLiteConnector<OpportunityCustomer>
	{
		#region CONSTRUCTORS

		public OpportunityCustomer_SqlLiteConnector()
            : base(typeof(OpportunityCustomer), "OpportunityCustomer")
		{ }

		#endregion

		#region PROTECTED METHODS

        /// <summary>
        /// The LEFT JOIN to OpportunityCustomerLink is filtered by Customer_Num IS NOT NULL, so
        /// opportunities with no link are dropped. An opportunity linked to three customers gives
        /// three rows. Customer and status stay left joins, so a missing customer or status leaves
        /// those columns null. The outer select over a exposes aliased names such as
        /// Opportunity_Amount as plain columns.
        /// </summary>
        protected override string ListSqlText
        {
            get
            {
                return @"SELECT * FROM (
                            SELECT
                                o.Opportunity_ID,
                                o.Opportunity_Number,
                                o.Opportunity_Description,
                                o.Misc_Charge AS Opportunity_Amount,
                                o.Opportunity_Status_ID,
                                stat.Opportunity_Status,
                                o.Expected_Close_Date,
                                o.Historical,
                                o.Sales_Person_ID,
                                o.Sales_Territory,
                                ocl.Customer_Num,
                                cust.Customer_Name,
                                o.Total
                            FROM Opportunity AS o LEFT OUTER JOIN
                                OpportunityCustomerLink AS ocl ON ocl.Opportunity_ID = o.Opportunity_ID LEFT OUTER JOIN
                                Customer AS cust ON cust.Customer_Num = ocl.Customer_Num LEFT OUTER JOIN
                                OpportunityStatus AS stat ON stat.Opportunity_Status_ID = o.Opportunity_Status_ID
                            WHERE ocl.Customer_Num IS NOT NULL
                        ) AS a";
            }
        }

        /// <summary>
        /// Single loads use the same joined query as list loads, so both see the same set of rows.
        /// </summary>
        protected override string LoadSqlText { get { return this.ListSqlText; } }
		#endregion
	}
}
