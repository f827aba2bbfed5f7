/*
 * Represents one customer's year-to-date sales figures as a business object backed by a single row
 * of an XDataTable. Column metadata lives in Cols, typed access goes through TableVals by fixed
 * column position, and loading and saving go through a shared static DataConnector. The static
 * state, made up of the connector and the cached user columns, is rebuilt whenever the global data
 * connection changes. New objects get a private table with one row set to defaults, while objects
 * built from an existing row attach to that row and its table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus 
{
	 [Serializable]
	public class CustomerYTD : BusinessObj
	{

		#region static

		static Dictionary<string, BusinessColumn> _userColumns;

		static DataConnector _dataConnector;

		/// <summary>
		/// Runs once per type. The handler drops the user column cache so the next UserColumns
		/// access reads them again after a connection change, and it replaces the connector with a
		/// new one.
		/// </summary>
		static CustomerYTD()
		{
			_dataConnector = new CustomerYTD_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) => 
			{
				_userColumns = null; 
				_dataConnector = new CustomerYTD_SqlLiteConnector();
			};
		}

		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every access, so callers may change the result
					// without affecting later calls.
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Customer.Name, Customer);
					cols.Add(Year.Name, Year);
					cols.Add(Sales.Name, Sales);
					cols.Add(Cost.Name, Cost);
					cols.Add(Profit.Name, Profit);
					cols.Add(Margin.Name, Margin);
					
					return cols;
				}
			}

			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					// Customer is the only key column, and Year is not part of the key.
					cols.Add(Customer.Name, Customer);
					
					return cols;
				}
			}

			public static BusinessColumn Customer = new BusinessColumn("CustomerYTD", ResourceStrings.TBL_CUSTOMERYTD, ResourceStrings.COL_CUSTOMER, System.Data.SqlDbType.NVarChar, "Customer", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Year = new BusinessColumn("CustomerYTD", ResourceStrings.TBL_CUSTOMERYTD, ResourceStrings.COL_YEAR, System.Data.SqlDbType.Int, "Year", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Sales = new BusinessColumn("CustomerYTD", ResourceStrings.TBL_CUSTOMERYTD, ResourceStrings.COL_SALES, System.Data.SqlDbType.Decimal, "Sales", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Cost = new BusinessColumn("CustomerYTD", ResourceStrings.TBL_CUSTOMERYTD, ResourceStrings.COL_COST, System.Data.SqlDbType.Decimal, "Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Profit = new BusinessColumn("CustomerYTD", ResourceStrings.TBL_CUSTOMERYTD, ResourceStrings.COL_PROFIT, System.Data.SqlDbType.Decimal, "Profit", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Margin = new BusinessColumn("CustomerYTD", ResourceStrings.TBL_CUSTOMERYTD, ResourceStrings.COL_MARGIN, System.Data.SqlDbType.Decimal, "Margin", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			
		}

		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				// Loaded lazily on first access and cached until the connection change handler or
				// the setter clears it.
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(CustomerYTD));
				}
				return _userColumns;
			}
			set { _userColumns = value; }
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName
		{
			get
			{
				return "CustomerYTD";
			}
		}
		#endregion
		#region Construction

		public CustomerYTD() : base("CustomerYTD")
		{
			// The row must be created and added before Clear runs, because Clear writes every
			// column of _dataRow.
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);

			Clear();
			_vals = NewTableVals();
			
			// OnNew runs last, after the defaults and the values wrapper are in place.
			OnNew();
		}

		/// <summary>
		/// Keeps the Android linker from stripping this constructor, which nothing in this code
		/// calls directly.
		/// </summary>
		[Android.Runtime.PreserveAttribute()]
		public CustomerYTD(XDataRow dr) : base("CustomerYTD")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// The back-reference lets the list Find methods map a matching row to this object.
			_dataRow.BusinessObj = this;
			
			_vals = NewTableVals();
		}
		
		public TableVals _vals;
		public TableVals Vals
		{
			get { return _vals; }
		}

		/// <summary>
		/// The chained constructor first builds a default row, then the load fills it. A null
		/// customer loads with no conditions.
		/// </summary>
		public CustomerYTD(string String_Customer) : this()//calls the above constructor first
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer != null)
			{
				w = w.And(Cols.Customer, "=", String_Customer);
			}
			
			DataConnector.Load(this, w, null);
		}

		#endregion

		#region Abstract routines for BusinessObj
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return CustomerYTD.Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return CustomerYTD.Cols.KeyColumns; }
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		#endregion

		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);

			// The first six columns must stay in this order, because TableVals, TableNullableVals
			// and Clear address them by index 0 to 5.
			t.Columns.Add("Customer", typeof(string)).DefaultValue = string.Empty; 
			t.Columns.Add("Year", typeof(int)).DefaultValue = 0; 
			t.Columns.Add("Sales", typeof(decimal)).DefaultValue = decimal.Zero; 
			t.Columns.Add("Cost", typeof(decimal)).DefaultValue = decimal.Zero; 
			t.Columns.Add("Profit", typeof(decimal)).DefaultValue = decimal.Zero; 
			t.Columns.Add("Margin", typeof(decimal)).DefaultValue = decimal.Zero; 
			
			// User columns follow from index 6 onward, each with its configured default.
			foreach (UserColumn c in UserColumns.Values)
			{
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}

			return t;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		public class TableVals : BusinessObjVals
		{
			public TableVals(CustomerYTD t) : base(t) { }
			
			public string Customer
			{
				get { return (string)_t.GetValue(0, string.Empty); }
				set { _t.SetValue(0, value); }
			}			
			public int Year
			{
				get { return (int)_t.GetValue(1, 0); }
				set { _t.SetValue(1, value); }
			}			
			public decimal Sales
			{
				get { return (decimal)_t.GetValue(2, decimal.Zero); }
				set { _t.SetValue(2, value); }
			}			
			public decimal Cost
			{
				get { return (decimal)_t.GetValue(3, decimal.Zero); }
				set { _t.SetValue(3, value); }
			}			
			public decimal Profit
			{
				get { return (decimal)_t.GetValue(4, decimal.Zero); }
				set { _t.SetValue(4, value); }
			}			
			public decimal Margin
			{
				get { return (decimal)_t.GetValue(5, decimal.Zero); }
				set { _t.SetValue(5, value); }
			}
		}

		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(CustomerYTD t) : base(t) { }

			/// <summary>
			/// Returns the raw row cell rather than a typed default, so the value shows as stored.
			/// This class has no Customer property.
			/// </summary>
			public object Year
			{
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}			
			public object Sales
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}			
			public object Cost
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}			
			public object Profit
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}			
			public object Margin
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}			
		}
	
		public override void Clear()
		{
			_dataRow[0] = string.Empty; //Customer
			_dataRow[1] = 0; //Year
			_dataRow[2] = decimal.Zero; //Sales
			_dataRow[3] = decimal.Zero; //Cost
			_dataRow[4] = decimal.Zero; //Profit
			_dataRow[5] = decimal.Zero; //Margin
			
			// Starts at 6 to skip the built-in columns set above, and resets each user column to
			// its table default.
			for (int i = 6; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			base.Clear();
		}

		public override string ToString()
		{
			SqlWhere where = new SqlWhere();
			where = where.And(CustomerYTD.Cols.Customer, "=", Vals.Customer);
			// Produces the row state, a comma, and then the where text for this customer's key.
			return string.Format("{0},{1}", RowState, where.ToString());
		}

		#region CRUD
		public override void Save()
		{
			// Passes the type's current static connector, so a connection change between load and
			// save makes the save use the new connector.
			base.Save(DataConnector);
		}

		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			// With an empty where, the connector gets no filter conditions.
			return DataConnector.Load(this, w, null);
		}
		
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w, null);
		}
		
		public bool Load(string String_Customer)
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer != null)
			{
				w = w.And(Cols.Customer, "=", String_Customer);
			}
			return DataConnector.Load(this, w, null);
		}
		#endregion
	}
}
