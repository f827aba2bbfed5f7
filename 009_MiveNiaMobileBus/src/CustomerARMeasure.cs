/*
 * Wraps a single row of a "CustomerARMeasure" table as a business object: a customer number as the
 * only key, payment terms, an on-hold flag, money amounts, dates, day averages and check counts.
 * Each instance owns one row in an XDataTable built by CreateNewTable, with the 17 fixed columns
 * followed by any user-defined columns. Typed reads and writes go through TableVals, and raw reads
 * through TableNullableVals, both by column ordinal. Loading and saving go through one static
 * DataConnector shared by every instance. Ordinals in CreateNewTable, Clear, TableVals and
 * TableNullableVals must stay in step, because nothing maps them by name.
 */
using MiveNia.Data.Ares.Data;
using System;
using System.Data;
using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Runtime;


namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class CustomerARMeasure : BusinessObj
	{
		/// <summary>
		/// Cached user-defined columns for this table, shared by all instances; null means the
		/// UserColumns getter rebuilds them on its next read.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Connector shared by every instance for Load and Save; the constructor sets a SQLite
		/// connector, and a global connection change replaces it.
		/// </summary>
		static DataConnector _dataConnector;

		/// <summary>
		/// Runs once per type. The handler drops the cached user columns and builds a fresh
		/// connector whenever the global connection changes, so tables created afterwards pick up
		/// the new connection's user columns. Any connector assigned through the DataConnector
		/// setter is overwritten by the next such event.
		/// </summary>
		static CustomerARMeasure()
		{
			_dataConnector = new CustomerARMeasure_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e) {
				_userColumns = null;
				_dataConnector = new CustomerARMeasure_SqlLiteConnector();

			};
		}


		/// <summary>
		/// Builds a private one-row table and resets that row to defaults with Clear. TableVals is
		/// created only after _dataRow exists, because its accessors read that row. OnNew runs
		/// last, once the row and vals are ready.
		/// </summary>
		public CustomerARMeasure() : base("CustomerARMeasure")
		{
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Adopts a row that already holds data, such as one produced by a load, so Clear is not
		/// called and the row keeps its values. The row is linked back to this object through its
		/// BusinessObj. The attribute keeps the Android linker from stripping this constructor.
		/// </summary>
		[PreserveAttribute]
		public CustomerARMeasure(XDataRow dr) : base("CustomerARMeasure")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Creates a cleared object and then loads it by key. A null customer number adds no
		/// condition, so the load runs with an empty filter. The boolean result of Load is
		/// discarded, so a miss leaves the cleared defaults in place.
		/// </summary>
		public CustomerARMeasure(String String_Customer_Num) : this()
		{
			SqlWhere w = new SqlWhere(); if (String_Customer_Num != null) w = w.And(CustomerARMeasure.Cols.Customer_Num, "=", String_Customer_Num);
			DataConnector.Load<CustomerARMeasure>(this, w, null);
		}

		/// <summary>
		/// Built lazily from the type's metadata on first read and then reused; CreateNewTable
		/// reads it, so every new table gets the same extra columns until the cache is reset.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if(_userColumns == null) _userColumns = GetUserColumns(typeof(CustomerARMeasure));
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
			set
			{
				_dataConnector = value;
			}
		}

		public static string TableName
		{
			get
			{
				return "CustomerARMeasure";
			}
		}

		/// <summary>
		/// Typed accessor over this object's row, created in both instance constructors and also
		/// exposed through Vals and BindingVals.
		/// </summary>
		public CustomerARMeasure.TableVals _vals;

		public CustomerARMeasure.TableVals Vals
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

		/// <summary>
		/// Returns only the 17 fixed column descriptors; user-defined columns are not included.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return CustomerARMeasure.Cols.AllColumns;
			}
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return CustomerARMeasure.Cols.KeyColumns;
			}  
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Defines the schema. The order of the Add calls fixes the ordinals that Clear, TableVals
		/// and TableNullableVals use, so inserting a column here shifts every later index. User
		/// columns are appended after the fixed ones. For example, with two user columns the table
		/// has 19 columns, and the user columns sit at ordinals 17 and 18.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable _table = new XDataTable("CustomerARMeasure");
			_table.Columns.Add("Customer_Num", typeof(String)).DefaultValue = String.Empty;
			_table.Columns.Add("Payment_Terms", typeof(String)).DefaultValue = String.Empty;
			_table.Columns.Add("On_Hold", typeof(Boolean)).DefaultValue = false;
			_table.Columns.Add("Balance", typeof(Decimal)).DefaultValue = 0.0m;
			_table.Columns.Add("Unapplied_Amount", typeof(Decimal)).DefaultValue = 0.0m;
			_table.Columns.Add("Customer_Credit_Limit", typeof(Decimal)).DefaultValue = 0.0m;
			// Date columns default to a fixed early date instead of DBNull, and the typed getters
			// and Clear use the same value.
			_table.Columns.Add("Last_Pay_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			_table.Columns.Add("Last_Pay_Amt", typeof(Decimal)).DefaultValue = 0.0m;
			_table.Columns.Add("First_Invoice_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			_table.Columns.Add("Last_Invoice_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			_table.Columns.Add("Last_Invoice_Amt", typeof(Decimal)).DefaultValue = 0.0m;
			_table.Columns.Add("Last_Stmt_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			_table.Columns.Add("Last_Stmt_Amt", typeof(Decimal)).DefaultValue = 0.0m;
			_table.Columns.Add("Life_Avg_Days", typeof(Int16)).DefaultValue = 0;
			_table.Columns.Add("Year_Avg_Days", typeof(Int16)).DefaultValue = 0;
			_table.Columns.Add("Total_Amt_NSF_Checks_YTD", typeof(Decimal)).DefaultValue = 0.0m;
			_table.Columns.Add("Num_NSF_Checks_YTD", typeof(Int32)).DefaultValue = 0;
			// Each user column brings its own name, type and default, which Clear later reuses to
			// reset these columns.
			foreach (UserColumn dc in UserColumns.Values) _table.Columns.Add(dc.Name, dc.ColumnType).DefaultValue = dc.DefaultValue;
			return _table;
		}

		public CustomerARMeasure.TableVals NewTableVals()
		{
			return new CustomerARMeasure.TableVals(this);
		}

		/// <summary>
		/// Static column descriptors. Each one passes the table name, the resource-string captions
		/// for table and column, the SQL type, the column name and the CLR type, plus further
		/// numeric and flag arguments that this class passes through without reading.
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary on every access, so callers may change it without affecting
			/// others. It holds the 17 fixed columns keyed by name, and a duplicate Name would make
			/// Add throw.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns {
				get {
					Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
					dict.Add(Customer_Num.Name, Customer_Num);
					dict.Add(Payment_Terms.Name, Payment_Terms);
					dict.Add(On_Hold.Name, On_Hold);
					dict.Add(Balance.Name, Balance);
					dict.Add(Unapplied_Amount.Name, Unapplied_Amount);
					dict.Add(Customer_Credit_Limit.Name, Customer_Credit_Limit);
					dict.Add(Last_Pay_Date.Name, Last_Pay_Date);
					dict.Add(Last_Pay_Amt.Name, Last_Pay_Amt);
					dict.Add(First_Invoice_Date.Name, First_Invoice_Date);
					dict.Add(Last_Invoice_Date.Name, Last_Invoice_Date);
					dict.Add(Last_Invoice_Amt.Name, Last_Invoice_Amt);
					dict.Add(Last_Stmt_Date.Name, Last_Stmt_Date);
					dict.Add(Last_Stmt_Amt.Name, Last_Stmt_Amt);
					dict.Add(Life_Avg_Days.Name, Life_Avg_Days);
					dict.Add(Year_Avg_Days.Name, Year_Avg_Days);
					dict.Add(Total_Amt_NSF_Checks_YTD.Name, Total_Amt_NSF_Checks_YTD);
					dict.Add(Num_NSF_Checks_YTD.Name, Num_NSF_Checks_YTD);
					return dict;
				}
			}

			/// <summary>
			/// The key is Customer_Num alone; KeyCols exposes this, and the key-based loads and
			/// ToString filter on it.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns {
				get {
					Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
					dict.Add(Customer_Num.Name, Customer_Num);
					return dict;
				}
			}

			/// <summary>
			/// Customer_Num is the only descriptor whose tenth argument is true, and it is also the
			/// sole key column.
			/// </summary>
			public static BusinessColumn Customer_Num = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.Char, "Customer_Num", typeof(String), 0, 0, 15, true, false, false, false, false, null, true );
			public static BusinessColumn Payment_Terms = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_PAYMENT_TERMS, SqlDbType.VarChar, "Payment_Terms", typeof(String), 0, 0, 21, false, false, false, false, false, null, true );
			public static BusinessColumn On_Hold = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_ON_HOLD, SqlDbType.Bit, "On_Hold", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true );
			public static BusinessColumn Balance = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_BALANCE, SqlDbType.Decimal, "Balance", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Unapplied_Amount = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_UNAPPLIED_AMOUNT, SqlDbType.Decimal, "Unapplied_Amount", typeof(Decimal), 38, 5, 17, false, false, false, false, false, null, true );
			public static BusinessColumn Customer_Credit_Limit = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_CUSTOMER_CREDIT_LIMIT, SqlDbType.Decimal, "Customer_Credit_Limit", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Last_Pay_Date = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_LAST_PAY_DATE, SqlDbType.DateTime, "Last_Pay_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Last_Pay_Amt = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_LAST_PAY_AMT, SqlDbType.Decimal, "Last_Pay_Amt", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn First_Invoice_Date = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_FIRST_INVOICE_DATE, SqlDbType.DateTime, "First_Invoice_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Last_Invoice_Date = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_LAST_INVOICE_DATE, SqlDbType.DateTime, "Last_Invoice_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Last_Invoice_Amt = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_LAST_INVOICE_AMT, SqlDbType.Decimal, "Last_Invoice_Amt", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Last_Stmt_Date = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_LAST_STMT_DATE, SqlDbType.DateTime, "Last_Stmt_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Last_Stmt_Amt = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_LAST_STMT_AMT, SqlDbType.Decimal, "Last_Stmt_Amt", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Life_Avg_Days = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_LIFE_AVG_DAYS, SqlDbType.SmallInt, "Life_Avg_Days", typeof(Int16), 5, 0, 2, false, false, false, false, false, null, true );
			public static BusinessColumn Year_Avg_Days = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_YEAR_AVG_DAYS, SqlDbType.SmallInt, "Year_Avg_Days", typeof(Int16), 5, 0, 2, false, false, false, false, false, null, true );
			public static BusinessColumn Total_Amt_NSF_Checks_YTD = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_TOTAL_AMT_NSF_CHECKS_YTD, SqlDbType.Decimal, "Total_Amt_NSF_Checks_YTD", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Num_NSF_Checks_YTD = new BusinessColumn("CustomerARMeasure", ResourceStrings.TBL_CUSTOMERARMEASURE, ResourceStrings.COL_NUM_NSF_CHECKS_YTD, SqlDbType.Int, "Num_NSF_Checks_YTD", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true );
		}

		/// <summary>
		/// Resets the row by ordinal to the same defaults CreateNewTable declares: empty strings,
		/// false, zero amounts and counts, and the fixed early date. The loop then resets any user
		/// columns, from ordinal 17 on, to their own DefaultValue. base.Clear runs only after every
		/// column has been reset.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = String.Empty;
			_dataRow[1] = String.Empty;
			_dataRow[2] = false;
			_dataRow[3] = 0.0m;
			_dataRow[4] = 0.0m;
			_dataRow[5] = 0.0m;
			_dataRow[6] = DateTime.Parse("1900/1/1");
			_dataRow[7] = 0.0m;
			_dataRow[8] = DateTime.Parse("1900/1/1");
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = 0.0m;
			_dataRow[11] = DateTime.Parse("1900/1/1");
			_dataRow[12] = 0.0m;
			_dataRow[13] = 0;
			_dataRow[14] = 0;
			_dataRow[15] = 0.0m;
			_dataRow[16] = 0;
		    for(int i = 17; i < _dataRow.Table.Columns.Count; i++) _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}

		/// <summary>
		/// Combines the row state with the text of a key filter built from the current
		/// Customer_Num, so two objects with the same key print the same filter.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere(); w = w.And(CustomerARMeasure.Cols.Customer_Num, "=", Vals.Customer_Num);
			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Hands the save to the base class using the shared connector, so it follows whichever
		/// connection was current at the last change event.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads with an empty SqlWhere, so no key condition is applied.
		/// </summary>
		public override bool Load()
		{ SqlWhere w = new SqlWhere();
			return DataConnector.Load<CustomerARMeasure>(this, w, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<CustomerARMeasure>(this, w, null);
		}

		/// <summary>
		/// Same key filter as the loading constructor, but on an existing instance, and it returns
		/// the connector's result. A null customer number falls back to an empty filter.
		/// </summary>
		public bool Load(String String_Customer_Num)
		{ SqlWhere w = new SqlWhere(); if (String_Customer_Num != null) w = w.And(CustomerARMeasure.Cols.Customer_Num, "=", String_Customer_Num);
			return DataConnector.Load<CustomerARMeasure>(this, w, null);
		}

		/// <summary>
		/// Typed view of the row. Each property reads and writes the column at a fixed ordinal
		/// through the owning object's GetValue and SetValue, passing a default of the property's
		/// own type for GetValue to use.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// The owning object is handed to the base and is reached as _t in every accessor.
			/// </summary>
			public TableVals(CustomerARMeasure t) : base(t) {}

			//Column Customer_Num
			public String Customer_Num
			{
				get
				{
					return (String)_t.GetValue(0, String.Empty, false);
				}
				set
				{
					_t.SetValue(0, value);
				}
			}

			//Column Payment_Terms
			public String Payment_Terms
			{
				get
				{
					return (String)_t.GetValue(1, String.Empty, false);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}

			//Column On_Hold
			public Boolean On_Hold
			{
				get
				{
					return (Boolean)_t.GetValue(2, false, false);
				}
				set
				{
					_t.SetValue(2, value);
				}
			}

			//Column Balance
			public Decimal Balance
			{
				get
				{
					return (Decimal)_t.GetValue(3, 0.0m, false);
				}
				set
				{
					_t.SetValue(3, value);
				}
			}

			//Column Unapplied_Amount
			public Decimal Unapplied_Amount
			{
				get
				{
					return (Decimal)_t.GetValue(4, 0.0m, false);
				}
				set
				{
					_t.SetValue(4, value);
				}
			}

			//Column Customer_Credit_Limit
			public Decimal Customer_Credit_Limit
			{
				get
				{
					return (Decimal)_t.GetValue(5, 0.0m, false);
				}
				set
				{
					_t.SetValue(5, value);
				}
			}

			//Column Last_Pay_Date
			public DateTime Last_Pay_Date
			{
				get
				{
					// The fallback here matches the early date that CreateNewTable and Clear use
					// for date columns.
					return (DateTime)_t.GetValue(6, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(6, value);
				}
			}

			//Column Last_Pay_Amt
			public Decimal Last_Pay_Amt
			{
				get
				{
					return (Decimal)_t.GetValue(7, 0.0m, false);
				}
				set
				{
					_t.SetValue(7, value);
				}
			}

			//Column First_Invoice_Date
			public DateTime First_Invoice_Date
			{
				get
				{
					return (DateTime)_t.GetValue(8, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(8, value);
				}
			}

			//Column Last_Invoice_Date
			public DateTime Last_Invoice_Date
			{
				get
				{
					return (DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(9, value);
				}
			}

			//Column Last_Invoice_Amt
			public Decimal Last_Invoice_Amt
			{
				get
				{
					return (Decimal)_t.GetValue(10, 0.0m, false);
				}
				set
				{
					_t.SetValue(10, value);
				}
			}

			//Column Last_Stmt_Date
			public DateTime Last_Stmt_Date
			{
				get
				{
					return (DateTime)_t.GetValue(11, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(11, value);
				}
			}

			//Column Last_Stmt_Amt
			public Decimal Last_Stmt_Amt
			{
				get
				{
					return (Decimal)_t.GetValue(12, 0.0m, false);
				}
				set
				{
					_t.SetValue(12, value);
				}
			}

			//Column Life_Avg_Days
			public Int16 Life_Avg_Days
			{
				get
				{
					// The default is cast to Int16 because the result is unboxed as Int16. A boxed
					// int default would throw InvalidCastException at the unboxing cast.
					return (Int16)_t.GetValue(13, (Int16)0, false);
				}
				set
				{
					_t.SetValue(13, value);
				}
			}

			//Column Year_Avg_Days
			public Int16 Year_Avg_Days
			{
				get
				{
					return (Int16)_t.GetValue(14, (Int16)0, false);
				}
				set
				{
					_t.SetValue(14, value);
				}
			}

			//Column Total_Amt_NSF_Checks_YTD
			public Decimal Total_Amt_NSF_Checks_YTD
			{
				get
				{
					return (Decimal)_t.GetValue(15, 0.0m, false);
				}
				set
				{
					_t.SetValue(15, value);
				}
			}

			//Column Num_NSF_Checks_YTD
			public Int32 Num_NSF_Checks_YTD
			{
				get
				{
					// A plain int literal is correct here because this column is Int32, so the
					// default unboxes to the cast type.
					return (Int32)_t.GetValue(16, 0, false);
				}
				set
				{
					_t.SetValue(16, value);
				}
			}
		}

		/// <summary>
		/// Untyped view that returns the raw DataRow value, so DBNull.Value is visible instead of
		/// being replaced by a default. Writes go through SetValue as in TableVals. It has no
		/// property for Customer_Num (ordinal 0) or Customer_Credit_Limit (ordinal 5).
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(CustomerARMeasure t) : base(t) {}

			//Column Payment_Terms
			public Object Payment_Terms
			{
				get
				{
					// Reads the row directly rather than through GetValue, so no default is
					// substituted and no cast is applied.
					return _t.DataRow[1];
				}
				set
				{
					_t.SetValue(1, value);
				}
			}

			//Column On_Hold
			public Object On_Hold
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

			//Column Balance
			public Object Balance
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

			//Column Unapplied_Amount
			public Object Unapplied_Amount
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

			//Column Last_Pay_Date
			public Object Last_Pay_Date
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

			//Column Last_Pay_Amt
			public Object Last_Pay_Amt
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

			//Column First_Invoice_Date
			public Object First_Invoice_Date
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

			//Column Last_Invoice_Date
			public Object Last_Invoice_Date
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

			//Column Last_Invoice_Amt
			public Object Last_Invoice_Amt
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

			//Column Last_Stmt_Date
			public Object Last_Stmt_Date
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

			//Column Last_Stmt_Amt
			public Object Last_Stmt_Amt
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

			//Column Life_Avg_Days
			public Object Life_Avg_Days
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

			//Column Year_Avg_Days
			public Object Year_Avg_Days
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

			//Column Total_Amt_NSF_Checks_YTD
			public Object Total_Amt_NSF_Checks_YTD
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

			//Column Num_NSF_Checks_YTD
			public Object Num_NSF_Checks_YTD
			{
				get
				{
					// Callers must cast the returned object, which is a boxed Int32 when the
					// column is set, or check it for DBNull.Value first.
					return _t.DataRow[16];
				}
				set
				{
					_t.SetValue(16, value);
				}
			}
		}
	}
}
