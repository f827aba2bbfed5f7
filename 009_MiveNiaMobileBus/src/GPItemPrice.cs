/*
 * GPItemPrice holds one row of an in-memory table. The row is keyed by four string columns and
 * carries decimal cost, price and quantity values plus a pricing-method enum. Cols describes each
 * column, while TableVals and TableNullableVals read and write the row's cells by position. Every
 * load and save goes through one static connector, which is shared with GPItemPrice_List. The list
 * loads many rows and can search the ones it already holds. Three places must use the same column
 * positions: the column order in CreateNewTable, the indices in Clear, and the indices in the
 * accessors. When the global connection changes, the cached user columns are dropped and the
 * connector is replaced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
    
using Android.Runtime;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class GPItemPrice : BusinessObj
	{
		public class Cols
		{

			/// <summary>
			/// Each access builds a new dictionary, so a caller that adds or removes entries
			/// changes only its own copy. The twelve entries follow the same order as the table
			/// columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(GPItemPrice.Cols.Item_Number.Name, GPItemPrice.Cols.Item_Number);
					cols.Add(GPItemPrice.Cols.Currency.Name, GPItemPrice.Cols.Currency);
					cols.Add(GPItemPrice.Cols.Price_Level.Name, GPItemPrice.Cols.Price_Level);
					cols.Add(GPItemPrice.Cols.UofM.Name, GPItemPrice.Cols.UofM);
					cols.Add(GPItemPrice.Cols.Curr_Cost.Name, GPItemPrice.Cols.Curr_Cost);
					cols.Add(GPItemPrice.Cols.Price.Name, GPItemPrice.Cols.Price);
					cols.Add(GPItemPrice.Cols.Std_Cost.Name, GPItemPrice.Cols.Std_Cost);
					cols.Add(GPItemPrice.Cols.Qty_Base_UofM.Name, GPItemPrice.Cols.Qty_Base_UofM);
					cols.Add(GPItemPrice.Cols.From_Qty.Name, GPItemPrice.Cols.From_Qty);
					cols.Add(GPItemPrice.Cols.To_Qty.Name, GPItemPrice.Cols.To_Qty);
					cols.Add(GPItemPrice.Cols.UofM_Price.Name, GPItemPrice.Cols.UofM_Price);
					cols.Add(GPItemPrice.Cols.Pricing_Method.Name, GPItemPrice.Cols.Pricing_Method);
					return cols;
				}
			}

			/// <summary>
			/// These four columns identify one price row. The loading constructor, Load and Find
			/// filter on exactly these four, and ToString reports them.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(GPItemPrice.Cols.Item_Number.Name, GPItemPrice.Cols.Item_Number);
					cols.Add(GPItemPrice.Cols.Currency.Name, GPItemPrice.Cols.Currency);
					cols.Add(GPItemPrice.Cols.Price_Level.Name, GPItemPrice.Cols.Price_Level);
					cols.Add(GPItemPrice.Cols.UofM.Name, GPItemPrice.Cols.UofM);
					return cols;
				}
			}

			/// <summary>
			/// The quoted column name given here matches the name used for the same column in
			/// CreateNewTable.
			/// </summary>
			public static BusinessColumn Item_Number = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.Char, "Item_Number", typeof( System.String ), 0, 0, 31, true, false, false, false, false, null, true);

			public static BusinessColumn Currency = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_CURRENCY, SqlDbType.Char, "Currency", typeof( System.String ), 0, 0, 15, true, false, false, false, false, null, true);

			public static BusinessColumn Price_Level = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_PRICE_LEVEL, SqlDbType.Char, "Price_Level", typeof( System.String ), 0, 0, 11, true, false, false, false, false, null, true);

			public static BusinessColumn UofM = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_UOFM, SqlDbType.Char, "UofM", typeof( System.String ), 0, 0, 9, true, false, false, false, false, null, true);

			public static BusinessColumn Curr_Cost = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_CURR_COST, SqlDbType.Decimal, "Curr_Cost", typeof( System.Decimal ), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn Price = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_PRICE, SqlDbType.Decimal, "Price", typeof( System.Decimal ), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn Std_Cost = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_STD_COST, SqlDbType.Decimal, "Std_Cost", typeof( System.Decimal ), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn Qty_Base_UofM = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_QTY_BASE_UOFM, SqlDbType.Decimal, "Qty_Base_UofM", typeof( System.Decimal ), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn From_Qty = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_FROM_QTY, SqlDbType.Decimal, "From_Qty", typeof( System.Decimal ), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn To_Qty = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_TO_QTY, SqlDbType.Decimal, "To_Qty", typeof( System.Decimal ), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn UofM_Price = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_UOFM_PRICE, SqlDbType.Decimal, "UofM_Price", typeof( System.Decimal ), 19, 5, 9, false, false, false, false, false, null, true);

			public static BusinessColumn Pricing_Method = new BusinessColumn("GPItemPrice", ResourceStrings.TBL_GPITEMPRICE, ResourceStrings.COL_PRICING_METHOD, SqlDbType.Int, "Pricing_Method", typeof( MiveNia.Mobile.Bus.Pricing_Methods ), 10, 0, 4, false, false, false, false, false, null, true);
		}

		/// <summary>
		/// Each property reads or writes by column position, not by name. Position 0 is Item_Number
		/// and position 11 is Pricing_Method, so the order of columns in CreateNewTable must not
		/// change without updating these indices.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(GPItemPrice t) : base(t) { }

			public string Item_Number
			{
				get { return (string)_t.GetValue(0, string.Empty); }
				set { _t.SetValue(0, value); }
			}

			public string Currency
			{
				get { return (string)_t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value); }
			}

			public string Price_Level
			{
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}

			public string UofM
			{
				get { return (string)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}

			public decimal Curr_Cost
			{
				get { return (decimal)_t.GetValue(4, (decimal)0); }
				set { _t.SetValue(4, value); }
			}

			public decimal Price
			{
				get { return (decimal)_t.GetValue(5, (decimal)0); }
				set { _t.SetValue(5, value); }
			}

			public decimal Std_Cost
			{
				get { return (decimal)_t.GetValue(6, (decimal)0); }
				set { _t.SetValue(6, value); }
			}

			public decimal Qty_Base_UofM
			{
				get { return (decimal)_t.GetValue(7, (decimal)0); }
				set { _t.SetValue(7, value); }
			}

			public decimal From_Qty
			{
				get { return (decimal)_t.GetValue(8, (decimal)0); }
				set { _t.SetValue(8, value); }
			}

			public decimal To_Qty
			{
				get { return (decimal)_t.GetValue(9, (decimal)0); }
				set { _t.SetValue(9, value); }
			}

			public decimal UofM_Price
			{
				get { return (decimal)_t.GetValue(10, (decimal)0); }
				set { _t.SetValue(10, value); }
			}

			public Pricing_Methods Pricing_Method
			{
				// Currency_Amount is passed as the fallback here, the same default that
				// CreateNewTable and Clear use for this column.
				get { return (Pricing_Methods)_t.GetValue(11, Pricing_Methods.Currency_Amount); }
				set { _t.SetValue(11, value); }
			}
		}

		/// <summary>
		/// Unlike TableVals, each getter returns the raw cell object from the DataRow with no cast
		/// or fallback. Only the seven decimal columns are exposed here; setters still go through
		/// SetValue.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(GPItemPrice t) : base(t) { }

			public object Curr_Cost
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}

			public object Price
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}

			public object Std_Cost
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}

			public object Qty_Base_UofM
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}

			public object From_Qty
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}

			public object To_Qty
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}

			public object UofM_Price
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}
		}

		/// <summary>
		/// This is filled lazily by UserColumns and set back to null when the global connection
		/// changes, so the next access reads the user columns again.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// This is shared by every instance and by GPItemPrice_List for each load and save. The
		/// setter can replace it, but a connection change replaces it again with a new SQLite
		/// connector.
		/// </summary>
		static DataConnector _dataConnector;

        public GPItemPrice.TableVals _vals;

		/// <summary>
		/// The handler resets both static fields, so a table created after the connection changes
		/// picks up that connection's user columns.
		/// </summary>
		static GPItemPrice()
		{
			_dataConnector = new GPItemPrice_SqlLiteConnector();

			DataConnection.GlobalConnectionChanged += (sender, e) =>
				{
					GPItemPrice._userColumns = null;

					GPItemPrice._dataConnector = new GPItemPrice_SqlLiteConnector();
				};
		}
        /// <summary>
        /// Each new object owns a private one-row table. The row must be added before Clear runs,
        /// because Clear writes into _dataRow by index and would fail if it had not been assigned.
        /// OnNew runs last, after the row is cleared and _vals exists.
        /// </summary>
        public GPItemPrice() : base(TableName)
        {
            XDataTable dt = _tempTable = CreateNewTable();

            _dataRow = dt.NewRow();

            dt.Rows.Add(_dataRow);

            this.Clear();
            
            _vals = NewTableVals();

            OnNew();
        }
       
        /// <summary>
        /// Constructor that loads the row matching the given key values.
        /// </summary>
        public GPItemPrice(String String_Item_Number, String String_Currency, String String_Price_Level, String String_UofM) : this()
        {
            // A null argument adds no condition, so a null key part widens the filter. For
            // example, ("A100", null, null, null) filters on item number alone. With all four null
            // the where clause is empty, and the connector decides which row fills this object.
            SqlWhere w = new SqlWhere();

			if (String_Item_Number != null)
			{
				w = w.And(Cols.Item_Number, "=", String_Item_Number);
			}

			if (String_Currency != null)
			{
				w = w.And(Cols.Currency, "=", String_Currency);
			}

			if (String_Price_Level != null)
			{
				w = w.And(Cols.Price_Level, "=", String_Price_Level);
			}

			if (String_UofM != null)
			{
				w = w.And(Cols.UofM, "=", String_UofM);
			}

            GPItemPrice.DataConnector.Load<GPItemPrice>(this, w);
        }


		/// <summary>
		/// Preserve, from Android.Runtime, keeps this constructor from being removed by the linker.
		/// </summary>
		[Preserve]
        public GPItemPrice(XDataRow dr) : base(TableName)
        {
            // This wraps an existing row instead of creating one, and shares that row's table. The
            // back-reference set on the row is what lets GPItemPrice_List.Find turn a selected
            // DataRow back into its GPItemPrice.
            _tempTable = dr.Table as XDataTable;

            _dataRow = dr;
            _dataRow.BusinessObj = this;

			this._vals = NewTableVals();
        }
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(GPItemPrice));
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
			get { return "GPItemPrice"; }
		}

		/// <summary>
		/// Vals and BindingVals return the same TableVals instance, created once in each
		/// constructor.
		/// </summary>
		public TableVals Vals
		{
			get { return _vals; }
		}

		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Both overrides return a newly built dictionary on every call.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return GPItemPrice.Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return GPItemPrice.Cols.KeyColumns; }
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// The twelve fixed columns take positions 0 to 11. User columns are appended after them in
		/// the order UserColumns.Values gives, starting at position 12. With two user columns, they
		/// would sit at 12 and 13. Calling this method loads UserColumns if it has not been cached
		/// yet.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable dt = new XDataTable(GPItemPrice.TableName);

			dt.Columns.Add("Item_Number", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("Currency", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("Price_Level", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("UofM", typeof(System.String)).DefaultValue = string.Empty;
			dt.Columns.Add("Curr_Cost", typeof(System.Decimal)).DefaultValue = (decimal)0;
			dt.Columns.Add("Price", typeof(System.Decimal)).DefaultValue = (decimal)0;
			dt.Columns.Add("Std_Cost", typeof(System.Decimal)).DefaultValue = (decimal)0;
			dt.Columns.Add("Qty_Base_UofM", typeof(System.Decimal)).DefaultValue = (decimal)0;
			dt.Columns.Add("From_Qty", typeof(System.Decimal)).DefaultValue = (decimal)0;
			dt.Columns.Add("To_Qty", typeof(System.Decimal)).DefaultValue = (decimal)0;
			dt.Columns.Add("UofM_Price", typeof(System.Decimal)).DefaultValue = (decimal)0;
			dt.Columns.Add("Pricing_Method", typeof(MiveNia.Mobile.Bus.Pricing_Methods)).DefaultValue = Pricing_Methods.Currency_Amount;

			// Each user column gets its own default here, which Clear later writes back into that
			// column.
			foreach (UserColumn uc in UserColumns.Values)
			{
        		dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			}

            return dt;
        }       

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// The fixed positions are reset to the same defaults that CreateNewTable assigns. The loop
		/// then starts at 12, the first user column, and copies each user column's DefaultValue, so
		/// the fixed part of the table must stay at exactly twelve columns.
		/// </summary>
		public override void Clear()
		{
			this._dataRow[0] = string.Empty;
			this._dataRow[1] = string.Empty;
			this._dataRow[2] = string.Empty;
			this._dataRow[3] = string.Empty;
			this._dataRow[4] = (decimal)0;
			this._dataRow[5] = (decimal)0;
			this._dataRow[6] = (decimal)0;
			this._dataRow[7] = (decimal)0;
			this._dataRow[8] = (decimal)0;
			this._dataRow[9] = (decimal)0;
			this._dataRow[10] = (decimal)0;
			this._dataRow[11] = Pricing_Methods.Currency_Amount;

			for (int i = 12; i < this._dataRow.Table.Columns.Count; i++)
			{
				this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}

			base.Clear();
		}

		/// <summary>
		/// All four key columns are always included with their current values, even when they are
		/// empty. The loading methods, by contrast, skip null arguments. The result is the row
		/// state followed by the where clause.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();

			w = w.And(Cols.Item_Number, "=", Vals.Item_Number);
			w = w.And(Cols.Currency, "=", Vals.Currency);
			w = w.And(Cols.Price_Level, "=", Vals.Price_Level);
			w = w.And(Cols.UofM, "=", Vals.UofM);

			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Saving uses whatever connector is current, so after a connection change the save goes
		/// through the newly created connector.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

        public override bool Load()
        {
            // The where clause is empty, so no condition is passed to the connector.
            SqlWhere w = new SqlWhere();

            return GPItemPrice.DataConnector.Load<GPItemPrice>(this, w);
        }

		public override bool Load(SqlWhere w)
        {
            return GPItemPrice.DataConnector.Load<GPItemPrice>(this, w);
        }
        
		public bool Load(String String_Item_Number, String String_Currency, String String_Price_Level, String String_UofM)
		
		{
            // This builds the filter the same way as the key constructor: a null argument is
            // skipped rather than matched. The return value is whatever the connector reports for
            // the load.
            SqlWhere w = new SqlWhere();

			if (String_Item_Number != null)
			{
				w = w.And(Cols.Item_Number, "=", String_Item_Number);
			}

			if (String_Currency != null)
			{
				w = w.And(Cols.Currency, "=", String_Currency);
			}

			if (String_Price_Level != null)
			{
				w = w.And(Cols.Price_Level, "=", String_Price_Level);
			}

			if (String_UofM != null)
			{
				w = w.And(Cols.UofM, "=", String_UofM);
			}

			return GPItemPrice.DataConnector.Load<GPItemPrice>(this, w);
		}

        /// <summary>
        /// Each named pricing method maps to its localized label. Any other value, such as an
        /// integer cast to the enum that is not one of these members, falls to NoPricingSelected.
        /// </summary>
        public string GetFormattedPriceMethod()
        {
            switch (this.Vals.Pricing_Method)
            {
				case Pricing_Methods.Currency_Amount:
					return ResourceStrings.CurrencyAmount;
				case Pricing_Methods.Percent_Of_List:
					return ResourceStrings.PercentageOfListPrice;
				case Pricing_Methods.Percent_Markup_Of_Current_Cost:
					return ResourceStrings.PctMarkupOfCurrentCost;
				case Pricing_Methods.Percent_Markup_Of_Standard_Cost:
					return ResourceStrings.PctMarkupOfStandardCost;
				case Pricing_Methods.Percent_Margin_Of_Current_Cost:
					return ResourceStrings.PctMarginOfCurrentCost;
				case Pricing_Methods.Percent_Margin_Of_Standard_Cost:
					return ResourceStrings.PctMarginOfStandardCost;
				default:
					return ResourceStrings.NoPricingSelected;
            }
        }
	}
		
		public class GPItemPrice_List : BusinessObjList<GPItemPrice>
		{
			public GPItemPrice_List() { }

			/// <summary>
			/// Null arguments drop their condition, so (null, "USD", null, null) loads every row
			/// whose Currency matches.
			/// </summary>
			public GPItemPrice_List(String String_Item_Number, String String_Currency, String String_Price_Level, String String_UofM)
			{
				SqlWhere w = new SqlWhere();

				if (String_Item_Number != null)
				{
					w = w.And(GPItemPrice.Cols.Item_Number, "=", String_Item_Number);
				}

				if (String_Currency != null)
				{
					w = w.And(GPItemPrice.Cols.Currency, "=", String_Currency);
				}

				if (String_Price_Level != null)
				{
					w = w.And(GPItemPrice.Cols.Price_Level, "=", String_Price_Level);
				}

				if (String_UofM != null)
				{
					w = w.And(GPItemPrice.Cols.UofM, "=", String_UofM);
				}

                GPItemPrice.DataConnector.Load<GPItemPrice>(this, w);
            }

			/// <summary>
			/// This calls the virtual Load with the columns argument left at its default.
			/// </summary>
			public GPItemPrice_List(SqlWhere w)
			{
                Load(w);
			}

			public override int Load()
			{
				SqlWhere w = new SqlWhere();

				return GPItemPrice.DataConnector.Load<GPItemPrice>(this, w);
			}

			public override int Load(SqlWhere w, List<string> columns = null)
			{
				return GPItemPrice.DataConnector.Load<GPItemPrice>(this, w, columns);
			}

			/// <summary>
			/// The load is handed to the connector's LoadAsync along with the handler and
			/// invokeProvider; nothing is returned here.
			/// </summary>
			public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
			{
				GPItemPrice.DataConnector.LoadAsync<GPItemPrice>(this, w, h, invokeProvider);
			}

			public int Load(String String_Item_Number, String String_Currency, String String_Price_Level, String String_UofM)
			{
				SqlWhere w = new SqlWhere();

				if (String_Item_Number != null)
				{
					w = w.And(GPItemPrice.Cols.Item_Number, "=", String_Item_Number);
				}

				if (String_Currency != null)
				{
					w = w.And(GPItemPrice.Cols.Currency, "=", String_Currency);
				}

				if (String_Price_Level != null)
				{
					w = w.And(GPItemPrice.Cols.Price_Level, "=", String_Price_Level);
				}

				if (String_UofM != null)
				{
					w = w.And(GPItemPrice.Cols.UofM, "=", String_UofM);
				}

				return GPItemPrice.DataConnector.Load<GPItemPrice>(this, w);
			}

			/// <summary>
			/// This searches only the rows already in this list's DataTable; it does not query the
			/// connector. The text form of the SqlWhere is used as a DataTable.Select filter, so
			/// that text has to be valid in DataColumn expression syntax. Null arguments are
			/// skipped, as in Load.
			/// </summary>
			public GPItemPrice Find(String String_Item_Number, String String_Currency, String String_Price_Level, String String_UofM)
			{
				SqlWhere w = new SqlWhere();

				if (String_Item_Number != null)
				{
					w = w.And(GPItemPrice.Cols.Item_Number, "=", String_Item_Number);
				}

				if (String_Currency != null)
				{
					w = w.And(GPItemPrice.Cols.Currency, "=", String_Currency);
				}

				if (String_Price_Level != null)
				{
					w = w.And(GPItemPrice.Cols.Price_Level, "=", String_Price_Level);
				}

				if (String_UofM != null)
				{
					w = w.And(GPItemPrice.Cols.UofM, "=", String_UofM);
				}

				DataRow[] rows = this.DataTable.Select(w.ToString());
                
				// When nothing matches, null is returned rather than an exception being thrown.
				if (rows.Length == 0)
				{
					return null;
				}

				// Only the first matching row is used. The object is recovered through the
				// back-reference set when each row's GPItemPrice was built.
				return (rows[0] as XDataRow).BusinessObj as GPItemPrice;
			}
            
			public GPItemPrice Find(SqlWhere w)
			{
				// Like the keyed Find, this filters only the rows already loaded, using the where
				// clause's text as the Select filter.
				DataRow[] rows = this.DataTable.Select(w.ToString());
                    
				if (rows.Length == 0)
				{
					return null;
				}

				return (rows[0] as XDataRow).BusinessObj as GPItemPrice;
			}
		}

		/// <summary>
		/// This binds the generic SQLite connector to GPItemPrice and its table name. The static
		/// constructor and the connection-change handler create one of these each time.
		/// </summary>
		public class GPItemPrice_SqlLiteConnector : SqlLiteConnector<GPItemPrice>
		{
			public GPItemPrice_SqlLiteConnector() : base(typeof(GPItemPrice), GPItemPrice.TableName){}
		}
    
}
