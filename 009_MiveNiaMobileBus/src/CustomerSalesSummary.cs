/*
 * Represents one row of a sales summary table, keyed by a date string. The row has seven fixed
 * columns and any user-defined columns added after them. Each instance owns one XDataRow: either a
 * new row in its own one-row table, or an existing row it attaches itself to. TableVals gives
 * typed access to the fixed columns by position. Loading and saving go through a static SQLite
 * DataConnector, which is rebuilt, and the cached user columns dropped, whenever the global
 * connection changes. The list class loads many rows through the same connector and looks up
 * loaded rows with a filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
  
	[Serializable]
	public class CustomerSalesSummary : BusinessObj
	{
		/// <summary>
		/// Cached user column definitions; null means UserColumns fetches them again on its next
		/// read.
		/// </summary>
		private static Dictionary<string,BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;

		static CustomerSalesSummary()
		{
			_dataConnector = new CustomerSalesSummary_SqlLiteConnector();

			// Resetting both statics means tables built after a connection change use that
			// connection's user columns and a new connector.
			DataConnection.GlobalConnectionChanged += (sender, e) =>  {
				_userColumns = null;

				_dataConnector = new CustomerSalesSummary_SqlLiteConnector();
			};
		}

		public CustomerSalesSummary()
			:base(TableName)
		{
			// Each new object gets its own table from CreateNewTable, so its layout includes the
			// user columns known at creation time.
			var dataTable = _tempTable = CreateNewTable();

				
			_dataRow = dataTable.NewRow();
			dataTable.Rows.Add(_dataRow);
			// Clear runs before _vals is created and writes each column's default into the new
			// row; OnNew runs last, on a fully initialised object.
			Clear();

			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Wraps an existing row without clearing it; setting the row's BusinessObj lets the list's
		/// Find map a selected row back to this object.
		/// </summary>
		[Android.Runtime.Preserve]
		public CustomerSalesSummary(XDataRow dr)
			:base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Chains to the parameterless constructor so a blank row exists before loading; a null
		/// date leaves the filter empty.
		/// </summary>
		public CustomerSalesSummary(string String_Date)
			: this(){
			var where = new SqlWhere();
			if (String_Date != null) where = where.And(Cols.Date, "=", String_Date);

			DataConnector.Load<CustomerSalesSummary>(this, where);

		}

		#region Properties and Methods

		public static Dictionary<string,BusinessColumn> UserColumns
		{ 
			get{
				// Lazily loaded once per connection, since the connection-change handler sets the
				// cache back to null.
				if (_userColumns == null){
					_userColumns = GetUserColumns(typeof(CustomerSalesSummary));
				}
				return _userColumns; 
			}
			set{_userColumns = value;}
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName
		{
			get{ return "CustomerSalesSummary";}
		}

		public  TableVals Vals
		{
			get { return _vals;}
		}

		public override BusinessObjVals BindingVals
		{
			get { return _vals;}
		}

		public override System.Collections.Generic.Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns;}
		}

		public override System.Collections.Generic.Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns;}
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		/// <summary>
		/// The fixed columns take positions 0 to 6, which Clear, TableVals and TableNullableVals
		/// address by number. Adding or reordering one means updating all of them, and user columns
		/// always start at index 7.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			var table = new XDataTable(TableName);

			table.Columns.Add(Cols.Date.Name, typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Quantity.Name, typeof(Int32)).DefaultValue = 0;
			table.Columns.Add(Cols.Price.Name, typeof(Decimal)).DefaultValue = decimal.Zero;
			table.Columns.Add(Cols.Cost.Name, typeof(Decimal)).DefaultValue = decimal.Zero;
			table.Columns.Add(Cols.Freight.Name, typeof(Decimal)).DefaultValue = decimal.Zero;
			table.Columns.Add(Cols.FreightCost.Name, typeof(Decimal)).DefaultValue = decimal.Zero;
			table.Columns.Add(Cols.DateMeasure.Name, typeof(string)).DefaultValue = string.Empty;

			// User columns are added in dictionary order, each with its own type and DefaultValue.
			foreach (var col in CustomerSalesSummary.UserColumns.Values)
				table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;

			return table;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		public override void Clear()
		{
			// Positional writes matching the column order in CreateNewTable.
			_dataRow[0]=string.Empty; 
			_dataRow[1]=0; 
			_dataRow[2]=decimal.Zero; 
			_dataRow[3]=decimal.Zero; 
			_dataRow[4]=decimal.Zero; 
			_dataRow[5]=decimal.Zero; 
			_dataRow[6]=string.Empty; 
			
			// User columns are reset to the DefaultValue that CreateNewTable gave them.
			for (var i= 7; i< _dataRow.Table.Columns.Count; i++)
				_dataRow[i]= _dataRow.Table.Columns[i].DefaultValue;
			

			base.Clear();
		}


		/// <summary>
		/// Produces the row state, a comma, then the date filter as SqlWhere formats it.
		/// </summary>
		public override string ToString()
		{
			var keys = new SqlWhere();
			keys = keys.And(CustomerSalesSummary.Cols.Date, "=", Vals.Date);

			return string.Format("{0},{1}", RowState, keys);
		}

		public override void Save()
		{
			Save(DataConnector);
		}
		public override bool Load()
		{
			// An empty SqlWhere passes no filter condition to the connector.
			var where = new SqlWhere();
			return DataConnector.Load<CustomerSalesSummary>(this, where);
		}
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<CustomerSalesSummary>(this, w);
		}

		/// <summary>
		/// Same filter as the date constructor, but returns the connector's result instead of
		/// discarding it.
		/// </summary>
		public bool Load(string String_Date)
		{
			var where = new SqlWhere();
			if (String_Date != null) where = where.And(Cols.Date, "=", String_Date);

			return DataConnector.Load<CustomerSalesSummary>(this, where);
		}
		#endregion

		#region Columns
		public class Cols
		{
			/// <summary>
			/// A new dictionary is built on each read, so callers can change it freely;
			/// Dictionary.Add throws if two columns share a Name.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get{
					var _AllColumns = new Dictionary<string,BusinessColumn>();
					_AllColumns.Add(Date.Name, Date);
					_AllColumns.Add(Quantity.Name, Quantity);
					_AllColumns.Add(Price.Name, Price);
					_AllColumns.Add(Cost.Name, Cost);
					_AllColumns.Add(Freight.Name, Freight);
					_AllColumns.Add(FreightCost.Name, FreightCost);
					_AllColumns.Add(DateMeasure.Name, DateMeasure);
					return _AllColumns;
				}
			}

			/// <summary>
			/// Date is the only key column.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get{
					var _KeyColumns = new Dictionary<string,BusinessColumn>();
					_KeyColumns.Add(Date.Name, Date);
					return _KeyColumns;
				}
			}
			/// <summary>
			/// All seven column definitions pass their arguments in the same order; Date is the
			/// only one whose first boolean argument is true.
			/// </summary>
			public static BusinessColumn Date = new BusinessColumn(TableName,
				ResourceStrings.TBL_CUSTOMERSALESSUMMARY, 
				ResourceStrings.COL_DATE, 
				System.Data.SqlDbType.VarChar, 
				"Date", 
				typeof(string),
				0, 
				0, 
				25, 
				true, false, false, false, 
				false,
				null, true
			);
			public static BusinessColumn Quantity = new BusinessColumn(TableName,
				ResourceStrings.TBL_CUSTOMERSALESSUMMARY, 
				ResourceStrings.COL_QUANTITY, 
				System.Data.SqlDbType.Int, 
				"Quantity", 
				typeof(Int32),
				10, 
				0, 
				4, 
				false, false, false, false, 
				false,
				null, true
			);
			public static BusinessColumn Price = new BusinessColumn(TableName,
				ResourceStrings.TBL_CUSTOMERSALESSUMMARY, 
				ResourceStrings.COL_PRICE, 
				System.Data.SqlDbType.Decimal, 
				"Price", 
				typeof(Decimal),
				19, 
				5, 
				9, 
				false, false, false, false, 
				false,
				null, true
			);
			public static BusinessColumn Cost = new BusinessColumn(TableName,
				ResourceStrings.TBL_CUSTOMERSALESSUMMARY, 
				ResourceStrings.COL_COST, 
				System.Data.SqlDbType.Decimal, 
				"Cost", 
				typeof(Decimal),
				19, 
				5, 
				9, 
				false, false, false, false, 
				false,
				null, true
			);
			public static BusinessColumn Freight = new BusinessColumn(TableName,
				ResourceStrings.TBL_CUSTOMERSALESSUMMARY, 
				ResourceStrings.COL_FREIGHT, 
				System.Data.SqlDbType.Decimal, 
				"Freight", 
				typeof(Decimal),
				19, 
				5, 
				9, 
				false, false, false, false, 
				false,
				null, true
			);
			public static BusinessColumn FreightCost = new BusinessColumn(TableName,
				ResourceStrings.TBL_CUSTOMERSALESSUMMARY, 
				ResourceStrings.COL_FREIGHTCOST, 
				System.Data.SqlDbType.Decimal, 
				"FreightCost", 
				typeof(Decimal),
				19, 
				5, 
				9, 
				false, false, false, false, 
				false,
				null, true
			);
			public static BusinessColumn DateMeasure = new BusinessColumn(TableName,
				ResourceStrings.TBL_CUSTOMERSALESSUMMARY, 
				ResourceStrings.COL_DATEMEASURE, 
				System.Data.SqlDbType.VarChar, 
				"DateMeasure", 
				typeof(string),
				0, 
				0, 
				10, 
				false, false, false, false, 
				false,
				null, true
			);
		}
		#endregion

		#region Table Vals
		#region Fill
		/// <summary>
		/// Typed access to the fixed columns only; user columns have no property here.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(CustomerSalesSummary t)
				:base(t)
			{
			}

			public  string Date
			{
				// Each getter passes a fallback default for its type along with the position, then
				// casts the result to the property's type.
				get { return (string)_t.GetValue(0, string.Empty, false); }
				set { _t.SetValue(0, value); }
			}
			public  int Quantity
			{
				get { return (int)_t.GetValue(1, 0, false); }
				set { _t.SetValue(1, value); }
			}
			public  decimal Price
			{
				get { return (decimal)_t.GetValue(2, decimal.Zero, false); }
				set { _t.SetValue(2, value); }
			}
			public  decimal Cost
			{
				get { return (decimal)_t.GetValue(3, decimal.Zero, false); }
				set { _t.SetValue(3, value); }
			}
			public  decimal Freight
			{
				get { return (decimal)_t.GetValue(4, decimal.Zero, false); }
				set { _t.SetValue(4, value); }
			}
			public  decimal FreightCost
			{
				get { return (decimal)_t.GetValue(5, decimal.Zero, false); }
				set { _t.SetValue(5, value); }
			}
			public  string DateMeasure
			{
				get { return (string)_t.GetValue(6, string.Empty, false); }
				set { _t.SetValue(6, value); }
			}
		}
		#endregion
		#region Nullable
		/// <summary>
		/// Getters return the raw row value with no cast, so callers get whatever object the row
		/// holds; Date has no property here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(CustomerSalesSummary t)
				:base(t)
			{
			}
			
		public object Quantity
		{
			get { return _t.DataRow[1]; }
			set { _t.SetValue(1, value);}
		}
		public object Price
		{
			get { return _t.DataRow[2]; }
			set { _t.SetValue(2, value);}
		}
		public object Cost
		{
			get { return _t.DataRow[3]; }
			set { _t.SetValue(3, value);}
		}
		public object Freight
		{
			get { return _t.DataRow[4]; }
			set { _t.SetValue(4, value);}
		}
		public object FreightCost
		{
			get { return _t.DataRow[5]; }
			set { _t.SetValue(5, value);}
		}
		public object DateMeasure
		{
			get { return _t.DataRow[6]; }
			set { _t.SetValue(6, value);}
		}

		}
		#endregion
		/// <summary>
		/// Created once in each constructor from NewTableVals and exposed through Vals and
		/// BindingVals.
		/// </summary>
		public  TableVals _vals;

		#endregion

	}

		
	/// <summary>
	/// A collection of summary rows that loads through the same static connector as the single-row
	/// class.
	/// </summary>
	public class CustomerSalesSummary_List : BusinessObjList<CustomerSalesSummary>
	{
		public CustomerSalesSummary_List()
		{
		}

		/// <summary>
		/// A null date leaves the filter empty, as in the single-row constructor.
		/// </summary>
		public CustomerSalesSummary_List(string String_Date)
		{
			var where = new SqlWhere();
			if (String_Date != null) where = where.And(CustomerSalesSummary.Cols.Date, "=", String_Date);

			CustomerSalesSummary.DataConnector.Load<CustomerSalesSummary>(this, where);
		}

		public CustomerSalesSummary_List(SqlWhere w)
		{
			Load(w);
		}

		public override int Load()
		{
			var where = new SqlWhere();
			return CustomerSalesSummary.DataConnector.Load<CustomerSalesSummary>(this, where);
		}

		/// <summary>
		/// columns is passed through unchanged; null is its default.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return CustomerSalesSummary.DataConnector.Load<CustomerSalesSummary>(this, w, columns);
		}
		
		/// <summary>
		/// Hands the filter, the completion handler and invokeProvider to the connector; the result
		/// is reported through h rather than returned.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CustomerSalesSummary.DataConnector.LoadAsync<CustomerSalesSummary>(this, w, h, invokeProvider);
		}

		public int Load(string String_Date)
		{



			var where = new SqlWhere();
			if (String_Date != null) where = where.And(CustomerSalesSummary.Cols.Date, "=", String_Date);

			return CustomerSalesSummary.DataConnector.Load<CustomerSalesSummary>(this, where);
		}



		/// <summary>
		/// Searches only rows already loaded into this list's DataTable, passing the SqlWhere text
		/// as the Select filter; if several rows match, only the first is returned.
		/// </summary>
		public CustomerSalesSummary Find(string String_Date)
		{



			var w = new SqlWhere();
			if (String_Date != null) w = w.And(CustomerSalesSummary.Cols.Date, "=", String_Date);

			var rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			// Relies on the BusinessObj link that the row-wrapping constructor sets on each row.
			return (rows[0] as XDataRow).BusinessObj as CustomerSalesSummary;
		}
		/// <summary>
		/// Same in-memory search as the date overload, with a caller-supplied filter.
		/// </summary>
		public CustomerSalesSummary Find(SqlWhere w)
		{
			var rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			return (rows[0] as XDataRow).BusinessObj as CustomerSalesSummary;
		}
	}

	#region CustomerSalesSummary_SqlLiteConnector
	/// <summary>
	/// Binds the generic SQLite connector to this type and its table name; the static constructor
	/// creates a new one for each connection.
	/// </summary>
	public class CustomerSalesSummary_SqlLiteConnector : SqlLiteConnector<CustomerSalesSummary>
	{
		public CustomerSalesSummary_SqlLiteConnector()
			:base(typeof(CustomerSalesSummary), CustomerSalesSummary.TableName)
		{
		}
	}
	#endregion
}
