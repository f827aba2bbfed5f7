using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using MiveNia.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class CustomerAR : BusinessObj
	{
		static public Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				// Read lazily and cached; setting null makes the next read query the user columns
				// again.
				if (_userColumns == null)
					_userColumns = GetUserColumns(typeof(CustomerAR));
				return _userColumns;
			}
			set { _userColumns = value; }
		}
		static private Dictionary<string, BusinessColumn> _userColumns;

		static public DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		private static DataConnector _dataConnector;

		static CustomerAR()
		{
			// Every CustomerAR object shares this connector by default, and assigning
			// DataConnector swaps it for all of them.
			_dataConnector = new CustomerAR_SqlLiteConnector();

			// On a global connection change the user columns are cleared so they are read again,
			// and a new connector is made for the new connection.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new CustomerAR_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Builds a private one-row table so the object holds values before any load, then resets
		/// them to defaults.
		/// </summary>
		public CustomerAR()
			: base(CustomerAR.TableName)
		{
			// Create the deafult data table
			XDataTable table = _tempTable = CreateNewTable();
			// Create the default data row for this object
			_dataRow = table.NewRow();
			// Add it to the table
			table.Rows.Add(_dataRow);
			Clear();
			// Vals reads through this object's current row, so it is set up after the row exists.
			_vals = NewTableVals();
			// Fire the object's OnNew() event
			OnNew();
		}
		[Android.Runtime.Preserve]
		public CustomerAR(XDataRow dr)
			: base(CustomerAR.TableName)
		{
			// Wraps a row that already exists, such as one from a list load, and links the row
			// back to this object so Find can return it.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			dr.BusinessObj = this;
			_vals = NewTableVals();
		}

		// Create a bus obj that loads itself using the key provided
		public CustomerAR(string String_Customer_Num, int? Int32_Seq)
			: this()
		{
			// Construct a WHERE clause based on the provided parms
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
				w = w.And(CustomerAR.Cols.Customer_Num, "=", String_Customer_Num);
			if (Int32_Seq != null)
				w = w.And(CustomerAR.Cols.Seq, "=", Int32_Seq);
			// A null argument leaves that key out, so a null Seq loads whatever row matches the
			// customer number alone.
			DataConnector.Load<CustomerAR>(this, w);
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable table = new XDataTable(TableName);
			table.Columns.Add(Cols.Customer_Num.Name, typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Seq.Name, typeof(int)).DefaultValue = 0;
			table.Columns.Add(Cols.Period.Name, typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Period_Amt.Name, typeof(decimal)).DefaultValue = decimal.Zero;
			table.Columns.Add(Cols.Curr_Dec.Name, typeof(int)).DefaultValue = 0;
			// User columns go after the five fixed columns, since Clear and TableVals reach the
			// fixed ones by index 0 to 4.
			foreach (UserColumn uColumn in UserColumns.Values)
				table.Columns.Add(uColumn.Name, uColumn.ColumnType).DefaultValue = uColumn.DefaultValue;
			return table;
		}
		public TableVals Vals
		{
			get { return _vals; }
		}
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return CustomerAR.Cols.AllColumns; }
		}
		// This is needed in case someone writes ... = new CustomTable("X");
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return CustomerAR.Cols.KeyColumns; }
		}
		public static string TableName
		{
			get { return "CustomerAR"; }
		}
		public override void Clear()
		{
			// Set each value to its default value. Since these columns are the first
			// columns in the data row, they corrispond to the Cols CID columns.
			// As this table is modified in the future, make sure this method is updated.
			_dataRow[0] = string.Empty;	// Customer_Num.Default;
			_dataRow[1] = 0;	// Seq.Default;
			_dataRow[2] = string.Empty;	// Period.Default;
			_dataRow[3] = decimal.Zero;	// Period_Amt.Default;
			_dataRow[4] = 0;	// Curr_Dec.Default;
			// Custom columns take their table default, for example index 5 gets the first user
			// column's DefaultValue.
			for (int i = 5; i < _dataRow.Table.Columns.Count; i++)	// Custom columns come after compiled columns
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}
        public override string ToString()
        {
			SqlWhere w = new SqlWhere();
			w = w.And(CustomerAR.Cols.Customer_Num, "=", Vals.Customer_Num);
			w = w.And(CustomerAR.Cols.Seq, "=", Vals.Seq);
            // Gives the row state followed by the key filter on Customer_Num and Seq.
            return string.Format("{0},{1}", RowState, w);
        }

		public override void Save()
		{
			base.Save(DataConnector);
		}
		/// <summary>
		/// An empty where clause puts no condition on the load.
		/// </summary>
		public override bool Load()
		{
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			// Pass it to the connector
			return DataConnector.Load<CustomerAR>(this, w);
		}
		public override bool Load(SqlWhere w)
		{
			// Pass it to the connector
			return DataConnector.Load<CustomerAR>(this, w);
		}
		// Load using a WHERE clause
		public bool Load(string String_Customer_Num, int? Int32_Seq)
		{
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
				w = w.And(CustomerAR.Cols.Customer_Num, "=", String_Customer_Num);
			if (Int32_Seq != null)
				w = w.And(CustomerAR.Cols.Seq, "=", Int32_Seq);
			// Pass it to the connector
			return DataConnector.Load<CustomerAR>(this, w);
		}
		public class Cols
		{
			static public Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every read, so changing it does not change the
					// column set; user columns are not included.
					Dictionary<string, BusinessColumn> AllColumns = new Dictionary<string, BusinessColumn>();
					AllColumns.Add(Customer_Num.Name, Customer_Num);
					AllColumns.Add(Seq.Name, Seq);
					AllColumns.Add(Period.Name, Period);
					AllColumns.Add(Period_Amt.Name, Period_Amt);
					AllColumns.Add(Curr_Dec.Name, Curr_Dec);
					return AllColumns;
				}
			}
			static public Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					// The key is Customer_Num plus Seq, so the same customer can have several
					// period rows.
					Dictionary<string, BusinessColumn> KeyColumns = new Dictionary<string, BusinessColumn>();
					KeyColumns.Add(Customer_Num.Name, Customer_Num);
					KeyColumns.Add(Seq.Name, Seq);
					return KeyColumns;
				}
			}
			static public BusinessColumn Customer_Num = new BusinessColumn(TableName, ResourceStrings.TBL_CUSTOMERAR, ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.Char, "Customer_Num", typeof(string), 0, 0, 15, true, false, false, false, false, null, true);
			static public BusinessColumn Seq = new BusinessColumn(TableName, ResourceStrings.TBL_CUSTOMERAR, ResourceStrings.COL_SEQ, SqlDbType.Int, "Seq", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			static public BusinessColumn Period = new BusinessColumn(TableName, ResourceStrings.TBL_CUSTOMERAR, ResourceStrings.COL_PERIOD, SqlDbType.Char, "Period", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			static public BusinessColumn Period_Amt = new BusinessColumn(TableName, ResourceStrings.TBL_CUSTOMERAR, ResourceStrings.COL_PERIOD_AMT, SqlDbType.Decimal, "Period_Amt", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			static public BusinessColumn Curr_Dec = new BusinessColumn(TableName, ResourceStrings.TBL_CUSTOMERAR, ResourceStrings.COL_CURR_DEC, SqlDbType.Int, "Curr_Dec", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
		} // Cols
		public TableVals _vals;
		// Creates non-nullable binding properties
		public class TableVals : BusinessObjVals
		{
            public TableVals(CustomerAR t) : base(t) { }
			public string Customer_Num
			{
				// Returns the given default where the stored value is missing, so binding never
				// sees null.
				get { return (string)_t.GetValue(0,string.Empty,false); }
				set { _t.SetValue(0, value); }
			}
			public int Seq
			{
				get { return (int)_t.GetValue(1,0,false); }
				set { _t.SetValue(1, value); }
			}
			public string Period
			{
				get { return (string)_t.GetValue(2,string.Empty,false); }
				set { _t.SetValue(2, value); }
			}
			public decimal Period_Amt
			{
				get { return (decimal)_t.GetValue(3,decimal.Zero,false); }
				set { _t.SetValue(3, value); }
			}
			public int Curr_Dec
			{
				get { return (int)_t.GetValue(4,0,false); }
				set { _t.SetValue(4, value); }
			}
		} // TableVals

		// Creates nullable binding properties
		public class TableNullableVals : BusinessObjVals
		{
            public TableNullableVals(CustomerAR t) : base(t) { }
			/// <summary>
			/// Hands back the raw row value, which can be DBNull, so binding can show an empty
			/// amount rather than zero.
			/// </summary>
			public object Period_Amt
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}
		} // TableNullableVals
	}

	public class CustomerAR_List : BusinessObjList<CustomerAR>
	{
		public CustomerAR_List()
		{
		}
		// Load using a where clause
		public CustomerAR_List(string String_Customer_Num, int? Int32_Seq)
		{
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
				w = w.And(CustomerAR.Cols.Customer_Num, "=", String_Customer_Num);
			if (Int32_Seq != null)
				w = w.And(CustomerAR.Cols.Seq, "=", Int32_Seq);
			// Pass it to the connector
			CustomerAR.DataConnector.Load<CustomerAR>(this, w);
		}
		public CustomerAR_List(SqlWhere w)
		{
			Load(w);
		}
		// Call this version to use the non-generic DataConnector
		public override int Load()
		{
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			// Pass it to the connector
			return CustomerAR.DataConnector.Load<CustomerAR>(this, w);
		}
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return CustomerAR.DataConnector.Load<CustomerAR>(this, w, columns);
		}
		// Call this version to use the non-generic DataConnector asynchronously
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CustomerAR.DataConnector.LoadAsync<CustomerAR>(this, w, h, invokeProvider);
		}
		// Load using a WHERE clause
		public int Load(string String_Customer_Num, int? Int32_Seq)
		{
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
				w = w.And(CustomerAR.Cols.Customer_Num, "=", String_Customer_Num);
			if (Int32_Seq != null)
				w = w.And(CustomerAR.Cols.Seq, "=", Int32_Seq);
			// Pass it to the connector
			return CustomerAR.DataConnector.Load<CustomerAR>(this, w);
		}
		public CustomerAR Find(string String_Customer_Num, int? Int32_Seq)
        {
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
				w = w.And(CustomerAR.Cols.Customer_Num, "=", String_Customer_Num);
			if (Int32_Seq != null)
				w = w.And(CustomerAR.Cols.Seq, "=", Int32_Seq);
            // Searches only rows already in the list's table; when more than one matches, the
            // first is returned.
            DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			else
				return (rows[0] as XDataRow).BusinessObj as CustomerAR;
        }
        public CustomerAR Find(SqlWhere w)
        {
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			else
				return (rows[0] as XDataRow).BusinessObj as CustomerAR;
        }
    }

	/// <summary>
	/// Binds CustomerAR to the "CustomerAR" table in the local SQLite database.
	/// </summary>
	public class CustomerAR_SqlLiteConnector : SqlLiteConnector<CustomerAR>
	{
		public CustomerAR_SqlLiteConnector()
			: base(typeof(CustomerAR), "CustomerAR")
		{}
	}
}
