/*
 * Maps one row of the OpportunityLineItem table to a business object held in an XDataTable row.
 * The object either owns a fresh one-row table or wraps a row of a table that already exists. Cols
 * describes the 13 fixed columns, and CreateNewTable builds them in that same order, then appends
 * user columns. Clear, TableVals and TableNullableVals address columns by position 0–12, so all
 * four must keep one column order. A static DataConnector, shared by every instance and by
 * OpportunityLineItem_List, does loads and saves. The connector and the user-column cache are
 * rebuilt whenever the global connection changes.
 */
#pragma warning disable 1591

namespace MiveNia.Mobile.Bus
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using MiveNia.Data.Ares.Data;
	using MiveNia.Data.Ares.DB;
	using MiveNia.Mobile.Localization.Device.PCL;

	/// <summary>
	/// Serializable business object whose data lives in _dataRow; the typed accessors in Vals read
	/// and write that row by column index.
	/// </summary>
	[Serializable()]
	public class OpportunityLineItem : BusinessObj
	{
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary on every read, so callers may change the result without
			/// affecting anyone else; Add would throw if two descriptors shared a Name.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Opportunity_Line_ID.Name, Opportunity_Line_ID);
					cols.Add(Opportunity_ID.Name, Opportunity_ID);
					cols.Add(Item_Number.Name, Item_Number);
					cols.Add(Item_Description.Name, Item_Description);
					cols.Add(UOfM.Name, UOfM);
					cols.Add(Quantity.Name, Quantity);
					cols.Add(Unit_Price.Name, Unit_Price);
					cols.Add(Line_Num.Name, Line_Num);
					cols.Add(Created_On.Name, Created_On);
					cols.Add(Created_By.Name, Created_By);
					cols.Add(Updated_On.Name, Updated_On);
					cols.Add(Updated_By.Name, Updated_By);
					cols.Add(Old_Line_ID.Name, Old_Line_ID);
					return cols;
				}
			}

			/// <summary>
			/// The composite key is the line ID plus the opportunity ID; ToString builds its filter
			/// from the same two columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> keys = new Dictionary<string, BusinessColumn>();
					keys.Add(Opportunity_Line_ID.Name, Opportunity_Line_ID);
					keys.Add(Opportunity_ID.Name, Opportunity_ID);
					return keys;
				}
			}

			/// <summary>
			/// Column descriptors that pair the table name, localized table and column labels, SQL
			/// type, column name and CLR type with the further settings shown; when adding a
			/// column, keep CreateNewTable, Clear and TableVals in step with it.
			/// </summary>
			public static BusinessColumn Opportunity_Line_ID = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_OPPORTUNITY_LINE_ID,  System.Data.SqlDbType.Int, "Opportunity_Line_ID", typeof(System.Int32), 10,0,4, true, true, false, false, false, null, true);			public static BusinessColumn Opportunity_ID = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_OPPORTUNITY_ID,  System.Data.SqlDbType.Int, "Opportunity_ID", typeof(System.Int32), 10,0,4, true, false, false, false, false, null, true);			public static BusinessColumn Item_Number = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_ITEM_NUMBER,  System.Data.SqlDbType.NVarChar, "Item_Number", typeof(System.String), 0,0,31, false, false, false, false, false, null, true);			public static BusinessColumn Item_Description = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_ITEM_DESCRIPTION,  System.Data.SqlDbType.NVarChar, "Item_Description", typeof(System.String), 0,0,101, false, false, false, false, false, null, true);			public static BusinessColumn UOfM = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_UOFM,  System.Data.SqlDbType.NVarChar, "UOfM", typeof(System.String), 0,0,9, false, false, false, false, false, null, true);			public static BusinessColumn Quantity = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_QUANTITY,  System.Data.SqlDbType.Decimal, "Quantity", typeof(System.Decimal), 19,5,9, false, false, false, false, false, null, true);			public static BusinessColumn Unit_Price = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_UNIT_PRICE,  System.Data.SqlDbType.Decimal, "Unit_Price", typeof(System.Decimal), 19,5,9, false, false, false, false, false, null, true);			public static BusinessColumn Line_Num = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_LINE_NUM,  System.Data.SqlDbType.Int, "Line_Num", typeof(System.Int32), 10,0,4, false, false, false, false, false, null, true);			public static BusinessColumn Created_On = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_CREATED_ON,  System.Data.SqlDbType.DateTime, "Created_On", typeof(System.DateTime), 0,0,8, false, false, false, false, false, null, true);			public static BusinessColumn Created_By = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_CREATED_BY,  System.Data.SqlDbType.NVarChar, "Created_By", typeof(System.String), 0,0,255, false, false, false, false, false, null, true);			public static BusinessColumn Updated_On = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_UPDATED_ON,  System.Data.SqlDbType.DateTime, "Updated_On", typeof(System.DateTime), 0,0,8, false, false, false, false, false, null, true);			public static BusinessColumn Updated_By = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_UPDATED_BY,  System.Data.SqlDbType.NVarChar, "Updated_By", typeof(System.String), 0,0,255, false, false, false, false, false, null, true);			public static BusinessColumn Old_Line_ID = new BusinessColumn("OpportunityLineItem", ResourceStrings.TBL_OPPORTUNITYLINEITEM, ResourceStrings.COL_OLD_LINE_ID,  System.Data.SqlDbType.Int, "Old_Line_ID", typeof(System.Int32), 10,0,4, false, false, false, false, false, null, true);		}

		/// <summary>
		/// Lazily filled cache of user-defined columns; null means it has not been fetched for the
		/// current connection.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Shared by all instances and lists, so replacing it changes where every
		/// OpportunityLineItem loads and saves.
		/// </summary>
		private static DataConnector _dataConnector;
		/// <summary>
		/// Set by both constructors to a TableVals bound to this object; Vals and BindingVals
		/// return it.
		/// </summary>
		public OpportunityLineItem.TableVals _vals;

		/// <summary>
		/// On a global connection change the cache is cleared and a new SQLite connector is
		/// created, so the next UserColumns read re-fetches from the new database; any connector
		/// assigned through DataConnector is replaced at that point.
		/// </summary>
		static OpportunityLineItem()
		{
			_dataConnector = new OpportunityLineItem_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) => {
				_userColumns = null;
				_dataConnector = new OpportunityLineItem_SqlLiteConnector();
			};
		}

		/// <summary>
		/// The row must be added to the table before Clear runs, because Clear writes every column
		/// by index into _dataRow. CreateNewTable reads UserColumns, so the first construction may
		/// query the database.
		/// </summary>
		public OpportunityLineItem():base(TableName)
		{
			XDataTable temptable = _tempTable = CreateNewTable();
			_dataRow = temptable.NewRow();
			temptable.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Wraps an existing row without clearing it and links the row back to this object, which
		/// is how the list's Find turns a matched row into its business object. Preserve keeps the
		/// constructor from being removed by the Android linker.
		/// </summary>
		[Android.Runtime.Preserve]
		public OpportunityLineItem(XDataRow dr):base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			dr.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Each null argument drops its condition, so with both null the filter is empty, as in
		/// Load().
		/// </summary>
		public OpportunityLineItem(int? Int32_Opportunity_Line_ID, int? Int32_Opportunity_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_Line_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_Line_ID, "=",Int32_Opportunity_Line_ID);
			if (Int32_Opportunity_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_ID, "=",Int32_Opportunity_ID);
			DataConnector.Load<OpportunityLineItem>(this, w);
		}

		/// <summary>
		/// User columns of this businessobj, fetched once and then served from the static cache
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null) // first time, define it from db
					_userColumns = GetUserColumns(typeof(OpportunityLineItem));
				return _userColumns;
			}
			// Assigning null makes the next read fetch the user columns again.
			set
			{
				_userColumns = value;
			}
		}

		/// <summary>
		/// Replacing the connector affects every instance and list until the next global connection
		/// change resets it.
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
			get { return "OpportunityLineItem"; }
		}

		public OpportunityLineItem.TableVals Vals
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

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Fixed columns take indexes 0–12, and their defaults match the values Clear writes. User
		/// columns follow from index 13, each with its own default.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			t.Columns.Add("Opportunity_Line_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Opportunity_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Description", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("UOfM", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0m;
			t.Columns.Add("Unit_Price", typeof(decimal)).DefaultValue = 0m;
			t.Columns.Add("Line_Num", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Old_Line_ID", typeof(int)).DefaultValue = 0;
			foreach (UserColumn c in UserColumns.Values) // user columns
			{
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			return t;
		}

		public OpportunityLineItem.TableVals NewTableVals()
		{
			return new OpportunityLineItem.TableVals(this);
		}

		/// <summary>
		/// Resets by position. For example, index 5 is Quantity and becomes 0m, and index 8 is
		/// Created_On and becomes the 1900/1/1 date. Indexes from 13 onward are user columns and
		/// get their table default. base.Clear runs last, after the row holds its defaults.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			_dataRow[5] = 0m;
			_dataRow[6] = 0m;
			_dataRow[7] = 0;
			_dataRow[8] = DateTime.Parse("1900/1/1");
			_dataRow[9] = string.Empty;
			_dataRow[10] = DateTime.Parse("1900/1/1");
			_dataRow[11] = string.Empty;
			_dataRow[12] = 0;
			for (int i = 13; i < _dataRow.Table.Columns.Count; i++) // user columns
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}

		/// <summary>
		/// Produces the row state, a comma and the key filter text, which identifies the row
		/// without listing its other values.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(OpportunityLineItem.Cols.Opportunity_Line_ID,"=",Vals.Opportunity_Line_ID);
			w = w.And(OpportunityLineItem.Cols.Opportunity_ID,"=",Vals.Opportunity_ID);
			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Uses whichever connector is current at call time.
		/// </summary>
		public override void Save()
		{
			Save(DataConnector);
		}

		/// <summary>
		/// Loads with an empty filter, so no column condition is applied.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<OpportunityLineItem>(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<OpportunityLineItem>(this, w);
		}

		/// <summary>
		/// Builds the same null-skipping key filter as the key constructor, but reloads an existing
		/// object and returns the connector's success flag.
		/// </summary>
		public bool Load(int? Int32_Opportunity_Line_ID, int? Int32_Opportunity_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_Line_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_Line_ID, "=",Int32_Opportunity_Line_ID);
			if (Int32_Opportunity_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_ID, "=",Int32_Opportunity_ID);
			return DataConnector.Load<OpportunityLineItem>(this, w);
		}

		/// <summary>
		/// Typed accessors by fixed column index. The fallback passed to GetValue matches the
		/// default in CreateNewTable and Clear, for example 0m for Quantity at index 5.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(OpportunityLineItem t) : base(t) { }

			public int Opportunity_Line_ID
			{
				get { return (int)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}
			public int Opportunity_ID
			{
				get { return (int)_t.GetValue(1, 0, false); }
				set { _t.SetValue(1, value); }
			}
			public string Item_Number
			{
				get { return (string)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}
			public string Item_Description
			{
				get { return (string)_t.GetValue(3, string.Empty, false); }
				set { _t.SetValue(3, value); }
			}
			public string UOfM
			{
				get { return (string)_t.GetValue(4, string.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			public decimal Quantity
			{
				get { return (decimal)_t.GetValue(5, 0m, false); }
				set { _t.SetValue(5, value); }
			}
			public decimal Unit_Price
			{
				get { return (decimal)_t.GetValue(6, 0m, false); }
				set { _t.SetValue(6, value); }
			}
			public int Line_Num
			{
				get { return (int)_t.GetValue(7, 0, false); }
				set { _t.SetValue(7, value); }
			}
			public DateTime Created_On
			{
				get { return (DateTime)_t.GetValue(8, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(8, value); }
			}
			public string Created_By
			{
				get { return (string)_t.GetValue(9, string.Empty, false); }
				set { _t.SetValue(9, value); }
			}
			public DateTime Updated_On
			{
				get { return (DateTime)_t.GetValue(10, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(10, value); }
			}
			public string Updated_By
			{
				get { return (string)_t.GetValue(11, string.Empty, false); }
				set { _t.SetValue(11, value); }
			}
			public int Old_Line_ID
			{
				get { return (int)_t.GetValue(12, 0, false); }
				set { _t.SetValue(12, value); }
			}
		}

		/// <summary>
		/// Returns the raw row value with no fallback or cast, so a caller can see a value such as
		/// DBNull that the typed accessor would not pass through.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(OpportunityLineItem t) : base(t) { }

			public object Item_Number
			{
				get { return _t.DataRow[2] ;}
				set { _t.SetValue(2, value); }
			}
			public object Item_Description
			{
				get { return _t.DataRow[3] ;}
				set { _t.SetValue(3, value); }
			}
			public object UOfM
			{
				get { return _t.DataRow[4] ;}
				set { _t.SetValue(4, value); }
			}
			public object Created_On
			{
				get { return _t.DataRow[8] ;}
				set { _t.SetValue(8, value); }
			}
			public object Created_By
			{
				get { return _t.DataRow[9] ;}
				set { _t.SetValue(9, value); }
			}
			public object Updated_On
			{
				get { return _t.DataRow[10] ;}
				set { _t.SetValue(10, value); }
			}
			public object Updated_By
			{
				get { return _t.DataRow[11] ;}
				set { _t.SetValue(11, value); }
			}
			public object Old_Line_ID
			{
				get { return _t.DataRow[12] ;}
				set { _t.SetValue(12, value); }
			}
		}

		/// <summary>
		/// Plain property kept on the object, not in the row, so Clear and the table do not hold
		/// it.
		/// </summary>
		public bool IsNewNonInventoryItem { get; set; }

		/// <summary>
		/// Multiplies unit price by quantity in decimal and rounds with Math.Round's default
		/// to-even midpoint rule. For example, 2.675 × 3 = 8.025, which becomes 8.02 at 2 decimals.
		/// A count below 0 or above 28 throws ArgumentOutOfRangeException.
		/// </summary>
		public decimal GetExtendedPrice(int allowedCurrencyDecimals)
		{
			return Math.Round(Vals.Unit_Price * Vals.Quantity, allowedCurrencyDecimals);
		}
	}
}
#pragma warning restore 1591
