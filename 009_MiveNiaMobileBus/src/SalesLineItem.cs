/*
 * Wraps one sales document line held in a single row of an in-memory table, and moves it to and
 * from storage through a static DataConnector. CreateNewTable lays down 71 fixed columns at
 * ordinals 0 to 70 and then appends any user-defined columns. TableVals, TableNullableVals and
 * Clear all address the fixed columns by ordinal, while Cols describes them by name for the base
 * class. The five key columns (document type, document number, line number, component sequence and
 * source) drive the Load filters and ToString. Pricing helpers derive the functional markdowns and
 * the extended price from the stored price, quantity and markdown fields, and the ship-to helpers
 * copy address fields from a customer record onto the line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using MiveNia.Data.Ares.Data;
using RowType = System.Data.DataRow;
using TableType = System.Data.DataTable;
using MiveNia.Mobile;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Business object whose state lives in _dataRow: the table holding that row is built here,
	/// while value access, saving and row-state tracking go through BusinessObj members. Under
	/// [Serializable] only instance fields take part, so the static connector and user-column cache
	/// never travel with a serialized instance.
	/// </summary>
	[Serializable()]
	public class SalesLineItem : BusinessObj
	{
		/// <summary>
		/// Cache of user-defined columns that CreateNewTable appends after the fixed 71; null means
		/// not yet fetched. It is shared by all instances and reset to null whenever the global
		/// connection changes, so the next table built picks up the new set while tables already
		/// built keep the columns they were made with.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Storage back end used by Save and by every Load path. It is static, so replacing it
		/// redirects all SalesLineItem instances at once.
		/// </summary>
		static DataConnector _dataConnector;
		/// <summary>
		/// Typed view over this instance's row, created once in each constructor; Vals and
		/// BindingVals both hand out this same object.
		/// </summary>
		public SalesLineItem.TableVals _vals;
		
		/// <summary>
		/// Runs once, before the type is first used. It installs the default connector and hooks
		/// the global connection event so both cached statics follow connection switches.
		/// </summary>
		static SalesLineItem()
        {
			// On a connection switch both statics are rebuilt: the user-column cache is dropped
			// and a fresh connector replaces whatever DataConnector holds, including any value a
			// caller assigned through the setter.
			MiveNia.Data.Ares.Data.DataConnection.GlobalConnectionChanged += delegate
            {
                _userColumns = null;
				_dataConnector = new SalesLineItem_SqlLiteConnector();
            };
			// Initial connector; without it every Load overload would throw NullReferenceException
			// on DataConnector until the first connection change fired.
			_dataConnector = new SalesLineItem_SqlLiteConnector(); 
        }

		/// <summary>
		/// Creates a blank line: a brand-new table of its own holding exactly one row filled with
		/// defaults. Every instance made this way gets a separate table, so such lines share no
		/// DataTable with each other.
		/// </summary>
		public SalesLineItem() : base("SalesLineItem")
        {
            // The table is built from the current UserColumns, so user-defined columns already
            // exist on the row when Clear walks the ordinals past 70.
            XDataTable t = _tempTable = CreateNewTable();
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
            // Clear writes every fixed column explicitly and user columns from their DefaultValue.
            // It runs before _vals is assigned, which works because Clear touches _dataRow
            // directly and never goes through Vals.
            Clear();
            _vals = NewTableVals();

            // OnNew runs last, after the row holds its defaults and Vals is usable, so any
            // new-object logic it triggers sees a complete line.
            OnNew();
        }

		/// <summary>
		/// Wraps an existing row instead of creating one and keeps its current values: neither
		/// Clear nor OnNew runs. The Preserve attribute stops the Xamarin.Android linker from
		/// stripping this constructor even though nothing in this class calls it.
		/// </summary>
		[Android.Runtime.Preserve]
		public SalesLineItem(XDataRow dr) : base("SalesLineItem")
		{
			// The as cast leaves _tempTable null when the row belongs to a plain DataTable rather
			// than an XDataTable.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
            // Links the row back to this wrapper so code holding only the row can reach the
            // business object; if the same row is wrapped again later, it points to the newest
            // wrapper.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
		}

		/// <summary>
		/// Builds a blank line through this() first, so a cleared row exists, then asks the
		/// connector to load a row matching the non-null key arguments into it, overwriting those
		/// defaults.
		/// </summary>
		public SalesLineItem(string String_Sales_Doc_Type,string String_Sales_Doc_Num,int? Int32_Line_Num,int? Int32_Component_Seq_Num,string String_Source) : this()
		{
			// Each non-null argument adds one equality term and a null argument adds none. For
			// example, passing a type, a number, 1, null and null filters on document type,
			// document number and Line_Num only.
			SqlWhere w = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (Int32_Line_Num != null)
			{
				w = w.And(Cols.Line_Num, "=", Int32_Line_Num);
			}
			if (Int32_Component_Seq_Num != null)
			{
				w = w.And(Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
			}
			if (String_Source != null)
			{
				w = w.And(Cols.Source, "=", String_Source);
			}
			// The bool from Load is dropped, so the outcome is invisible to the caller here; when
			// it matters, create an empty instance and call the Load overload with the same five
			// arguments.
			SalesLineItem.DataConnector.Load<SalesLineItem>(this, w, null);
		}

		/// <summary>
		/// User-defined columns for this type, fetched lazily through BusinessObj.GetUserColumns on
		/// first read and reused until the cache is reset.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // Refetched after a connection change or a null assignment clears the cache.
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(SalesLineItem));
                return _userColumns;
            }
            // Assigning replaces the set used by later CreateNewTable calls, and assigning null
            // forces a refetch on the next read. Tables that already exist keep their columns.
            set { _userColumns = value; }
        }

		/// <summary>
		/// Connector shared by Save and all Load overloads of every instance.
		/// </summary>
		public static DataConnector DataConnector
		{
			get
			{
				return _dataConnector;
			}
			// A value set here lasts only until the next GlobalConnectionChanged, which installs a
			// new SalesLineItem_SqlLiteConnector.
			set { _dataConnector = value; }
		}

		/// <summary>
		/// Same string as the XDataTable name in CreateNewTable and the name passed to the base
		/// constructor.
		/// </summary>
		public static string TableName
        {
            get { return "SalesLineItem"; }
        }

		/// <summary>
		/// Strongly typed access to the fixed columns of this line's row.
		/// </summary>
		public SalesLineItem.TableVals Vals
        {
			get { return _vals; }
        }

		/// <summary>
		/// Exposes the same TableVals object as Vals, typed as the base class so base-class
		/// consumers can bind to it.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Covers only the 71 fixed columns; user-defined columns are absent from this map. A new
		/// dictionary is built on every read.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

		/// <summary>
		/// The five key columns that ToString and the Load overloads filter on.
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        /// <summary>
        /// Lets base-class code build a table with the same schema, including the current user
        /// columns.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

		/// <summary>
		/// Builds an empty table holding the 71 fixed columns in a fixed order, followed by the
		/// user columns. Column ordinals are load-bearing: TableVals, TableNullableVals and Clear
		/// use ordinals 0 to 70 directly, so inserting, removing or reordering a line here shifts
		/// every index they rely on and must be mirrored in all three.
		/// </summary>
		public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable("SalesLineItem");

			// Every fixed column gets a non-null default, so a row made by NewRow never starts
			// with DBNull in a fixed column.
			t.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Line_Num", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Component_Seq_Num", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Source", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Description", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("UofM_Schedule", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Unit_Of_Measure", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Base_UofM", typeof(string)).DefaultValue = string.Empty;
			// Decimal defaults carry five decimal places, and System.Decimal keeps that scale, so
			// an untouched value formats as 0.00000 rather than 0.
			t.Columns.Add("Unit_Cost", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Unit_Price", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Extended_Price", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Extended_Cost", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Curr_Margin_Pct", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Is_Non_Inventory", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Is_Dropship", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Qty_Fulfilled", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Qty_To_Invoice", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Qty_Backordered", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Curr_Cost", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Qty_Allocated", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Qty_Unblocked", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Qty_Canceled", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Curr_Margin_Amt", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Purchasing_Status", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Tracking", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Qty_Avail", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Comment", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Tax_Code", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Tax_Schedule", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Tax_Ammount", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Seq", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Item_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Ship_To_Address_Code", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Contact_Person", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Address_Line_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Address_Line_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Address_Line_3", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("City", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("State", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Zip", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Country", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Country_Code", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Phone_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Phone_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Phone_3", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Type", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Qty_Returned", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Qty_Shipped", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Shipping_Method", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Warehouse_Code", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Territory", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Markdown_Amount", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Markdown_Pct", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Price_Level", typeof(string)).DefaultValue = string.Empty;
			// The default is written as (short)0 so it is exactly the column's type, matching what
			// Clear writes at ordinals 59 and 60.
			t.Columns.Add("Item_Curr_Dec", typeof(short)).DefaultValue = (short)0;
			t.Columns.Add("Item_Qty_Dec", typeof(short)).DefaultValue = (short)0;
			t.Columns.Add("Temp_Line_Num", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Qty_Base_UofM", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Allocation_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Serial_Lot_Number", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Generic_Description", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Qty_Remaining", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Price_Source", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Funct_Markdown_Amount", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Funct_Markdown_Pct", typeof(decimal)).DefaultValue = 0.00000m;
			t.Columns.Add("Standard_Cost", typeof(decimal)).DefaultValue = 0.00000m;

			// User columns land from ordinal 71 onward, in the order UserColumns.Values yields
			// them, and Clear depends on that starting ordinal. The foreach casts each
			// BusinessColumn to UserColumn, so any cache entry of another type throws
			// InvalidCastException here.
			foreach (UserColumn col in UserColumns.Values)
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;

            return t;
        }

		/// <summary>
		/// Returns a fresh wrapper bound to this object; wrappers created this way all work on the
		/// same owning object, so a change made through one shows through the others.
		/// </summary>
		public SalesLineItem.TableVals NewTableVals()
		{
			return new SalesLineItem.TableVals(this);
		}

		/// <summary>
		/// Metadata for the fixed columns, one static BusinessColumn per column, plus dictionaries
		/// built from them on demand.
		/// </summary>
		public class Cols
        {
			/// <summary>
			/// Builds a new dictionary on each call, keyed by each column's Name, so callers may
			/// modify it freely but should hold on to it rather than re-read it inside loops. Two
			/// columns sharing a Name would make Add throw ArgumentException here.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
            {
                get 
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
																				cols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					cols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					cols.Add(Line_Num.Name, Line_Num);
					cols.Add(Component_Seq_Num.Name, Component_Seq_Num);
					cols.Add(Source.Name, Source);
					cols.Add(Item_Number.Name, Item_Number);
					cols.Add(Item_Description.Name, Item_Description);
					cols.Add(UofM_Schedule.Name, UofM_Schedule);
					cols.Add(Unit_Of_Measure.Name, Unit_Of_Measure);
					cols.Add(Base_UofM.Name, Base_UofM);
					cols.Add(Unit_Cost.Name, Unit_Cost);
					cols.Add(Unit_Price.Name, Unit_Price);
					cols.Add(Extended_Price.Name, Extended_Price);
					cols.Add(Quantity.Name, Quantity);
					cols.Add(Extended_Cost.Name, Extended_Cost);
					cols.Add(Curr_Margin_Pct.Name, Curr_Margin_Pct);
					cols.Add(Is_Non_Inventory.Name, Is_Non_Inventory);
					cols.Add(Is_Dropship.Name, Is_Dropship);
					cols.Add(Qty_Fulfilled.Name, Qty_Fulfilled);
					cols.Add(Qty_To_Invoice.Name, Qty_To_Invoice);
					cols.Add(Qty_Backordered.Name, Qty_Backordered);
					cols.Add(Curr_Cost.Name, Curr_Cost);
					cols.Add(Qty_Allocated.Name, Qty_Allocated);
					cols.Add(Qty_Unblocked.Name, Qty_Unblocked);
					cols.Add(Qty_Canceled.Name, Qty_Canceled);
					cols.Add(Curr_Margin_Amt.Name, Curr_Margin_Amt);
					cols.Add(Purchasing_Status.Name, Purchasing_Status);
					cols.Add(Item_Tracking.Name, Item_Tracking);
					cols.Add(Doc_ID.Name, Doc_ID);
					cols.Add(Qty_Avail.Name, Qty_Avail);
					cols.Add(Comment.Name, Comment);
					cols.Add(Tax_Code.Name, Tax_Code);
					cols.Add(Tax_Schedule.Name, Tax_Schedule);
					cols.Add(Tax_Ammount.Name, Tax_Ammount);
					cols.Add(Seq.Name, Seq);
					cols.Add(Item_ID.Name, Item_ID);
					cols.Add(Ship_To_Address_Code.Name, Ship_To_Address_Code);
					cols.Add(Contact_Person.Name, Contact_Person);
					cols.Add(Address_Line_1.Name, Address_Line_1);
					cols.Add(Address_Line_2.Name, Address_Line_2);
					cols.Add(Address_Line_3.Name, Address_Line_3);
					cols.Add(City.Name, City);
					cols.Add(State.Name, State);
					cols.Add(Zip.Name, Zip);
					cols.Add(Country.Name, Country);
					cols.Add(Country_Code.Name, Country_Code);
					cols.Add(Phone_1.Name, Phone_1);
					cols.Add(Phone_2.Name, Phone_2);
					cols.Add(Phone_3.Name, Phone_3);
					cols.Add(Item_Type.Name, Item_Type);
					cols.Add(Qty_Returned.Name, Qty_Returned);
					cols.Add(Qty_Shipped.Name, Qty_Shipped);
					cols.Add(Shipping_Method.Name, Shipping_Method);
					cols.Add(Warehouse_Code.Name, Warehouse_Code);
					cols.Add(Sales_Person_ID.Name, Sales_Person_ID);
					cols.Add(Sales_Territory.Name, Sales_Territory);
					cols.Add(Markdown_Amount.Name, Markdown_Amount);
					cols.Add(Markdown_Pct.Name, Markdown_Pct);
					cols.Add(Price_Level.Name, Price_Level);
					cols.Add(Item_Curr_Dec.Name, Item_Curr_Dec);
					cols.Add(Item_Qty_Dec.Name, Item_Qty_Dec);
					cols.Add(Temp_Line_Num.Name, Temp_Line_Num);
					cols.Add(Qty_Base_UofM.Name, Qty_Base_UofM);
					cols.Add(Allocation_ID.Name, Allocation_ID);
					cols.Add(Serial_Lot_Number.Name, Serial_Lot_Number);
					cols.Add(Item_Generic_Description.Name, Item_Generic_Description);
					cols.Add(Qty_Remaining.Name, Qty_Remaining);
					cols.Add(Price_Source.Name, Price_Source);
					cols.Add(Funct_Markdown_Amount.Name, Funct_Markdown_Amount);
					cols.Add(Funct_Markdown_Pct.Name, Funct_Markdown_Pct);
					cols.Add(Standard_Cost.Name, Standard_Cost);
					
					return cols; 
				}
            }

			/// <summary>
			/// Key columns, in the same order in which the Load overloads and the key constructor
			/// take their arguments.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get 
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					cols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					cols.Add(Line_Num.Name, Line_Num);
					cols.Add(Component_Seq_Num.Name, Component_Seq_Num);
					cols.Add(Source.Name, Source);
					
					return cols; 
				}
            }

			/// <summary>
			/// Arguments give the owning table name, localized table and column captions, the SQL
			/// type, column name and CLR type, then three numbers and a run of flags. Among the
			/// fixed columns, only the five keys pass true as the first boolean argument.
			/// </summary>
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 16, true, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.Char, "Sales_Doc_Num", typeof(string), 0, 0, 21, true, false, false, false, false, null, true);
			/// <summary>
			/// Line_Num is the only column whose second boolean argument is true, and it is also
			/// the column IdentityColumn returns.
			/// </summary>
			public static BusinessColumn Line_Num = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LINE_NUM, SqlDbType.Int, "Line_Num", typeof(int), 10, 0, 4, true, true, false, false, false, null, true);
			public static BusinessColumn Component_Seq_Num = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COMPONENT_SEQ_NUM, SqlDbType.Int, "Component_Seq_Num", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Source = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SOURCE, SqlDbType.VarChar, "Source", typeof(string), 0, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Item_Number = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_NUMBER, SqlDbType.Char, "Item_Number", typeof(string), 0, 0, 31, false, false, false, false, false, null, true);
			public static BusinessColumn Item_Description = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_DESCRIPTION, SqlDbType.Char, "Item_Description", typeof(string), 0, 0, 101, false, false, false, false, false, null, true);
			public static BusinessColumn UofM_Schedule = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UOFM_SCHEDULE, SqlDbType.Char, "UofM_Schedule", typeof(string), 0, 0, 11, false, false, false, false, false, null, true);
			public static BusinessColumn Unit_Of_Measure = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UNIT_OF_MEASURE, SqlDbType.Char, "Unit_Of_Measure", typeof(string), 0, 0, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Base_UofM = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BASE_UOFM, SqlDbType.Char, "Base_UofM", typeof(string), 0, 0, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Unit_Cost = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UNIT_COST, SqlDbType.Decimal, "Unit_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Unit_Price = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UNIT_PRICE, SqlDbType.Decimal, "Unit_Price", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			/// <summary>
			/// Extended_Price and Extended_Cost are declared with 38, 8, 17 where the other decimal
			/// columns use 19, 5, 9.
			/// </summary>
			public static BusinessColumn Extended_Price = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_EXTENDED_PRICE, SqlDbType.Decimal, "Extended_Price", typeof(decimal), 38, 8, 17, false, false, false, false, false, null, true);
			public static BusinessColumn Quantity = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QUANTITY, SqlDbType.Decimal, "Quantity", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Extended_Cost = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_EXTENDED_COST, SqlDbType.Decimal, "Extended_Cost", typeof(decimal), 38, 8, 17, false, false, false, false, false, null, true);
			public static BusinessColumn Curr_Margin_Pct = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURR_MARGIN_PCT, SqlDbType.Decimal, "Curr_Margin_Pct", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Is_Non_Inventory = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_IS_NON_INVENTORY, SqlDbType.Bit, "Is_Non_Inventory", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Is_Dropship = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_IS_DROPSHIP, SqlDbType.Bit, "Is_Dropship", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Fulfilled = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_FULFILLED, SqlDbType.Decimal, "Qty_Fulfilled", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_To_Invoice = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_TO_INVOICE, SqlDbType.Decimal, "Qty_To_Invoice", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Backordered = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_BACKORDERED, SqlDbType.Decimal, "Qty_Backordered", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Curr_Cost = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURR_COST, SqlDbType.Decimal, "Curr_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Allocated = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_ALLOCATED, SqlDbType.Decimal, "Qty_Allocated", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Unblocked = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_UNBLOCKED, SqlDbType.Decimal, "Qty_Unblocked", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Canceled = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_CANCELED, SqlDbType.Decimal, "Qty_Canceled", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Curr_Margin_Amt = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURR_MARGIN_AMT, SqlDbType.Decimal, "Curr_Margin_Amt", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Purchasing_Status = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PURCHASING_STATUS, SqlDbType.NVarChar, "Purchasing_Status", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Item_Tracking = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_TRACKING, SqlDbType.NVarChar, "Item_Tracking", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Doc_ID = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DOC_ID, SqlDbType.Int, "Doc_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Avail = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_AVAIL, SqlDbType.Decimal, "Qty_Avail", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Comment = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COMMENT, SqlDbType.Text, "Comment", typeof(string), 0, 0, 16, false, false, false, false, false, null, true);
			public static BusinessColumn Tax_Code = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_CODE, SqlDbType.NVarChar, "Tax_Code", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Tax_Schedule = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.NVarChar, "Tax_Schedule", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Tax_Ammount = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_AMMOUNT, SqlDbType.Decimal, "Tax_Ammount", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Seq = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SEQ, SqlDbType.Decimal, "Seq", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Item_ID = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_ID, SqlDbType.Int, "Item_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Ship_To_Address_Code = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_ADDRESS_CODE, SqlDbType.NVarChar, "Ship_To_Address_Code", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Contact_Person = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CONTACT_PERSON, SqlDbType.NVarChar, "Contact_Person", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn Address_Line_1 = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_LINE_1, SqlDbType.NVarChar, "Address_Line_1", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn Address_Line_2 = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_LINE_2, SqlDbType.NVarChar, "Address_Line_2", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn Address_Line_3 = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_LINE_3, SqlDbType.NVarChar, "Address_Line_3", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn City = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CITY, SqlDbType.NVarChar, "City", typeof(string), 0, 0, 35, false, false, false, false, false, null, true);
			public static BusinessColumn State = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_STATE, SqlDbType.NVarChar, "State", typeof(string), 0, 0, 29, false, false, false, false, false, null, true);
			public static BusinessColumn Zip = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ZIP, SqlDbType.NVarChar, "Zip", typeof(string), 0, 0, 11, false, false, false, false, false, null, true);
			public static BusinessColumn Country = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COUNTRY, SqlDbType.NVarChar, "Country", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn Country_Code = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COUNTRY_CODE, SqlDbType.NVarChar, "Country_Code", typeof(string), 0, 0, 7, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_1 = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_1, SqlDbType.NVarChar, "Phone_1", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_2 = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_2, SqlDbType.NVarChar, "Phone_2", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_3 = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_3, SqlDbType.NVarChar, "Phone_3", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Item_Type = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_TYPE, SqlDbType.NVarChar, "Item_Type", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Returned = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_RETURNED, SqlDbType.Decimal, "Qty_Returned", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Shipped = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_SHIPPED, SqlDbType.Decimal, "Qty_Shipped", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Shipping_Method = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIPPING_METHOD, SqlDbType.NVarChar, "Shipping_Method", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Warehouse_Code = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_WAREHOUSE_CODE, SqlDbType.NVarChar, "Warehouse_Code", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.NVarChar, "Sales_Person_ID", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Territory = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_TERRITORY, SqlDbType.NVarChar, "Sales_Territory", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Markdown_Amount = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_MARKDOWN_AMOUNT, SqlDbType.Decimal, "Markdown_Amount", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Markdown_Pct = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_MARKDOWN_PCT, SqlDbType.Decimal, "Markdown_Pct", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Price_Level = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PRICE_LEVEL, SqlDbType.NVarChar, "Price_Level", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Item_Curr_Dec = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_CURR_DEC, SqlDbType.SmallInt, "Item_Curr_Dec", typeof(short), 5, 0, 2, false, false, false, false, false, null, true);
			public static BusinessColumn Item_Qty_Dec = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_QTY_DEC, SqlDbType.SmallInt, "Item_Qty_Dec", typeof(short), 5, 0, 2, false, false, false, false, false, null, true);
			public static BusinessColumn Temp_Line_Num = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TEMP_LINE_NUM, SqlDbType.Int, "Temp_Line_Num", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Base_UofM = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_BASE_UOFM, SqlDbType.Decimal, "Qty_Base_UofM", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Allocation_ID = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ALLOCATION_ID, SqlDbType.Int, "Allocation_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Serial_Lot_Number = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SERIAL_LOT_NUMBER, SqlDbType.Char, "Serial_Lot_Number", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Item_Generic_Description = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_GENERIC_DESCRIPTION, SqlDbType.Char, "Item_Generic_Description", typeof(string), 0, 0, 11, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Remaining = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_REMAINING, SqlDbType.Decimal, "Qty_Remaining", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Price_Source = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PRICE_SOURCE, SqlDbType.NVarChar, "Price_Source", typeof(string), 0, 0, 30, false, false, false, false, false, null, true);
			public static BusinessColumn Funct_Markdown_Amount = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FUNCT_MARKDOWN_AMOUNT, SqlDbType.Decimal, "Funct_Markdown_Amount", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Funct_Markdown_Pct = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FUNCT_MARKDOWN_PCT, SqlDbType.Decimal, "Funct_Markdown_Pct", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Standard_Cost = new BusinessColumn("SalesLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_STANDARD_COST, SqlDbType.Decimal, "Standard_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
		}

        /// <summary>
        /// Typed properties over the fixed columns. Each getter calls GetValue on the owning object
        /// with the column ordinal and the type's zero value as the fallback argument, then casts
        /// the result; each setter hands its value to SetValue by ordinal. The ordinals are
        /// positions from CreateNewTable, not names, so they must move with any schema change.
        /// </summary>
        public  class TableVals : BusinessObjVals
        {
            public TableVals(SalesLineItem t) : base(t)
            {
            }

			public string Sales_Doc_Type
			{
				get
				{
					// Cast on the returned object: if it is not a string here (or not exactly a
					// boxed int, decimal, bool or short in the other getters), the getter throws
					// InvalidCastException.
					return (string)_t.GetValue(0, string.Empty);
				}
				set { _t.SetValue(0,  value); }
			}
			public string Sales_Doc_Num
			{
				get
				{
					return (string)_t.GetValue(1, string.Empty);
				}
				set { _t.SetValue(1,  value); }
			}
			public int Line_Num
			{
				get
				{
					return (int)_t.GetValue(2, 0);
				}
				set { _t.SetValue(2,  value); }
			}
			public int Component_Seq_Num
			{
				get
				{
					return (int)_t.GetValue(3, 0);
				}
				set { _t.SetValue(3,  value); }
			}
			public string Source
			{
				get
				{
					return (string)_t.GetValue(4, string.Empty);
				}
				set { _t.SetValue(4,  value); }
			}
			public string Item_Number
			{
				get
				{
					return (string)_t.GetValue(5, string.Empty);
				}
				set { _t.SetValue(5,  value); }
			}
			public string Item_Description
			{
				get
				{
					return (string)_t.GetValue(6, string.Empty);
				}
				set { _t.SetValue(6,  value); }
			}
			public string UofM_Schedule
			{
				get
				{
					return (string)_t.GetValue(7, string.Empty);
				}
				set { _t.SetValue(7,  value); }
			}
			public string Unit_Of_Measure
			{
				get
				{
					return (string)_t.GetValue(8, string.Empty);
				}
				set { _t.SetValue(8,  value); }
			}
			public string Base_UofM
			{
				get
				{
					return (string)_t.GetValue(9, string.Empty);
				}
				set { _t.SetValue(9,  value); }
			}
			public decimal Unit_Cost
			{
				get
				{
					return (decimal)_t.GetValue(10, 0.00000m);
				}
				set { _t.SetValue(10,  value); }
			}
			public decimal Unit_Price
			{
				get
				{
					return (decimal)_t.GetValue(11, 0.00000m);
				}
				set { _t.SetValue(11,  value); }
			}
			public decimal Extended_Price
			{
				get
				{
					return (decimal)_t.GetValue(12, 0.00000m);
				}
				set { _t.SetValue(12,  value); }
			}
			public decimal Quantity
			{
				get
				{
					return (decimal)_t.GetValue(13, 0.00000m);
				}
				set { _t.SetValue(13,  value); }
			}
			public decimal Extended_Cost
			{
				get
				{
					return (decimal)_t.GetValue(14, 0.00000m);
				}
				set { _t.SetValue(14,  value); }
			}
			public decimal Curr_Margin_Pct
			{
				get
				{
					return (decimal)_t.GetValue(15, 0.00000m);
				}
				set { _t.SetValue(15,  value); }
			}
			public bool Is_Non_Inventory
			{
				get
				{
					return (bool)_t.GetValue(16, false);
				}
				set { _t.SetValue(16,  value); }
			}
			public bool Is_Dropship
			{
				get
				{
					return (bool)_t.GetValue(17, false);
				}
				set { _t.SetValue(17,  value); }
			}
			public decimal Qty_Fulfilled
			{
				get
				{
					return (decimal)_t.GetValue(18, 0.00000m);
				}
				set { _t.SetValue(18,  value); }
			}
			public decimal Qty_To_Invoice
			{
				get
				{
					return (decimal)_t.GetValue(19, 0.00000m);
				}
				set { _t.SetValue(19,  value); }
			}
			public decimal Qty_Backordered
			{
				get
				{
					return (decimal)_t.GetValue(20, 0.00000m);
				}
				set { _t.SetValue(20,  value); }
			}
			public decimal Curr_Cost
			{
				get
				{
					return (decimal)_t.GetValue(21, 0.00000m);
				}
				set { _t.SetValue(21,  value); }
			}
			public decimal Qty_Allocated
			{
				get
				{
					return (decimal)_t.GetValue(22, 0.00000m);
				}
				set { _t.SetValue(22,  value); }
			}
			public decimal Qty_Unblocked
			{
				get
				{
					return (decimal)_t.GetValue(23, 0.00000m);
				}
				set { _t.SetValue(23,  value); }
			}
			public decimal Qty_Canceled
			{
				get
				{
					return (decimal)_t.GetValue(24, 0.00000m);
				}
				set { _t.SetValue(24,  value); }
			}
			public decimal Curr_Margin_Amt
			{
				get
				{
					return (decimal)_t.GetValue(25, 0.00000m);
				}
				set { _t.SetValue(25,  value); }
			}
			public string Purchasing_Status
			{
				get
				{
					return (string)_t.GetValue(26, string.Empty);
				}
				set { _t.SetValue(26,  value); }
			}
			public string Item_Tracking
			{
				get
				{
					return (string)_t.GetValue(27, string.Empty);
				}
				set { _t.SetValue(27,  value); }
			}
			public int Doc_ID
			{
				get
				{
					return (int)_t.GetValue(28, 0);
				}
				set { _t.SetValue(28,  value); }
			}
			public decimal Qty_Avail
			{
				get
				{
					return (decimal)_t.GetValue(29, 0.00000m);
				}
				set { _t.SetValue(29,  value); }
			}
			public string Comment
			{
				get
				{
					return (string)_t.GetValue(30, string.Empty);
				}
				set { _t.SetValue(30,  value); }
			}
			public string Tax_Code
			{
				get
				{
					return (string)_t.GetValue(31, string.Empty);
				}
				set { _t.SetValue(31,  value); }
			}
			public string Tax_Schedule
			{
				get
				{
					return (string)_t.GetValue(32, string.Empty);
				}
				set { _t.SetValue(32,  value); }
			}
			public decimal Tax_Ammount
			{
				get
				{
					return (decimal)_t.GetValue(33, 0.00000m);
				}
				set { _t.SetValue(33,  value); }
			}
			public decimal Seq
			{
				get
				{
					return (decimal)_t.GetValue(34, 0.00000m);
				}
				set { _t.SetValue(34,  value); }
			}
			public int Item_ID
			{
				get
				{
					return (int)_t.GetValue(35, 0);
				}
				set { _t.SetValue(35,  value); }
			}
			public string Ship_To_Address_Code
			{
				get
				{
					return (string)_t.GetValue(36, string.Empty);
				}
				set { _t.SetValue(36,  value); }
			}
			public string Contact_Person
			{
				get
				{
					return (string)_t.GetValue(37, string.Empty);
				}
				set { _t.SetValue(37,  value); }
			}
			public string Address_Line_1
			{
				get
				{
					return (string)_t.GetValue(38, string.Empty);
				}
				set { _t.SetValue(38,  value); }
			}
			public string Address_Line_2
			{
				get
				{
					return (string)_t.GetValue(39, string.Empty);
				}
				set { _t.SetValue(39,  value); }
			}
			public string Address_Line_3
			{
				get
				{
					return (string)_t.GetValue(40, string.Empty);
				}
				set { _t.SetValue(40,  value); }
			}
			public string City
			{
				get
				{
					return (string)_t.GetValue(41, string.Empty);
				}
				set { _t.SetValue(41,  value); }
			}
			public string State
			{
				get
				{
					return (string)_t.GetValue(42, string.Empty);
				}
				set { _t.SetValue(42,  value); }
			}
			public string Zip
			{
				get
				{
					return (string)_t.GetValue(43, string.Empty);
				}
				set { _t.SetValue(43,  value); }
			}
			public string Country
			{
				get
				{
					return (string)_t.GetValue(44, string.Empty);
				}
				set { _t.SetValue(44,  value); }
			}
			public string Country_Code
			{
				get
				{
					return (string)_t.GetValue(45, string.Empty);
				}
				set { _t.SetValue(45,  value); }
			}
			public string Phone_1
			{
				get
				{
					return (string)_t.GetValue(46, string.Empty);
				}
				set { _t.SetValue(46,  value); }
			}
			public string Phone_2
			{
				get
				{
					return (string)_t.GetValue(47, string.Empty);
				}
				set { _t.SetValue(47,  value); }
			}
			public string Phone_3
			{
				get
				{
					return (string)_t.GetValue(48, string.Empty);
				}
				set { _t.SetValue(48,  value); }
			}
			public string Item_Type
			{
				get
				{
					return (string)_t.GetValue(49, string.Empty);
				}
				set { _t.SetValue(49,  value); }
			}
			public decimal Qty_Returned
			{
				get
				{
					return (decimal)_t.GetValue(50, 0.00000m);
				}
				set { _t.SetValue(50,  value); }
			}
			public decimal Qty_Shipped
			{
				get
				{
					return (decimal)_t.GetValue(51, 0.00000m);
				}
				set { _t.SetValue(51,  value); }
			}
			public string Shipping_Method
			{
				get
				{
					return (string)_t.GetValue(52, string.Empty);
				}
				set { _t.SetValue(52,  value); }
			}
			public string Warehouse_Code
			{
				get
				{
					return (string)_t.GetValue(53, string.Empty);
				}
				set { _t.SetValue(53,  value); }
			}
			public string Sales_Person_ID
			{
				get
				{
					return (string)_t.GetValue(54, string.Empty);
				}
				set { _t.SetValue(54,  value); }
			}
			public string Sales_Territory
			{
				get
				{
					return (string)_t.GetValue(55, string.Empty);
				}
				set { _t.SetValue(55,  value); }
			}
			public decimal Markdown_Amount
			{
				get
				{
					return (decimal)_t.GetValue(56, 0.00000m);
				}
				set { _t.SetValue(56,  value); }
			}
			public decimal Markdown_Pct
			{
				get
				{
					return (decimal)_t.GetValue(57, 0.00000m);
				}
				set { _t.SetValue(57,  value); }
			}
			public string Price_Level
			{
				get
				{
					return (string)_t.GetValue(58, string.Empty);
				}
				set { _t.SetValue(58,  value); }
			}
			/// <summary>
			/// The fallback is written as (short)0 because unboxing to short fails on a boxed int.
			/// </summary>
			public short Item_Curr_Dec
			{
				get
				{
					return (short)_t.GetValue(59, (short)0);
				}
				set { _t.SetValue(59,  value); }
			}
			public short Item_Qty_Dec
			{
				get
				{
					return (short)_t.GetValue(60, (short)0);
				}
				set { _t.SetValue(60,  value); }
			}
			public int Temp_Line_Num
			{
				get
				{
					return (int)_t.GetValue(61, 0);
				}
				set { _t.SetValue(61,  value); }
			}
			public decimal Qty_Base_UofM
			{
				get
				{
					return (decimal)_t.GetValue(62, 0.00000m);
				}
				set { _t.SetValue(62,  value); }
			}
			public int Allocation_ID
			{
				get
				{
					return (int)_t.GetValue(63, 0);
				}
				set { _t.SetValue(63,  value); }
			}
			public string Serial_Lot_Number
			{
				get
				{
					return (string)_t.GetValue(64, string.Empty);
				}
				set { _t.SetValue(64,  value); }
			}
			public string Item_Generic_Description
			{
				get
				{
					return (string)_t.GetValue(65, string.Empty);
				}
				set { _t.SetValue(65,  value); }
			}
			public decimal Qty_Remaining
			{
				get
				{
					return (decimal)_t.GetValue(66, 0.00000m);
				}
				set { _t.SetValue(66,  value); }
			}
			public string Price_Source
			{
				get
				{
					return (string)_t.GetValue(67, string.Empty);
				}
				set { _t.SetValue(67,  value); }
			}
			public decimal Funct_Markdown_Amount
			{
				get
				{
					return (decimal)_t.GetValue(68, 0.00000m);
				}
				set { _t.SetValue(68,  value); }
			}
			public decimal Funct_Markdown_Pct
			{
				get
				{
					return (decimal)_t.GetValue(69, 0.00000m);
				}
				set { _t.SetValue(69,  value); }
			}
			/// <summary>
			/// Ordinal 70 is the last fixed column; user columns start at 71 and have no typed
			/// property here.
			/// </summary>
			public decimal Standard_Cost
			{
				get
				{
					return (decimal)_t.GetValue(70, 0.00000m);
				}
				set { _t.SetValue(70,  value); }
			}
		}
		
		/// <summary>
		/// Alternative view that returns raw row values as object for part of the fixed columns:
		/// Base_UofM, Extended_Price, Extended_Cost, Curr_Margin_Pct and ordinals 29 to 70. Getters
		/// index _t.DataRow directly with no fallback and no cast, so a DBNull stored in the row
		/// comes back as DBNull instead of a typed zero.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
        {
			public TableNullableVals(SalesLineItem t) : base(t)
            {
            }

			public object Base_UofM
			{
				get
				{
					return _t.DataRow[9];
				}
				// Setters still route through SetValue, the same path TableVals uses; since the
				// parameter is object, DBNull.Value or any type can be passed, and whether it is
				// accepted depends on SetValue and the column's DataType.
				set { _t.SetValue(9, value); }
			}
			public object Extended_Price
			{
				get
				{
					return _t.DataRow[12];
				}
				set { _t.SetValue(12, value); }
			}
			public object Extended_Cost
			{
				get
				{
					return _t.DataRow[14];
				}
				set { _t.SetValue(14, value); }
			}
			public object Curr_Margin_Pct
			{
				get
				{
					return _t.DataRow[15];
				}
				set { _t.SetValue(15, value); }
			}
			public object Qty_Avail
			{
				get
				{
					return _t.DataRow[29];
				}
				set { _t.SetValue(29, value); }
			}
			public object Comment
			{
				get
				{
					return _t.DataRow[30];
				}
				set { _t.SetValue(30, value); }
			}
			public object Tax_Code
			{
				get
				{
					return _t.DataRow[31];
				}
				set { _t.SetValue(31, value); }
			}
			public object Tax_Schedule
			{
				get
				{
					return _t.DataRow[32];
				}
				set { _t.SetValue(32, value); }
			}
			public object Tax_Ammount
			{
				get
				{
					return _t.DataRow[33];
				}
				set { _t.SetValue(33, value); }
			}
			public object Seq
			{
				get
				{
					return _t.DataRow[34];
				}
				set { _t.SetValue(34, value); }
			}
			public object Item_ID
			{
				get
				{
					return _t.DataRow[35];
				}
				set { _t.SetValue(35, value); }
			}
			public object Ship_To_Address_Code
			{
				get
				{
					return _t.DataRow[36];
				}
				set { _t.SetValue(36, value); }
			}
			public object Contact_Person
			{
				get
				{
					return _t.DataRow[37];
				}
				set { _t.SetValue(37, value); }
			}
			public object Address_Line_1
			{
				get
				{
					return _t.DataRow[38];
				}
				set { _t.SetValue(38, value); }
			}
			public object Address_Line_2
			{
				get
				{
					return _t.DataRow[39];
				}
				set { _t.SetValue(39, value); }
			}
			public object Address_Line_3
			{
				get
				{
					return _t.DataRow[40];
				}
				set { _t.SetValue(40, value); }
			}
			public object City
			{
				get
				{
					return _t.DataRow[41];
				}
				set { _t.SetValue(41, value); }
			}
			public object State
			{
				get
				{
					return _t.DataRow[42];
				}
				set { _t.SetValue(42, value); }
			}
			public object Zip
			{
				get
				{
					return _t.DataRow[43];
				}
				set { _t.SetValue(43, value); }
			}
			public object Country
			{
				get
				{
					return _t.DataRow[44];
				}
				set { _t.SetValue(44, value); }
			}
			public object Country_Code
			{
				get
				{
					return _t.DataRow[45];
				}
				set { _t.SetValue(45, value); }
			}
			public object Phone_1
			{
				get
				{
					return _t.DataRow[46];
				}
				set { _t.SetValue(46, value); }
			}
			public object Phone_2
			{
				get
				{
					return _t.DataRow[47];
				}
				set { _t.SetValue(47, value); }
			}
			public object Phone_3
			{
				get
				{
					return _t.DataRow[48];
				}
				set { _t.SetValue(48, value); }
			}
			public object Item_Type
			{
				get
				{
					return _t.DataRow[49];
				}
				set { _t.SetValue(49, value); }
			}
			public object Qty_Returned
			{
				get
				{
					return _t.DataRow[50];
				}
				set { _t.SetValue(50, value); }
			}
			public object Qty_Shipped
			{
				get
				{
					return _t.DataRow[51];
				}
				set { _t.SetValue(51, value); }
			}
			public object Shipping_Method
			{
				get
				{
					return _t.DataRow[52];
				}
				set { _t.SetValue(52, value); }
			}
			public object Warehouse_Code
			{
				get
				{
					return _t.DataRow[53];
				}
				set { _t.SetValue(53, value); }
			}
			public object Sales_Person_ID
			{
				get
				{
					return _t.DataRow[54];
				}
				set { _t.SetValue(54, value); }
			}
			public object Sales_Territory
			{
				get
				{
					return _t.DataRow[55];
				}
				set { _t.SetValue(55, value); }
			}
			public object Markdown_Amount
			{
				get
				{
					return _t.DataRow[56];
				}
				set { _t.SetValue(56, value); }
			}
			public object Markdown_Pct
			{
				get
				{
					return _t.DataRow[57];
				}
				set { _t.SetValue(57, value); }
			}
			public object Price_Level
			{
				get
				{
					return _t.DataRow[58];
				}
				set { _t.SetValue(58, value); }
			}
			public object Item_Curr_Dec
			{
				get
				{
					return _t.DataRow[59];
				}
				set { _t.SetValue(59, value); }
			}
			public object Item_Qty_Dec
			{
				get
				{
					return _t.DataRow[60];
				}
				set { _t.SetValue(60, value); }
			}
			public object Temp_Line_Num
			{
				get
				{
					return _t.DataRow[61];
				}
				set { _t.SetValue(61, value); }
			}
			public object Qty_Base_UofM
			{
				get
				{
					return _t.DataRow[62];
				}
				set { _t.SetValue(62, value); }
			}
			public object Allocation_ID
			{
				get
				{
					return _t.DataRow[63];
				}
				set { _t.SetValue(63, value); }
			}
			public object Serial_Lot_Number
			{
				get
				{
					return _t.DataRow[64];
				}
				set { _t.SetValue(64, value); }
			}
			public object Item_Generic_Description
			{
				get
				{
					return _t.DataRow[65];
				}
				set { _t.SetValue(65, value); }
			}
			public object Qty_Remaining
			{
				get
				{
					return _t.DataRow[66];
				}
				set { _t.SetValue(66, value); }
			}
			public object Price_Source
			{
				get
				{
					return _t.DataRow[67];
				}
				set { _t.SetValue(67, value); }
			}
			public object Funct_Markdown_Amount
			{
				get
				{
					return _t.DataRow[68];
				}
				set { _t.SetValue(68, value); }
			}
			public object Funct_Markdown_Pct
			{
				get
				{
					return _t.DataRow[69];
				}
				set { _t.SetValue(69, value); }
			}
			public object Standard_Cost
			{
				get
				{
					return _t.DataRow[70];
				}
				set { _t.SetValue(70, value); }
			}
		}
		
		/// <summary>
		/// Resets the row to the same values CreateNewTable sets as column defaults, writing each
		/// fixed ordinal explicitly, then applies user column defaults and the base reset. Every
		/// literal here must match the type and default of its column, so changing a default in one
		/// place means changing the other. Keys are reset too: afterwards Line_Num and
		/// Component_Seq_Num are 0 and the three string keys are empty. TaxableAmount is not part
		/// of the row and keeps its value.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = 0;
			_dataRow[3] = 0;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			_dataRow[9] = string.Empty;
			_dataRow[10] = 0.00000m;
			_dataRow[11] = 0.00000m;
			_dataRow[12] = 0.00000m;
			_dataRow[13] = 0.00000m;
			_dataRow[14] = 0.00000m;
			_dataRow[15] = 0.00000m;
			_dataRow[16] = false;
			_dataRow[17] = false;
			_dataRow[18] = 0.00000m;
			_dataRow[19] = 0.00000m;
			_dataRow[20] = 0.00000m;
			_dataRow[21] = 0.00000m;
			_dataRow[22] = 0.00000m;
			_dataRow[23] = 0.00000m;
			_dataRow[24] = 0.00000m;
			_dataRow[25] = 0.00000m;
			_dataRow[26] = string.Empty;
			_dataRow[27] = string.Empty;
			_dataRow[28] = 0;
			_dataRow[29] = 0.00000m;
			_dataRow[30] = string.Empty;
			_dataRow[31] = string.Empty;
			_dataRow[32] = string.Empty;
			_dataRow[33] = 0.00000m;
			_dataRow[34] = 0.00000m;
			_dataRow[35] = 0;
			_dataRow[36] = string.Empty;
			_dataRow[37] = string.Empty;
			_dataRow[38] = string.Empty;
			_dataRow[39] = string.Empty;
			_dataRow[40] = string.Empty;
			_dataRow[41] = string.Empty;
			_dataRow[42] = string.Empty;
			_dataRow[43] = string.Empty;
			_dataRow[44] = string.Empty;
			_dataRow[45] = string.Empty;
			_dataRow[46] = string.Empty;
			_dataRow[47] = string.Empty;
			_dataRow[48] = string.Empty;
			_dataRow[49] = string.Empty;
			_dataRow[50] = 0.00000m;
			_dataRow[51] = 0.00000m;
			_dataRow[52] = string.Empty;
			_dataRow[53] = string.Empty;
			_dataRow[54] = string.Empty;
			_dataRow[55] = string.Empty;
			_dataRow[56] = 0.00000m;
			_dataRow[57] = 0.00000m;
			_dataRow[58] = string.Empty;
			_dataRow[59] = (short)0;
			_dataRow[60] = (short)0;
			_dataRow[61] = 0;
			_dataRow[62] = 0.00000m;
			_dataRow[63] = 0;
			_dataRow[64] = string.Empty;
			_dataRow[65] = string.Empty;
			_dataRow[66] = 0.00000m;
			_dataRow[67] = string.Empty;
			_dataRow[68] = 0.00000m;
			_dataRow[69] = 0.00000m;
			_dataRow[70] = 0.00000m;
			// User-defined columns start at 71, and each gets back its own DefaultValue; with no
			// user columns the loop body never runs.
			for (int i=71;i<_dataRow.Table.Columns.Count;i++)
            {
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			// The base reset runs only after every row value has been rewritten.
			base.Clear();
		}
		
		/// <summary>
		/// Describes the line as its row state followed by a filter built from the current values
		/// of the five keys.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			w = w.And(Cols.Line_Num, "=", Vals.Line_Num);
			w = w.And(Cols.Component_Seq_Num, "=", Vals.Component_Seq_Num);
			w = w.And(Cols.Source, "=", Vals.Source);
			// The SqlWhere is formatted by its own ToString, so the text after the comma is
			// whatever that yields for the five equality terms.
			return string.Format("{0},{1}",RowState,w);
		}

		/// <summary>
		/// Persists through the static connector shared by every SalesLineItem, so swapping
		/// DataConnector changes where all of them save.
		/// </summary>
		public override void Save()
        {
			Save(DataConnector);
        }

		/// <summary>
		/// Loads the row matching this line's five key values.
		/// </summary>
		public override bool Load()
        {
			// Line_Num and Component_Seq_Num are plain ints here, so their filters are always
			// added, and on a blank line they filter on 0. The string keys are filtered whenever
			// non-null, which after Clear means matching empty strings.
			return Load(Vals.Sales_Doc_Type, Vals.Sales_Doc_Num, Vals.Line_Num, Vals.Component_Seq_Num, Vals.Source);
        }

		/// <summary>
		/// Loads with a filter built by the caller, so matching can use any columns, not just the
		/// keys.
		/// </summary>
		public override bool Load(SqlWhere w)
        {
			return SalesLineItem.DataConnector.Load<SalesLineItem>(this, w, null);
        }

		/// <summary>
		/// Same filter rules as the key constructor, but the connector's result is returned. A null
		/// argument leaves that key unfiltered, so passing a type, a number and three nulls asks
		/// for a row by document alone; this method does not choose among several matches, the
		/// connector does.
		/// </summary>
		public bool Load(string String_Sales_Doc_Type,string String_Sales_Doc_Num,int? Int32_Line_Num,int? Int32_Component_Seq_Num,string String_Source)
		{
			SqlWhere w = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (Int32_Line_Num != null)
			{
				w = w.And(Cols.Line_Num, "=", Int32_Line_Num);
			}
			if (Int32_Component_Seq_Num != null)
			{
				w = w.And(Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
			}
			if (String_Source != null)
			{
				w = w.And(Cols.Source, "=", String_Source);
			}
			return SalesLineItem.DataConnector.Load<SalesLineItem>(this, w, null);
		}

		/// <summary>
		/// Auto-property held on the object, not in the row: it is not one of Cols.AllColumns,
		/// neither Clear overload resets it, and it starts at 0 on every new instance.
		/// </summary>
		public decimal TaxableAmount
        {
			get; set;
        }

		/// <summary>
		/// Resets every fixed column whose name is not in keepCols to a zero value chosen by its
		/// SQL type, then runs the base reset. Names match by exact, case-sensitive equality
		/// against the Cols names. User-defined columns are not in AllColumns and keep their
		/// values, unlike with the parameterless Clear. keepCols must not be null, since the filter
		/// calls Contains for each column. Example: keeping Sales_Doc_Type and Sales_Doc_Num zeroes
		/// Line_Num, prices and quantities and blanks every other string.
		/// </summary>
		public void Clear(List<string> keepCols)
        {
			foreach (var col in Cols.AllColumns.Where(col => !keepCols.Contains(col.Key)))
            {
				// Every SqlDbType used in Cols has a case here; a column of any other type would
				// be left unchanged.
				switch (col.Value.SqlDbType)
				{
					case SqlDbType.Bit: this[col.Key] = false; break;
					case SqlDbType.Char:
					case SqlDbType.NVarChar:
					case SqlDbType.Text:
					case SqlDbType.VarChar: this[col.Key] = string.Empty; break;
					case SqlDbType.Int:
					// SmallInt columns receive an int 0 through the name indexer, unlike Clear,
					// which writes (short)0; any conversion is left to that indexer.
					case SqlDbType.SmallInt: this[col.Key] = 0; break;
					// Writes 0m rather than the 0.00000m used by Clear; the two values are equal
					// but differ in scale when formatted.
					case SqlDbType.Decimal: this[col.Key] = 0m; break;
				}
            }
			// Base reset follows the selective reset, as in the parameterless Clear.
			base.Clear();
        }

		/// <summary>
		/// Recomputes Funct_Markdown_Amount and Funct_Markdown_Pct from Markdown_Pct,
		/// Markdown_Amount, Unit_Price and Item_Curr_Dec. Neither step reads the other's output, so
		/// their order does not affect the result. Call it again after changing the price, a
		/// markdown or the decimal count; UpdateExtendedPrice already does so itself.
		/// </summary>
		public void UpdateFunctionalMarkdowns()
        {
			UpdateFunctionalMarkdownAmount();
			UpdateFunctionalMarkdownPercent();
        }

		/// <summary>
		/// A positive percentage wins and the amount is derived from it; otherwise the stored
		/// Markdown_Amount is copied as is, including when Markdown_Pct is negative.
		/// </summary>
		private void UpdateFunctionalMarkdownAmount()
        {
			// Example: Unit_Price 10.05, Markdown_Pct 50 and Item_Curr_Dec 2 give 10.05 × 0.5 =
			// 5.025, rounded away from zero to 5.03 (banker's rounding would give 5.02).
			// decimal.Round throws ArgumentOutOfRangeException if Item_Curr_Dec is negative or
			// above 28.
			if (Vals.Markdown_Pct > 0)
				Vals.Funct_Markdown_Amount = decimal.Round(Vals.Unit_Price * (Vals.Markdown_Pct / 100), Vals.Item_Curr_Dec, MidpointRounding.AwayFromZero);
			else
				Vals.Funct_Markdown_Amount = Vals.Markdown_Amount; 
        }

		/// <summary>
		/// Any non-zero percentage, negative included, is copied through. With no percentage, the
		/// percent is derived from the amount, and a price of zero or below yields 0, so the
		/// division never divides by zero.
		/// </summary>
		private void UpdateFunctionalMarkdownPercent()
        {
			// Example: Markdown_Pct 0, Markdown_Amount 1.25, Unit_Price 8 and Item_Curr_Dec 2 give
			// 1.25 / 8 = 0.15625, times 100 = 15.625, rounded to 15.63. The percentage is rounded
			// to the same item decimal count as the amount.
			if (Vals.Markdown_Pct != 0)
				Vals.Funct_Markdown_Pct = Vals.Markdown_Pct;
			else if (Vals.Unit_Price > 0)
				Vals.Funct_Markdown_Pct = decimal.Round(Vals.Markdown_Amount / Vals.Unit_Price * 100, Vals.Item_Curr_Dec, MidpointRounding.AwayFromZero);
			else
				Vals.Funct_Markdown_Pct = .0m;
        }

		/// <summary>
		/// Sets Extended_Price to Quantity times the unit price net of the functional markdown
		/// amount, refreshing both markdowns first so the net price reflects the current markdown
		/// fields. Rounding uses the document's Currency_Decimals, not the line's Item_Curr_Dec.
		/// </summary>
		public void UpdateExtendedPrice(SalesDocument doc)
        {
			UpdateFunctionalMarkdowns();
			// Example: Quantity 1.5, Unit_Price 10.05, Funct_Markdown_Amount 0 and
			// Currency_Decimals 2 give 15.075, rounded away from zero to 15.08. doc is
			// dereferenced only here, so a null doc throws NullReferenceException after the
			// markdown fields have already been rewritten.
			Vals.Extended_Price = decimal.Round((Vals.Quantity * (Vals.Unit_Price - Vals.Funct_Markdown_Amount)), doc.Vals.Currency_Decimals, MidpointRounding.AwayFromZero);
        }

		/// <summary>
		/// Copies the address code, three address lines, city, state, zip, country, country code
		/// and three phone numbers from a customer search result onto this line, overwriting the
		/// current values even with empty ones. Contact_Person is not taken from shipTo and keeps
		/// the line's current value. shipTo must not be null.
		/// </summary>
		public void PopulateWithShipTo(CustomerSearch shipTo)
        {
			Vals.Ship_To_Address_Code = shipTo.Vals.Addr_Code;
			Vals.Contact_Person = Vals.Contact_Person;
			Vals.Address_Line_1 = shipTo.Vals.Address_1;
			Vals.Address_Line_2 = shipTo.Vals.Address_2;
			Vals.Address_Line_3 = shipTo.Vals.Address_3;
			Vals.City = shipTo.Vals.City;
			Vals.State = shipTo.Vals.State;
			Vals.Zip = shipTo.Vals.Zip;
			Vals.Country = shipTo.Vals.Country;
			Vals.Country_Code = shipTo.Vals.Country_Code;
			Vals.Phone_1 = shipTo.Vals.Phone_1;
			Vals.Phone_2 = shipTo.Vals.Phone_2;
			Vals.Phone_3 = shipTo.Vals.Phone_3;
        }

		/// <summary>
		/// Same copy as the CustomerSearch overload, reading CustomerAddr's differently named
		/// fields (Address_Code, Address_Line_1 to 3); Contact_Person again keeps the line's
		/// current value.
		/// </summary>
		public void PopulateWithShipTo(CustomerAddr shipTo)
		{
			Vals.Ship_To_Address_Code = shipTo.Vals.Address_Code;
			Vals.Contact_Person = Vals.Contact_Person;
			Vals.Address_Line_1 = shipTo.Vals.Address_Line_1;
			Vals.Address_Line_2 = shipTo.Vals.Address_Line_2;
			Vals.Address_Line_3 = shipTo.Vals.Address_Line_3;
			Vals.City = shipTo.Vals.City;
			Vals.State = shipTo.Vals.State;
			Vals.Zip = shipTo.Vals.Zip;
			Vals.Country = shipTo.Vals.Country;
			Vals.Country_Code = shipTo.Vals.Country_Code;
			Vals.Phone_1 = shipTo.Vals.Phone_1;
			Vals.Phone_2 = shipTo.Vals.Phone_2;
			Vals.Phone_3 = shipTo.Vals.Phone_3;
		}

		/// <summary>
		/// Orders lines by Line_Num, then Component_Seq_Num, returning -1, 0 or 1. Its signature
		/// fits Comparison&lt;SalesLineItem&gt;, so it can be passed to List.Sort. Example: (2, 0)
		/// against (2, 1) gives -1, (3, 0) against (2, 7) gives 1, and (2, 1) against (2, 1) gives
		/// 0. All other fields are ignored, and List.Sort is unstable, so lines equal on both
		/// numbers end up in no guaranteed relative order.
		/// </summary>
		public static int SalesLineGPSortMethod(SalesLineItem leftItem, SalesLineItem rightItem)
        {
			if (leftItem.Vals.Line_Num == rightItem.Vals.Line_Num)
            {
				if (leftItem.Vals.Component_Seq_Num == rightItem.Vals.Component_Seq_Num)
					return 0;
				// Reached only when the component numbers differ, so <= here behaves as <.
				return leftItem.Vals.Component_Seq_Num <= rightItem.Vals.Component_Seq_Num ? -1 : 1;
            }
			// Line numbers differ on this path, so <= again behaves as <.
			return leftItem.Vals.Line_Num <= rightItem.Vals.Line_Num ? -1 : 1;
        }

		/// <summary>
		/// Reports Line_Num, the one column with a distinct flag in Cols, as this object's identity
		/// column.
		/// </summary>
		public override BusinessColumn IdentityColumn
		{
			get { return SalesLineItem.Cols.Line_Num; }
		}

		/// <summary>
		/// True for lot-tracked or serial-tracked items. Item_Tracking is compared
		/// case-insensitively with fixed labels, and the empty string left by Clear matches none of
		/// them.
		/// </summary>
		public bool IsTracked
        {
			get { return IsLotTracked || IsSerialTracked; }
        }

		public bool IsLotTracked
		{
			// Only case is ignored: spacing and wording must match the label exactly.
			get { return Vals.Item_Tracking.Equals("Lot Numbers", StringComparison.OrdinalIgnoreCase); }
		}

		public bool IsSerialTracked
        {
			get { return Vals.Item_Tracking.Equals("Serial Numbers", StringComparison.OrdinalIgnoreCase); }
        }

		/// <summary>
		/// Not the negation of IsTracked: a blank or unrecognised Item_Tracking makes IsTracked and
		/// IsNonTracked both false.
		/// </summary>
		public bool IsNonTracked
        {
			get { return Vals.Item_Tracking.Equals("None", StringComparison.OrdinalIgnoreCase); }
        }

		/// <summary>
		/// The Item_Type checks work the same way: ordinal case-insensitive equality with a fixed
		/// label, false on an empty string, and a NullReferenceException if Vals.Item_Type ever
		/// returned null.
		/// </summary>
		public bool IsKit
        {
			get { return Vals.Item_Type.Equals("Kit", StringComparison.OrdinalIgnoreCase); }
        }

		public bool IsService
        {
			get { return Vals.Item_Type.Equals("Services", StringComparison.OrdinalIgnoreCase); }
        }

		public bool IsFlatFee
        {
			get { return Vals.Item_Type.Equals("Flat Fee", StringComparison.OrdinalIgnoreCase); }
        }

		public bool IsMiscCharge
        {
			get { return Vals.Item_Type.Equals("Misc Charges", StringComparison.OrdinalIgnoreCase); }
        }

		/// <summary>
		/// The document-type tests compare the Sales_Doc_Type key the same way, so both are false
		/// on a blank line.
		/// </summary>
		public bool DocIsInvoice
        {
			get { return Vals.Sales_Doc_Type.Equals("Invoice", StringComparison.OrdinalIgnoreCase); }
        }

		public bool DocIsReturn
        {
			get { return Vals.Sales_Doc_Type.Equals("Return", StringComparison.OrdinalIgnoreCase); }
        }

		/// <summary>
		/// Public string constants; being const, their values are copied into any assembly that
		/// uses them, so changing one requires rebuilding those assemblies too.
		/// </summary>
		public const string GROUP_ITEM = "Group";
		public const string SUBTOTAL_ITEM = "Subtotal";
		public const string GROUP_SUBTOTAL_ITEM = "Group-Subtotal";
		public const string DISCOUNT_AMT_ITEM = "Discount_Amt";
		public const string DISCOUNT_PCT_ITEM = "Discount_Pct";
		public const string SALES_TAX_ITEM = "Sales_Tax_Item";
		public const string SALES_TAX_GROUP_ITEM = "Sales_Tax_Group";
	}
}
