/*
 * Maps one purchase-order record onto a single row of an XDataTable and exposes it through typed
 * accessors, column metadata and load/save calls. A new instance builds a table with 65 fixed
 * columns plus any user columns, adds one row, resets it with Clear and then calls OnNew. An
 * instance wrapping an existing row skips both of those steps. TableVals reads and writes the row
 * by column position, so CreateNewTable, Clear and TableVals must keep one shared column order.
 * Loading and saving go through a DataConnector held in static state, which is replaced whenever
 * the global connection changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	#region PurchaseOrder
	/// <summary>
	/// Business object for one purchase-order row. Its static members (the connector, the
	/// user-column cache and the column metadata in Cols) are shared by every instance. Each
	/// instance owns its own row reference and its own TableVals accessor.
	/// </summary>
	[Serializable]
	public class PurchaseOrder : BusinessObj
	{
		/// <summary>
		/// Cache of the extra user columns for this table; null means they have not been read yet.
		/// UserColumns fills it on first use, and the connection-change handler sets it back to
		/// null so the next table built reads the column set again.
		/// </summary>
		static private Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// Connector used by Save and by every Load overload, shared by all instances. The
		/// connection-change handler replaces it with a fresh PurchaseOrder_SqlLiteConnector, which
		/// also discards any connector assigned through the DataConnector setter.
		/// </summary>
		static private DataConnector _dataConnector = null;
		/// <summary>
		/// Typed accessor over this instance's row; Vals and BindingVals return this same object.
		/// Both constructors create it only after _dataRow is assigned, because its properties go
		/// through the PurchaseOrder passed to it.
		/// </summary>
		public TableVals _vals;
	
		/// <summary>
		/// Runs once, before the type is first used, so a connector exists before any Load or Save
		/// call. The handler registered here is never removed and runs after every global
		/// connection change.
		/// </summary>
		static PurchaseOrder()
		{
			_dataConnector = new PurchaseOrder_SqlLiteConnector();
			// Both fields are reset together, so the next CreateNewTable call asks GetUserColumns
			// again and later loads use the new connector. Tables built before the change keep the
			// columns they were created with.
			DataConnection.GlobalConnectionChanged += new EventHandler((s,e) => {_userColumns = null; _dataConnector = new PurchaseOrder_SqlLiteConnector();});
		}
		
		/// <summary>
		/// Creates a fresh purchase order with its own private one-row table. The order of steps
		/// matters: the row must exist before Clear writes to it, _vals is created only after
		/// _dataRow is set, and OnNew runs last so it sees a row that already holds its defaults.
		/// </summary>
		public PurchaseOrder(): base(TableName)
		{
			// Each new instance gets its own table built from the current schema, user columns
			// included; _tempTable keeps that table reachable from the object.
			XDataTable table = _tempTable = CreateNewTable();
			_dataRow = table.NewRow();
			// After this the table holds exactly one row, the record this object represents.
			table.Rows.Add(_dataRow);
			
			// Clear is virtual, so an override in a derived class would run here, before that
			// derived class's constructor body.
			Clear();
			
			//create table of values.
			_vals = NewTableVals();
			
			// Called last, after the row holds its default values and _vals exists.
			OnNew();
		}
		/// <summary>
		/// Wraps a row that already exists instead of creating one. Nothing is cleared and OnNew is
		/// not called, so the row keeps its current values and state. The Preserve attribute stops
		/// the Android linker from removing this constructor when it is only reached indirectly.
		/// </summary>
		[Android.Runtime.PreserveAttribute]
		public PurchaseOrder(XDataRow dr)	: base(PurchaseOrder.TableName)
		{
			//self.table hasn't been set yet.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Back-reference from the row to this object, so code that holds only the row can
			// reach its business object.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
		
		/// <summary>
		/// Creates a new order and then loads the record whose PO_Number matches. Because this()
		/// runs first, the object is already a cleared new row before the load starts. A null
		/// number adds no condition and leaves an empty SqlWhere, the same filter Load() uses. The
		/// bool returned by Load is discarded, so a caller cannot tell from construction alone
		/// whether a record was found; Load(string) returns that result.
		/// </summary>
		public PurchaseOrder(String String_PO_Number) : this()
		{
			SqlWhere w = new SqlWhere();
			
			//primary key
			if (String_PO_Number != null)
				w = w.And(PurchaseOrder.Cols.PO_Number, "=", String_PO_Number);
			DataConnector.Load<PurchaseOrder>(this, w, null);
		}
		/// <summary>
		/// Reads the extra columns for this type on first use and caches them. CreateNewTable
		/// appends them after the 65 fixed columns, and Clear resets them by position from index 65
		/// on.
		/// </summary>
		static public Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
					_userColumns = BusinessObj.GetUserColumns(typeof(PurchaseOrder));
				return _userColumns;
			}
			// Assigning a dictionary replaces the cache only until the next connection change sets
			// it back to null.
			set { _userColumns = value; }
		}
		/// <summary>
		/// Shared by all instances. A connector assigned here lasts only until the next global
		/// connection change, when the static handler installs a new
		/// PurchaseOrder_SqlLiteConnector.
		/// </summary>
		static public DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		/// <summary>
		/// Declared with 'new', so it hides the base TableName; code reaching it through a
		/// base-class reference gets the base member instead. The constructors pass this value to
		/// the base, and every column in Cols records it as its table.
		/// </summary>
		static public new string TableName { get { return "PurchaseOrder"; } }
		/// <summary>
		/// Returns the same object as the public _vals field.
		/// </summary>
		public TableVals Vals { get { return _vals; } }
		/// <summary>
		/// Returns the same TableVals as Vals, so base-class code and callers share one accessor.
		/// </summary>
		public override BusinessObjVals BindingVals { get { return _vals; } }
		/// <summary>
		/// Each read builds a new dictionary through Cols.AllColumns, so repeated reads allocate
		/// repeatedly. It holds only the 65 fixed columns and none of the user columns.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }
		/// <summary>
		/// The key is PO_Number alone; Load(string), the constructor taking a number, and ToString
		/// all filter on the same column.
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

		/// <summary>
		/// Lets base-class code create an empty table with exactly this object's schema, user
		/// columns included.
		/// </summary>
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		/// <summary>
		/// Builds the schema that every PurchaseOrder row uses. The 65 fixed columns are added in a
		/// fixed order, from PO_Number at position 0 to PO_Note at position 64. TableVals and Clear
		/// address columns by these positions, so inserting, removing or reordering a line here
		/// shifts every later index. User columns follow position 64, in the order that
		/// UserColumns.Values yields them.
		/// </summary>
		static public XDataTable CreateNewTable()
		{
			// The table is named after TableName; every fixed column below is added before any
			// user column.
			XDataTable t= new XDataTable( TableName);
				// String columns default to String.Empty, decimals to zero, the one flag to false
				// and dates to 1 January 1900. Clear writes these same values and the TableVals
				// getters fall back on them.
				t.Columns.Add("PO_Number", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("PO_Status", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("PO_Type", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Entered_By", typeof(System.String)).DefaultValue = System.String.Empty;
				// The date default is produced by a DateTime.Parse call each time rather than held
				// in a field. Clear and the getters make the same call, so all three places agree
				// on the value.
				t.Columns.Add("PO_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Last_Edited_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Promised_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Promised_Ship_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Required_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Shipping_Method", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Total", typeof(System.Decimal)).DefaultValue = System.Decimal.Zero;
				t.Columns.Add("Discount_Amount", typeof(System.Decimal)).DefaultValue = System.Decimal.Zero;
				t.Columns.Add("Misc_Charge", typeof(System.Decimal)).DefaultValue = System.Decimal.Zero;
				t.Columns.Add("Freight_Amount", typeof(System.Decimal)).DefaultValue = System.Decimal.Zero;
				t.Columns.Add("Tax_Amount", typeof(System.Decimal)).DefaultValue = System.Decimal.Zero;
				// Position 15. Vendor_ID through Payment_Terms at 32 form the vendor, address,
				// phone and terms block.
				t.Columns.Add("Vendor_ID", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Name", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Primary_Bill_To_Address_code", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Primary_Ship_To_Address_code", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Company", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Contact", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Address_Line_1", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Address_Line_2", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Address_Line_3", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("City", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("State", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Zip", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Country", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Phone_1", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Phone_2", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Phone_3", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Fax", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Payment_Terms", typeof(System.String)).DefaultValue = System.String.Empty;
				// Position 33; Due_Date is the first date column after the address block.
				t.Columns.Add("Due_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Customer_Num", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Created_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Modified_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Comment_ID", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Currency_ID", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Buyer_ID", typeof(System.String)).DefaultValue = System.String.Empty;
				// Position 40; On_Hold is the only Boolean column.
				t.Columns.Add("On_Hold", typeof(System.Boolean)).DefaultValue = false;
				t.Columns.Add("On_Hold_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("On_Hold_By", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Hold_Removed_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
				t.Columns.Add("Hold_Removed_By", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Revision_Number", typeof(System.Int16)).DefaultValue = 0;
				t.Columns.Add("Tax_Schedule", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Currency_Format", typeof(System.String)).DefaultValue = System.String.Empty;
				// Position 48. The vendor's own address and contact columns run from here to
				// Vendor_Email at 62, followed by Comment at 63 and PO_Note at 64.
				t.Columns.Add("Vendor_Company", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Contact", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Address_Line_1", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Address_Line_2", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Address_Line_3", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_City", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_State", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Zip", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Country", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Phone_1", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Phone_2", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Phone_3", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Fax", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Address_Code", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Vendor_Email", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("Comment", typeof(System.String)).DefaultValue = System.String.Empty;
				t.Columns.Add("PO_Note", typeof(System.String)).DefaultValue = System.String.Empty;
			// The foreach casts each BusinessColumn value to UserColumn, so every entry in
			// UserColumns must be a UserColumn. Each user column keeps its own type and default
			// value, and Clear later reapplies that default.
			foreach(UserColumn col in UserColumns.Values)
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			
			// The returned table has no rows; the default constructor adds the single row itself.
			return t;
		}
		/// <summary>
		/// Creates a new typed accessor bound to this instance. Both constructors call it after
		/// _dataRow is set.
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		
		/// <summary>
		/// Resets the row to the defaults that CreateNewTable declares. Positions 0–64 are written
		/// with literal values that follow that column order. Any position at 65 or above is a user
		/// column and takes its own DefaultValue. base.Clear then runs for state held by the base
		/// class. If the fixed column list changes, this index sequence has to change with it.
		/// </summary>
		override public void Clear()
		{
			// Position 0 is PO_Number, the key, so a cleared row has an empty key.
			_dataRow[0] = String.Empty;
			_dataRow[1] = String.Empty;
			_dataRow[2] = String.Empty;
			_dataRow[3] = String.Empty;
			_dataRow[4] = System.DateTime.Parse("1900/1/1");
			_dataRow[5] = System.DateTime.Parse("1900/1/1");
			_dataRow[6] = System.DateTime.Parse("1900/1/1");
			_dataRow[7] = System.DateTime.Parse("1900/1/1");
			_dataRow[8] = System.DateTime.Parse("1900/1/1");
			_dataRow[9] = String.Empty;
			// Positions 10–14 are the Decimal amount columns, Total through Tax_Amount.
			_dataRow[10] = Decimal.Zero;
			_dataRow[11] = Decimal.Zero;
			_dataRow[12] = Decimal.Zero;
			_dataRow[13] = Decimal.Zero;
			_dataRow[14] = Decimal.Zero;
			_dataRow[15] = String.Empty;
			_dataRow[16] = String.Empty;
			_dataRow[17] = String.Empty;
			_dataRow[18] = String.Empty;
			_dataRow[19] = String.Empty;
			_dataRow[20] = String.Empty;
			_dataRow[21] = String.Empty;
			_dataRow[22] = String.Empty;
			_dataRow[23] = String.Empty;
			_dataRow[24] = String.Empty;
			_dataRow[25] = String.Empty;
			_dataRow[26] = String.Empty;
			_dataRow[27] = String.Empty;
			_dataRow[28] = String.Empty;
			_dataRow[29] = String.Empty;
			_dataRow[30] = String.Empty;
			_dataRow[31] = String.Empty;
			_dataRow[32] = String.Empty;
			_dataRow[33] = System.DateTime.Parse("1900/1/1");
			_dataRow[34] = String.Empty;
			_dataRow[35] = System.DateTime.Parse("1900/1/1");
			_dataRow[36] = System.DateTime.Parse("1900/1/1");
			_dataRow[37] = String.Empty;
			_dataRow[38] = String.Empty;
			_dataRow[39] = String.Empty;
			// Position 40 is On_Hold, the only Boolean column.
			_dataRow[40] = false;
			_dataRow[41] = System.DateTime.Parse("1900/1/1");
			_dataRow[42] = String.Empty;
			_dataRow[43] = System.DateTime.Parse("1900/1/1");
			_dataRow[44] = String.Empty;
			_dataRow[45] = 0;
			_dataRow[46] = String.Empty;
			_dataRow[47] = String.Empty;
			_dataRow[48] = String.Empty;
			_dataRow[49] = String.Empty;
			_dataRow[50] = String.Empty;
			_dataRow[51] = String.Empty;
			_dataRow[52] = String.Empty;
			_dataRow[53] = String.Empty;
			_dataRow[54] = String.Empty;
			_dataRow[55] = String.Empty;
			_dataRow[56] = String.Empty;
			_dataRow[57] = String.Empty;
			_dataRow[58] = String.Empty;
			_dataRow[59] = String.Empty;
			_dataRow[60] = String.Empty;
			_dataRow[61] = String.Empty;
			_dataRow[62] = String.Empty;
			_dataRow[63] = String.Empty;
			_dataRow[64] = String.Empty;
			// Walks the user columns only. With none defined, Columns.Count is 65 and the loop
			// body never runs. With two user columns, Count is 67, so positions 65 and 66 take
			// their DefaultValue.
			for(int i = 65; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
				
			// Runs after every row value has been reset.
			base.Clear();
		}

		/// <summary>
		/// Produces RowState, a comma, and then the text of the key filter. It shows the row's
		/// state and which PO_Number it refers to, not the row's other contents. The key condition
		/// is added unconditionally, even when PO_Number is empty.
		/// </summary>
		override public string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.PO_Number, "=", Vals.PO_Number);
			return String.Format("{0},{1}",RowState, w);
		}
		
		/// <summary>
		/// Hands the static connector to the base save logic. A connector swapped through
		/// DataConnector, or by a connection change, is used from the next call on.
		/// </summary>
		override public void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads with an empty SqlWhere, so no condition is applied. Which row ends up in this
		/// object is left to the connector.
		/// </summary>
		override public bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<PurchaseOrder>(this, w, null);
		}

		/// <summary>
		/// Loads with a filter built by the caller, through the same connector and the same
		/// Load&lt;PurchaseOrder&gt; call as the other overloads.
		/// </summary>
		override public bool Load(SqlWhere w)
		{
			return DataConnector.Load<PurchaseOrder>(this, w, null);
		}
		/// <summary>
		/// Filters on PO_Number only. A null number leaves the SqlWhere empty and behaves like
		/// Load(). Unlike the constructor that takes a number, this returns the connector's result.
		/// </summary>
		public bool Load(String String_PO_Number)
		{
			SqlWhere w = new SqlWhere();
			//primary key
			if (String_PO_Number != null) w = w.And(PurchaseOrder.Cols.PO_Number, "=", String_PO_Number);

			return DataConnector.Load<PurchaseOrder>(this, w, null);
		}

		#region Cols
		/// <summary>
		/// Static metadata for the 65 fixed columns. Each BusinessColumn records this table's name,
		/// table and column labels from ResourceStrings, a SqlDbType, and the CLR type that matches
		/// the column added in CreateNewTable.
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary keyed by column name on every read, with 65 entries.
			/// Dictionary.Add throws on a duplicate key, so every column's Name must stay distinct.
			/// User columns are not listed here.
			/// </summary>
			static public Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					// Entries are added in the same order as the columns in CreateNewTable.
					cols.Add(PO_Number.Name, PO_Number);
					cols.Add(PO_Status.Name, PO_Status);
					cols.Add(PO_Type.Name, PO_Type);
					cols.Add(Entered_By.Name, Entered_By);
					cols.Add(PO_Date.Name, PO_Date);
					cols.Add(Last_Edited_On.Name, Last_Edited_On);
					cols.Add(Promised_Date.Name, Promised_Date);
					cols.Add(Promised_Ship_Date.Name, Promised_Ship_Date);
					cols.Add(Required_Date.Name, Required_Date);
					cols.Add(Shipping_Method.Name, Shipping_Method);
					cols.Add(Total.Name, Total);
					cols.Add(Discount_Amount.Name, Discount_Amount);
					cols.Add(Misc_Charge.Name, Misc_Charge);
					cols.Add(Freight_Amount.Name, Freight_Amount);
					cols.Add(Tax_Amount.Name, Tax_Amount);
					cols.Add(Vendor_ID.Name, Vendor_ID);
					cols.Add(Vendor_Name.Name, Vendor_Name);
					cols.Add(Primary_Bill_To_Address_code.Name, Primary_Bill_To_Address_code);
					cols.Add(Primary_Ship_To_Address_code.Name, Primary_Ship_To_Address_code);
					cols.Add(Company.Name, Company);
					cols.Add(Contact.Name, Contact);
					cols.Add(Address_Line_1.Name, Address_Line_1);
					cols.Add(Address_Line_2.Name, Address_Line_2);
					cols.Add(Address_Line_3.Name, Address_Line_3);
					cols.Add(City.Name, City);
					cols.Add(State.Name, State);
					cols.Add(Zip.Name, Zip);
					cols.Add(Country.Name, Country);
					cols.Add(Phone_1.Name, Phone_1);
					cols.Add(Phone_2.Name, Phone_2);
					cols.Add(Phone_3.Name, Phone_3);
					cols.Add(Fax.Name, Fax);
					cols.Add(Payment_Terms.Name, Payment_Terms);
					cols.Add(Due_Date.Name, Due_Date);
					cols.Add(Customer_Num.Name, Customer_Num);
					cols.Add(Created_On.Name, Created_On);
					cols.Add(Modified_On.Name, Modified_On);
					cols.Add(Comment_ID.Name, Comment_ID);
					cols.Add(Currency_ID.Name, Currency_ID);
					cols.Add(Buyer_ID.Name, Buyer_ID);
					cols.Add(On_Hold.Name, On_Hold);
					cols.Add(On_Hold_Date.Name, On_Hold_Date);
					cols.Add(On_Hold_By.Name, On_Hold_By);
					cols.Add(Hold_Removed_On.Name, Hold_Removed_On);
					cols.Add(Hold_Removed_By.Name, Hold_Removed_By);
					cols.Add(Revision_Number.Name, Revision_Number);
					cols.Add(Tax_Schedule.Name, Tax_Schedule);
					cols.Add(Currency_Format.Name, Currency_Format);
					cols.Add(Vendor_Company.Name, Vendor_Company);
					cols.Add(Vendor_Contact.Name, Vendor_Contact);
					cols.Add(Vendor_Address_Line_1.Name, Vendor_Address_Line_1);
					cols.Add(Vendor_Address_Line_2.Name, Vendor_Address_Line_2);
					cols.Add(Vendor_Address_Line_3.Name, Vendor_Address_Line_3);
					cols.Add(Vendor_City.Name, Vendor_City);
					cols.Add(Vendor_State.Name, Vendor_State);
					cols.Add(Vendor_Zip.Name, Vendor_Zip);
					cols.Add(Vendor_Country.Name, Vendor_Country);
					cols.Add(Vendor_Phone_1.Name, Vendor_Phone_1);
					cols.Add(Vendor_Phone_2.Name, Vendor_Phone_2);
					cols.Add(Vendor_Phone_3.Name, Vendor_Phone_3);
					cols.Add(Vendor_Fax.Name, Vendor_Fax);
					cols.Add(Vendor_Address_Code.Name, Vendor_Address_Code);
					cols.Add(Vendor_Email.Name, Vendor_Email);
					cols.Add(Comment.Name, Comment);
					cols.Add(PO_Note.Name, PO_Note);
					return cols;
				}
			}
		
			/// <summary>
			/// Holds only PO_Number and is built anew on every read.
			/// </summary>
			static public Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(PO_Number.Name, PO_Number);
					return cols;
				}
			}
			/// <summary>
			/// PO_Number is the only column whose first Boolean argument is true, and the only one
			/// listed in KeyColumns.
			/// </summary>
			static public BusinessColumn PO_Number = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PO_NUMBER, SqlDbType.NVarChar, "PO_Number", typeof(System.String), 0, 0, 17, true, false, false, false, false, null, true);

			static public BusinessColumn PO_Status = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PO_STATUS, SqlDbType.NVarChar, "PO_Status", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);

			static public BusinessColumn PO_Type = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PO_TYPE, SqlDbType.NVarChar, "PO_Type", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Entered_By = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_ENTERED_BY, SqlDbType.NVarChar, "Entered_By", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn PO_Date = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PO_DATE, SqlDbType.DateTime, "PO_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Last_Edited_On = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_LAST_EDITED_ON, SqlDbType.DateTime, "Last_Edited_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Promised_Date = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PROMISED_DATE, SqlDbType.DateTime, "Promised_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Promised_Ship_Date = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PROMISED_SHIP_DATE, SqlDbType.DateTime, "Promised_Ship_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Required_Date = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_REQUIRED_DATE, SqlDbType.DateTime, "Required_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Shipping_Method = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_SHIPPING_METHOD, SqlDbType.NVarChar, "Shipping_Method", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			/// <summary>
			/// The five amount columns share the same numeric arguments and map SqlDbType.Decimal
			/// to System.Decimal.
			/// </summary>
			static public BusinessColumn Total = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_TOTAL, SqlDbType.Decimal, "Total", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);

			static public BusinessColumn Discount_Amount = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_DISCOUNT_AMOUNT, SqlDbType.Decimal, "Discount_Amount", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);

			static public BusinessColumn Misc_Charge = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_MISC_CHARGE, SqlDbType.Decimal, "Misc_Charge", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);

			static public BusinessColumn Freight_Amount = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_FREIGHT_AMOUNT, SqlDbType.Decimal, "Freight_Amount", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);

			static public BusinessColumn Tax_Amount = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_TAX_AMOUNT, SqlDbType.Decimal, "Tax_Amount", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_ID = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_ID, SqlDbType.NVarChar, "Vendor_ID", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Name = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_NAME, SqlDbType.NVarChar, "Vendor_Name", typeof(System.String), 0, 0, 65, false, false, false, false, false, null, true);

			static public BusinessColumn Primary_Bill_To_Address_code = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PRIMARY_BILL_TO_ADDRESS_CODE, SqlDbType.NVarChar, "Primary_Bill_To_Address_code", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Primary_Ship_To_Address_code = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PRIMARY_SHIP_TO_ADDRESS_CODE, SqlDbType.NVarChar, "Primary_Ship_To_Address_code", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Company = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_COMPANY, SqlDbType.NVarChar, "Company", typeof(System.String), 0, 0, 65, false, false, false, false, false, null, true);

			static public BusinessColumn Contact = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_CONTACT, SqlDbType.NVarChar, "Contact", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Address_Line_1 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_ADDRESS_LINE_1, SqlDbType.NVarChar, "Address_Line_1", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Address_Line_2 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_ADDRESS_LINE_2, SqlDbType.NVarChar, "Address_Line_2", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Address_Line_3 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_ADDRESS_LINE_3, SqlDbType.NVarChar, "Address_Line_3", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn City = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_CITY, SqlDbType.NVarChar, "City", typeof(System.String), 0, 0, 35, false, false, false, false, false, null, true);

			static public BusinessColumn State = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_STATE, SqlDbType.NVarChar, "State", typeof(System.String), 0, 0, 29, false, false, false, false, false, null, true);

			static public BusinessColumn Zip = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_ZIP, SqlDbType.NVarChar, "Zip", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);

			static public BusinessColumn Country = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_COUNTRY, SqlDbType.NVarChar, "Country", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Phone_1 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PHONE_1, SqlDbType.NVarChar, "Phone_1", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Phone_2 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PHONE_2, SqlDbType.NVarChar, "Phone_2", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Phone_3 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PHONE_3, SqlDbType.NVarChar, "Phone_3", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Fax = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_FAX, SqlDbType.NVarChar, "Fax", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Payment_Terms = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PAYMENT_TERMS, SqlDbType.NVarChar, "Payment_Terms", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Due_Date = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_DUE_DATE, SqlDbType.DateTime, "Due_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Customer_Num = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.NVarChar, "Customer_Num", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Created_On = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Modified_On = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_MODIFIED_ON, SqlDbType.DateTime, "Modified_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Comment_ID = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_COMMENT_ID, SqlDbType.NVarChar, "Comment_ID", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Currency_ID = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_CURRENCY_ID, SqlDbType.NVarChar, "Currency_ID", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Buyer_ID = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_BUYER_ID, SqlDbType.NVarChar, "Buyer_ID", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			/// <summary>
			/// Maps SqlDbType.Bit to System.Boolean, matching the Boolean column added in
			/// CreateNewTable.
			/// </summary>
			static public BusinessColumn On_Hold = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_ON_HOLD, SqlDbType.Bit, "On_Hold", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);

			static public BusinessColumn On_Hold_Date = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_ON_HOLD_DATE, SqlDbType.DateTime, "On_Hold_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn On_Hold_By = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_ON_HOLD_BY, SqlDbType.NVarChar, "On_Hold_By", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Hold_Removed_On = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_HOLD_REMOVED_ON, SqlDbType.DateTime, "Hold_Removed_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);

			static public BusinessColumn Hold_Removed_By = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_HOLD_REMOVED_BY, SqlDbType.NVarChar, "Hold_Removed_By", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			/// <summary>
			/// Maps SqlDbType.SmallInt to System.Int16, the type the Revision_Number getter casts
			/// to.
			/// </summary>
			static public BusinessColumn Revision_Number = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_REVISION_NUMBER, SqlDbType.SmallInt, "Revision_Number", typeof(System.Int16), 5, 0, 2, false, false, false, false, false, null, true);

			static public BusinessColumn Tax_Schedule = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.NVarChar, "Tax_Schedule", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Currency_Format = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_CURRENCY_FORMAT, SqlDbType.NVarChar, "Currency_Format", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Company = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_COMPANY, SqlDbType.NVarChar, "Vendor_Company", typeof(System.String), 0, 0, 65, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Contact = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_CONTACT, SqlDbType.NVarChar, "Vendor_Contact", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Address_Line_1 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_ADDRESS_LINE_1, SqlDbType.NVarChar, "Vendor_Address_Line_1", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Address_Line_2 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_ADDRESS_LINE_2, SqlDbType.NVarChar, "Vendor_Address_Line_2", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Address_Line_3 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_ADDRESS_LINE_3, SqlDbType.NVarChar, "Vendor_Address_Line_3", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_City = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_CITY, SqlDbType.NVarChar, "Vendor_City", typeof(System.String), 0, 0, 35, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_State = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_STATE, SqlDbType.NVarChar, "Vendor_State", typeof(System.String), 0, 0, 29, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Zip = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_ZIP, SqlDbType.NVarChar, "Vendor_Zip", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Country = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_COUNTRY, SqlDbType.NVarChar, "Vendor_Country", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Phone_1 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_PHONE_1, SqlDbType.NVarChar, "Vendor_Phone_1", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Phone_2 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_PHONE_2, SqlDbType.NVarChar, "Vendor_Phone_2", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Phone_3 = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_PHONE_3, SqlDbType.NVarChar, "Vendor_Phone_3", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Fax = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_FAX, SqlDbType.NVarChar, "Vendor_Fax", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Address_Code = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_ADDRESS_CODE, SqlDbType.NVarChar, "Vendor_Address_Code", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);

			static public BusinessColumn Vendor_Email = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_VENDOR_EMAIL, SqlDbType.NVarChar, "Vendor_Email", typeof(System.String), 0, 0, 201, false, false, false, false, false, null, true);

			/// <summary>
			/// Comment and PO_Note are the only columns declared as SqlDbType.Text; every other
			/// text column uses NVarChar.
			/// </summary>
			static public BusinessColumn Comment = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_COMMENT, SqlDbType.Text, "Comment", typeof(System.String), 0, 0, 16, false, false, false, false, false, null, true);

			static public BusinessColumn PO_Note = new BusinessColumn(PurchaseOrder.TableName, ResourceStrings.TBL_PURCHASEORDER, ResourceStrings.COL_PO_NOTE, SqlDbType.Text, "PO_Note", typeof(System.String), 0, 0, 16, false, false, false, false, false, null, true);
		}
		#endregion Cols

		#region TableVals
		/// <summary>
		/// Typed properties over the row. Each getter calls GetValue with a fixed position and a
		/// fallback of the property's type, then casts the result. Each setter passes the same
		/// position and the new value to SetValue. The positions must match the column order in
		/// CreateNewTable; if a column moved, a property would read a neighbour's value or fail its
		/// cast. User columns have no property here.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Binds to the given order; all property access goes through that object's GetValue
			/// and SetValue.
			/// </summary>
			public TableVals( PurchaseOrder t) : base(t) {}
			public String PO_Number
			{
				// Position 0, the key column, which is also used by ToString and the Load
				// overloads.
				get { return (String) _t.GetValue(0, System.String.Empty , false); }
				set { _t.SetValue(0, value); }
			}

			public String PO_Status
			{
				get { return (String) _t.GetValue(1, System.String.Empty , false); }
				set { _t.SetValue(1, value); }
			}

			public String PO_Type
			{
				get { return (String) _t.GetValue(2, System.String.Empty , false); }
				set { _t.SetValue(2, value); }
			}

			public String Entered_By
			{
				get { return (String) _t.GetValue(3, System.String.Empty , false); }
				set { _t.SetValue(3, value); }
			}

			public DateTime PO_Date
			{
				// Date getters pass the same 1900-01-01 fallback that CreateNewTable and Clear
				// use.
				get { return (DateTime) _t.GetValue(4, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(4, value); }
			}

			public DateTime Last_Edited_On
			{
				get { return (DateTime) _t.GetValue(5, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(5, value); }
			}

			public DateTime Promised_Date
			{
				get { return (DateTime) _t.GetValue(6, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(6, value); }
			}

			public DateTime Promised_Ship_Date
			{
				get { return (DateTime) _t.GetValue(7, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(7, value); }
			}

			public DateTime Required_Date
			{
				get { return (DateTime) _t.GetValue(8, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(8, value); }
			}

			public String Shipping_Method
			{
				get { return (String) _t.GetValue(9, System.String.Empty , false); }
				set { _t.SetValue(9, value); }
			}

			public Decimal Total
			{
				// Decimal getters fall back to Decimal.Zero, matching the column default.
				get { return (Decimal) _t.GetValue(10, System.Decimal.Zero , false); }
				set { _t.SetValue(10, value); }
			}

			public Decimal Discount_Amount
			{
				get { return (Decimal) _t.GetValue(11, System.Decimal.Zero , false); }
				set { _t.SetValue(11, value); }
			}

			public Decimal Misc_Charge
			{
				get { return (Decimal) _t.GetValue(12, System.Decimal.Zero , false); }
				set { _t.SetValue(12, value); }
			}

			public Decimal Freight_Amount
			{
				get { return (Decimal) _t.GetValue(13, System.Decimal.Zero , false); }
				set { _t.SetValue(13, value); }
			}

			public Decimal Tax_Amount
			{
				get { return (Decimal) _t.GetValue(14, System.Decimal.Zero , false); }
				set { _t.SetValue(14, value); }
			}

			public String Vendor_ID
			{
				// Position 15, the start of the vendor, address and terms block that ends with
				// Payment_Terms at 32.
				get { return (String) _t.GetValue(15, System.String.Empty , false); }
				set { _t.SetValue(15, value); }
			}

			public String Vendor_Name
			{
				get { return (String) _t.GetValue(16, System.String.Empty , false); }
				set { _t.SetValue(16, value); }
			}

			public String Primary_Bill_To_Address_code
			{
				get { return (String) _t.GetValue(17, System.String.Empty , false); }
				set { _t.SetValue(17, value); }
			}

			public String Primary_Ship_To_Address_code
			{
				get { return (String) _t.GetValue(18, System.String.Empty , false); }
				set { _t.SetValue(18, value); }
			}

			public String Company
			{
				get { return (String) _t.GetValue(19, System.String.Empty , false); }
				set { _t.SetValue(19, value); }
			}

			public String Contact
			{
				get { return (String) _t.GetValue(20, System.String.Empty , false); }
				set { _t.SetValue(20, value); }
			}

			public String Address_Line_1
			{
				get { return (String) _t.GetValue(21, System.String.Empty , false); }
				set { _t.SetValue(21, value); }
			}

			public String Address_Line_2
			{
				get { return (String) _t.GetValue(22, System.String.Empty , false); }
				set { _t.SetValue(22, value); }
			}

			public String Address_Line_3
			{
				get { return (String) _t.GetValue(23, System.String.Empty , false); }
				set { _t.SetValue(23, value); }
			}

			public String City
			{
				get { return (String) _t.GetValue(24, System.String.Empty , false); }
				set { _t.SetValue(24, value); }
			}

			public String State
			{
				get { return (String) _t.GetValue(25, System.String.Empty , false); }
				set { _t.SetValue(25, value); }
			}

			public String Zip
			{
				get { return (String) _t.GetValue(26, System.String.Empty , false); }
				set { _t.SetValue(26, value); }
			}

			public String Country
			{
				get { return (String) _t.GetValue(27, System.String.Empty , false); }
				set { _t.SetValue(27, value); }
			}

			public String Phone_1
			{
				get { return (String) _t.GetValue(28, System.String.Empty , false); }
				set { _t.SetValue(28, value); }
			}

			public String Phone_2
			{
				get { return (String) _t.GetValue(29, System.String.Empty , false); }
				set { _t.SetValue(29, value); }
			}

			public String Phone_3
			{
				get { return (String) _t.GetValue(30, System.String.Empty , false); }
				set { _t.SetValue(30, value); }
			}

			public String Fax
			{
				get { return (String) _t.GetValue(31, System.String.Empty , false); }
				set { _t.SetValue(31, value); }
			}

			public String Payment_Terms
			{
				get { return (String) _t.GetValue(32, System.String.Empty , false); }
				set { _t.SetValue(32, value); }
			}

			public DateTime Due_Date
			{
				get { return (DateTime) _t.GetValue(33, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(33, value); }
			}

			public String Customer_Num
			{
				get { return (String) _t.GetValue(34, System.String.Empty , false); }
				set { _t.SetValue(34, value); }
			}

			/// <summary>
			/// Created_On at 35 and Modified_On at 36 sit between Customer_Num and Comment_ID.
			/// Due_Date at 33 is the only other date in that stretch.
			/// </summary>
			public DateTime Created_On
			{
				get { return (DateTime) _t.GetValue(35, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(35, value); }
			}

			public DateTime Modified_On
			{
				get { return (DateTime) _t.GetValue(36, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(36, value); }
			}

			public String Comment_ID
			{
				get { return (String) _t.GetValue(37, System.String.Empty , false); }
				set { _t.SetValue(37, value); }
			}

			public String Currency_ID
			{
				get { return (String) _t.GetValue(38, System.String.Empty , false); }
				set { _t.SetValue(38, value); }
			}

			public String Buyer_ID
			{
				get { return (String) _t.GetValue(39, System.String.Empty , false); }
				set { _t.SetValue(39, value); }
			}

			public Boolean On_Hold
			{
				// The fallback is false, the same value as the column default and the value Clear
				// writes.
				get { return (Boolean) _t.GetValue(40, false , false); }
				set { _t.SetValue(40, value); }
			}

			public DateTime On_Hold_Date
			{
				get { return (DateTime) _t.GetValue(41, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(41, value); }
			}

			public String On_Hold_By
			{
				get { return (String) _t.GetValue(42, System.String.Empty , false); }
				set { _t.SetValue(42, value); }
			}

			public DateTime Hold_Removed_On
			{
				get { return (DateTime) _t.GetValue(43, System.DateTime.Parse("1900/1/1") , false); }
				set { _t.SetValue(43, value); }
			}

			public String Hold_Removed_By
			{
				get { return (String) _t.GetValue(44, System.String.Empty , false); }
				set { _t.SetValue(44, value); }
			}
			public Int16 Revision_Number
			{
				// The fallback is cast to Int16 so that, when it is returned, it unboxes as the
				// same type the getter casts to. A boxed int would not unbox to Int16.
				get { return (Int16) _t.GetValue(45, (Int16)0 , false); }
				set { _t.SetValue(45, value); }
			}

			public String Tax_Schedule
			{
				get { return (String) _t.GetValue(46, System.String.Empty , false); }
				set { _t.SetValue(46, value); }
			}

			public String Currency_Format
			{
				get { return (String) _t.GetValue(47, System.String.Empty , false); }
				set { _t.SetValue(47, value); }
			}

			public String Vendor_Company
			{
				get { return (String) _t.GetValue(48, System.String.Empty , false); }
				set { _t.SetValue(48, value); }
			}

			public String Vendor_Contact
			{
				get { return (String) _t.GetValue(49, System.String.Empty , false); }
				set { _t.SetValue(49, value); }
			}

			public String Vendor_Address_Line_1
			{
				get { return (String) _t.GetValue(50, System.String.Empty , false); }
				set { _t.SetValue(50, value); }
			}

			public String Vendor_Address_Line_2
			{
				get { return (String) _t.GetValue(51, System.String.Empty , false); }
				set { _t.SetValue(51, value); }
			}

			public String Vendor_Address_Line_3
			{
				get { return (String) _t.GetValue(52, System.String.Empty , false); }
				set { _t.SetValue(52, value); }
			}

			public String Vendor_City
			{
				get { return (String) _t.GetValue(53, System.String.Empty , false); }
				set { _t.SetValue(53, value); }
			}

			public String Vendor_State
			{
				get { return (String) _t.GetValue(54, System.String.Empty , false); }
				set { _t.SetValue(54, value); }
			}

			public String Vendor_Zip
			{
				get { return (String) _t.GetValue(55, System.String.Empty , false); }
				set { _t.SetValue(55, value); }
			}

			public String Vendor_Country
			{
				get { return (String) _t.GetValue(56, System.String.Empty , false); }
				set { _t.SetValue(56, value); }
			}

			public String Vendor_Phone_1
			{
				get { return (String) _t.GetValue(57, System.String.Empty , false); }
				set { _t.SetValue(57, value); }
			}

			public String Vendor_Phone_2
			{
				get { return (String) _t.GetValue(58, System.String.Empty , false); }
				set { _t.SetValue(58, value); }
			}

			public String Vendor_Phone_3
			{
				get { return (String) _t.GetValue(59, System.String.Empty , false); }
				set { _t.SetValue(59, value); }
			}

			public String Vendor_Fax
			{
				get { return (String) _t.GetValue(60, System.String.Empty , false); }
				set { _t.SetValue(60, value); }
			}

			public String Vendor_Address_Code
			{
				get { return (String) _t.GetValue(61, System.String.Empty , false); }
				set { _t.SetValue(61, value); }
			}

			public String Vendor_Email
			{
				get { return (String) _t.GetValue(62, System.String.Empty , false); }
				set { _t.SetValue(62, value); }
			}

			/// <summary>
			/// Comment and PO_Note, at positions 63 and 64, are the columns that Cols declares as
			/// Text.
			/// </summary>
			public String Comment
			{
				get { return (String) _t.GetValue(63, System.String.Empty , false); }
				set { _t.SetValue(63, value); }
			}

			public String PO_Note
			{
				// Position 64, the last fixed column. User columns start at 65 and have no
				// property in this class.
				get { return (String) _t.GetValue(64, System.String.Empty , false); }
				set { _t.SetValue(64, value); }
			}
		}
		#endregion TableVals

		#region TableNullableVals
		/// <summary>
		/// Declares no properties of its own; it only binds a PurchaseOrder to the BusinessObjVals
		/// base.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals( PurchaseOrder t) : base(t) {}
		}
		#endregion TableNullableVals
	}
	#endregion PurchaseOrder

}
