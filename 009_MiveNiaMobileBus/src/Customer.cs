/*
 * Defines the customer business object as one in-memory table row with a fixed layout of 72
 * columns, plus any user-defined columns appended after them. CreateNewTable builds that layout,
 * Clear resets a row to the same defaults, Cols describes each column's name, SQL type and size,
 * and TableVals reads and writes columns by position, so all four must list the columns in the
 * same order. Loading and saving go through one static connector shared by every customer. That
 * connector and the cached user-column list are rebuilt whenever the global connection changes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Android.Runtime;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public partial class Customer : BusinessObj
	{
		/// <summary>
		/// Cache of the columns beyond the fixed 72. Null means they have not been read yet, and
		/// the getter fills the cache on first use.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// CreateNewTable appends these columns after index 71, so their positions start at 72.
		/// Assigning null through the setter makes the next read rebuild the cache.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			// The ?? form calls GetUserColumns only while the cache is null, then stores and
			// returns the result; later callers get that same dictionary until it is reset.
			get { return Customer._userColumns ?? (Customer._userColumns = BusinessObj.GetUserColumns(typeof(Customer))); }
			set { Customer._userColumns = value; }
		}

		/// <summary>
		/// Shared by every Customer: all Load and Save calls in this class go through this one
		/// connector.
		/// </summary>
		private static DataConnector _dataConnector;
		/// <summary>
		/// Replacing it affects all instances at once. The handler in the static constructor also
		/// overwrites it when the global connection changes, which discards any value assigned
		/// here.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return Customer._dataConnector; }
			set { Customer._dataConnector = value; }
		}
		/// <summary>
		/// Used as the XDataTable name and as the table name on every column description in Cols.
		/// </summary>
		public static String TableName
		{
			get { return "Customer"; }
		}

		/// <summary>
		/// Set by both constructors from NewTableVals and not replaced anywhere in this class; Vals
		/// and BindingVals both hand out this same instance.
		/// </summary>
		public TableVals _vals;
		public TableVals Vals
		{
			get { return _vals; }
		}
		/// <summary>
		/// Exposes the same accessor object as Vals, typed as its base so that BusinessObj code can
		/// use it without knowing about Customer.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}
		//Key columns
		public override Dictionary<String, BusinessColumn> BusinessCols
		{
			// Cols.AllColumns builds a new dictionary on each access, so each read of this
			// property allocates 72 entries.
			get { return Customer.Cols.AllColumns; }
		}
		public override Dictionary<String, BusinessColumn> KeyCols
		{
			// Customer_Num is the only key column, which matches the where clauses built by the
			// String constructor, Load(String) and ToString.
			get { return Customer.Cols.KeyColumns; }
		}
		/// <summary>
		/// Runs once, before Customer is first used, and sets up the initial connector.
		/// </summary>
		static Customer()
		{
			//finish initializing static vars
			Customer._dataConnector = new Customer_SqlLiteConnector();
			// On a global connection change, the user-column cache is dropped so the next
			// CreateNewTable asks GetUserColumns again, and a new connector is created. Tables and
			// rows built before the change keep the columns they already had.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
				{
					//create new sqlite connector
					Customer._userColumns = null;
					// The new connector replaces any connector assigned through the DataConnector
					// setter.
					Customer._dataConnector = new Customer_SqlLiteConnector();
				};
		}
		/// <summary>
		/// Creates a blank customer backed by its own one-row table.
		/// </summary>
		public Customer()
			: base("Customer")
		{
			// Builds a table with the fixed columns plus the current user columns; _tempTable
			// holds the table that owns the row.
			XDataTable dt = _tempTable = Customer.CreateNewTable();
			// NewRow gives a row shaped to the table's columns. Clear below writes into it by
			// position, so the row must exist first.
			_dataRow = dt.NewRow();
			// The row is added so that the table holds exactly this one row.
			dt.Rows.Add(_dataRow);
			// Writes the defaults into all positions, then runs base.Clear.
			Clear();
			// TableVals reads and writes through this customer, so it is created once the row is
			// in place.
			_vals = this.NewTableVals();

			// The base hook is called last, after the defaults and Vals are set.
			OnNew();
		}


		/// <summary>
		/// Wraps an existing row without clearing it, so the row's current values stay. [Preserve]
		/// keeps the Xamarin.Android linker from stripping this constructor.
		/// </summary>
		[Preserve]
		public Customer(XDataRow dr) : base("Customer")
		{
			// _tempTable becomes the row's table, or null if that table is not an XDataTable,
			// because the as cast yields null instead of throwing.
			_tempTable = (object)dr.Table as XDataTable; _dataRow = dr;
			// Links the row back to this wrapper; if a row is wrapped twice, it points at the
			// later wrapper.
			_dataRow.BusinessObj = this;
			// This constructor calls neither Clear nor OnNew, unlike the parameterless one.
			_vals = this.NewTableVals();

		}

		/// <summary>
		/// Runs the blank constructor first, so the row starts at its defaults before loading. The
		/// bool returned by Load is not kept, so a caller cannot tell from this constructor whether
		/// a row was found.
		/// </summary>
		public Customer(String String_Customer_Num) : this() {
			SqlWhere w = new SqlWhere();
			// With a null number, no condition is added and the where clause stays empty.
			if (String_Customer_Num != null) {
				w = w.And(Customer.Cols.Customer_Num, "=",String_Customer_Num);
			}
			DataConnector.Load<Customer>(this, w, null);
		}

		/// <summary>
		/// Used by base-class code; returns a fresh table with the current layout, not the table
		/// this instance already owns.
		/// </summary>
		public override XDataTable NewTable() {
			return Customer.CreateNewTable();
		}

		/// <summary>
		/// The column order here sets the positions used by Clear, TableVals and TableNullableVals:
		/// Customer_Num is 0 and Statement_To_Addr_Code is 71. Inserting or moving a column means
		/// renumbering all three.
		/// </summary>
		public static XDataTable CreateNewTable() {
			XDataTable dt = new XDataTable(Customer.TableName);
			// String columns default to String.Empty, bool columns to false, numeric columns to 0
			// and date columns to the parsed 1900/1/1 date, so a new row holds no nulls in the
			// fixed columns.
			dt.Columns.Add("Customer_Num", typeof(String)).DefaultValue = String.Empty;
			dt.Columns.Add("Customer_Name", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Customer_Class", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Corporate_Customer_Num", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Main_Contact", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Main_Address_1", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Main_Address_2", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Main_Address_3", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Main_City", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Main_State", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Main_Zip", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Main_Country", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Contact", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Address_1", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Address_2", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Address_3", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_City", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_State", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Zip", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Country", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Contact", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Address_1", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Address_2", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Address_3", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_City", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_State", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Zip", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Country", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Sales_Person_ID", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Sales_Territory", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Payment_Terms", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Shipping_Method", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Price_Level", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Inactive", typeof(bool)).DefaultValue = false; dt.Columns.Add("On_Hold", typeof(bool)).DefaultValue = false; dt.Columns.Add("Customer_Note", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Currency_ID", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Currency_Dec", typeof(Int32)).DefaultValue = 0; dt.Columns.Add("Balance", typeof(Decimal)).DefaultValue = 0; dt.Columns.Add("Unapplied_Amount", typeof(Decimal)).DefaultValue = 0; dt.Columns.Add("Customer_Credit_Limit", typeof(Decimal)).DefaultValue = 0; dt.Columns.Add("Tax_Exempt_1", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Tax_Exempt_2", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Tax_Schedule", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Ship_Complete", typeof(bool)).DefaultValue = false; dt.Columns.Add("USERDEF1", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("USERDEF2", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Trade_Discount", typeof(Decimal)).DefaultValue = 0; dt.Columns.Add("Main_Addr_Code", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Addr_Code", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Addr_Code", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Address_4", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Address_5", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Address_4", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Ship_To_Address_5", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Primary_Bill_To_Is_Custom", typeof(bool)).DefaultValue = false; dt.Columns.Add("Primary_Ship_To_Is_Custom", typeof(bool)).DefaultValue = false; dt.Columns.Add("Sales_Person", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Changed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); dt.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); dt.Columns.Add("Customer_Save_Action", typeof(Customer_Save_Actions)).DefaultValue = Customer_Save_Actions.Save_Note; dt.Columns.Add("Bill_To_Contact_Link", typeof(Int32)).DefaultValue = 0; dt.Columns.Add("Ship_To_Contact_Link", typeof(Int32)).DefaultValue = 0; dt.Columns.Add("Bill_To_Addr_Link", typeof(Int32)).DefaultValue = 0; dt.Columns.Add("Ship_To_Addr_Link", typeof(Int32)).DefaultValue = 0; dt.Columns.Add("Synced", typeof(bool)).DefaultValue = false; dt.Columns.Add("DEX_ROW_TS", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); dt.Columns.Add("New_Offline", typeof(bool)).DefaultValue = false; dt.Columns.Add("UDF_Text_1", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("UDF_Text_2", typeof(String)).DefaultValue = String.Empty; dt.Columns.Add("Last_Sync_Attempt_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); dt.Columns.Add("Statement_To_Addr_Code", typeof(String)).DefaultValue = String.Empty;
			// User columns follow the fixed ones in the dictionary's enumeration order, each with
			// its own type and default. With two user columns, they take positions 72 and 73.
			foreach (var col in Customer.UserColumns.Values) {
				dt.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}
			return dt;
		}

		/// <summary>
		/// Each call makes a new accessor bound to this customer; the constructors store one in
		/// _vals.
		/// </summary>
		public TableVals NewTableVals() {
			return new TableVals(this);
		}

		/// <summary>
		/// Resets every fixed column by position to the default CreateNewTable gives it, then
		/// copies each user column's default from its table column.
		/// </summary>
		public override void Clear()
		{
			// Positions 0 to 32 are all String columns, from Customer_Num through Price_Level.
			_dataRow[0] = String.Empty;
			_dataRow[1] = String.Empty;
			_dataRow[2] = String.Empty;
			_dataRow[3] = String.Empty;
			_dataRow[4] = String.Empty;
			_dataRow[5] = String.Empty;
			_dataRow[6] = String.Empty;
			_dataRow[7] = String.Empty;
			_dataRow[8] = String.Empty;
			_dataRow[9] = String.Empty;
			_dataRow[10] = String.Empty;
			_dataRow[11] = String.Empty;
			_dataRow[12] = String.Empty;
			_dataRow[13] = String.Empty;
			_dataRow[14] = String.Empty;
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
			// Positions 33 and 34 are the Inactive and On_Hold flags.
			_dataRow[33] = false;
			_dataRow[34] = false;
			// Position 35 is Customer_Note and 36 is Currency_ID.
			_dataRow[35] = String.Empty;
			_dataRow[36] = String.Empty;
			// Positions 37 to 40 are Currency_Dec, Balance, Unapplied_Amount and
			// Customer_Credit_Limit, all set to zero.
			_dataRow[37] = 0;
			_dataRow[38] = 0;
			_dataRow[39] = 0;
			_dataRow[40] = 0;
			// Positions 41 to 43 are the two tax exemptions and the tax schedule; 44 is
			// Ship_Complete.
			_dataRow[41] = String.Empty;
			_dataRow[42] = String.Empty;
			_dataRow[43] = String.Empty;
			_dataRow[44] = false;
			// Positions 45 and 46 are USERDEF1 and USERDEF2, 47 is Trade_Discount, and 48 to 54
			// are the address codes and the extra address lines.
			_dataRow[45] = String.Empty;
			_dataRow[46] = String.Empty;
			_dataRow[47] = 0;
			_dataRow[48] = String.Empty;
			_dataRow[49] = String.Empty;
			_dataRow[50] = String.Empty;
			_dataRow[51] = String.Empty;
			_dataRow[52] = String.Empty;
			_dataRow[53] = String.Empty;
			_dataRow[54] = String.Empty;
			// Positions 55 and 56 are the Is_Custom flags, 57 is Sales_Person, and 58 and 59 are
			// Changed_On and Created_On.
			_dataRow[55] = false;
			_dataRow[56] = false;
			_dataRow[57] = String.Empty;
			_dataRow[58] = DateTime.Parse("1900/1/1");
			_dataRow[59] = DateTime.Parse("1900/1/1");
			// Position 60 returns Customer_Save_Action to Save_Note, the links at 61 to 64 are
			// zeroed, and Synced at 65 becomes false.
			_dataRow[60] = Customer_Save_Actions.Save_Note;
			_dataRow[61] = 0;
			_dataRow[62] = 0;
			_dataRow[63] = 0;
			_dataRow[64] = 0;
			_dataRow[65] = false;
			// Position 66 is DEX_ROW_TS, 67 New_Offline, 68 and 69 the UDF texts, 70
			// Last_Sync_Attempt_Time and 71 Statement_To_Addr_Code.
			_dataRow[66] = DateTime.Parse("1900/1/1");
			_dataRow[67] = false;
			_dataRow[68] = String.Empty;
			_dataRow[69] = String.Empty;
			_dataRow[70] = DateTime.Parse("1900/1/1");
			_dataRow[71] = String.Empty;
			// ItemArray's length equals the column count, so this loop runs once per user column
			// and zero times when there are none. Each position takes its table column's
			// DefaultValue as set in CreateNewTable.
			for (int i = 72; i < _dataRow.ItemArray.Count(); i++) { _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue; }

			// The base reset runs after the row values are in place.
			base.Clear();
		}
		/// <summary>
		/// Formats the row state, a comma, then a key where clause built from Customer_Num, so two
		/// customers with the same number and state give the same text.
		/// </summary>
		public override String ToString () {
			SqlWhere w = new SqlWhere();
			w = w.And(Customer.Cols.Customer_Num, "=",Vals.Customer_Num);
			return String.Format("{0},{1}", RowState, w);
		}
		
		/// <summary>
		/// Saves through the shared connector; a connector swapped in by a connection change is
		/// used from the next call on.
		/// </summary>
		public override void Save() {
			Save(Customer.DataConnector);
		}
		/// <summary>
		/// Loads with an empty where clause, so no condition is placed on Customer_Num.
		/// </summary>
		public override bool Load()		{
			SqlWhere w = new SqlWhere();
			return Customer.DataConnector.Load<Customer>(this, w, null);
		}
		/// <summary>
		/// The caller-built condition is passed through unchanged.
		/// </summary>
		public override bool Load(SqlWhere w)
		{
			return Customer.DataConnector.Load<Customer>(this, w, null);
		}
		/// <summary>
		/// Uses the same filter as the String constructor, but returns the connector's result and
		/// does not reset the row first. A null number means no filter.
		/// </summary>
		public bool Load(String String_Customer_Num) {
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null) {
				w = w.And(Customer.Cols.Customer_Num, "=",String_Customer_Num);
			}
			return Customer.DataConnector.Load<Customer>(this, w, null);
		}
		/// <summary>
		/// Column descriptions for the fixed columns. Each field is a static created once per
		/// process, while AllColumns and KeyColumns rebuild their dictionaries on every access.
		/// </summary>
		public class Cols {
			/// <summary>
			/// Keys are each column's Name. Dictionary.Add throws ArgumentException on a repeated
			/// name, so two fields sharing a name would make every access fail.
			/// </summary>
			public static Dictionary<String, BusinessColumn> AllColumns {
				get {
					Dictionary<String, BusinessColumn> dict = new Dictionary<String, BusinessColumn>();
					// Lists the 72 fields in the same order as CreateNewTable; user columns are
					// not included.
					dict.Add(Customer.Cols.Customer_Num.Name, Customer.Cols.Customer_Num); dict.Add(Customer.Cols.Customer_Name.Name, Customer.Cols.Customer_Name); dict.Add(Customer.Cols.Customer_Class.Name, Customer.Cols.Customer_Class); dict.Add(Customer.Cols.Corporate_Customer_Num.Name, Customer.Cols.Corporate_Customer_Num); dict.Add(Customer.Cols.Main_Contact.Name, Customer.Cols.Main_Contact); dict.Add(Customer.Cols.Main_Address_1.Name, Customer.Cols.Main_Address_1); dict.Add(Customer.Cols.Main_Address_2.Name, Customer.Cols.Main_Address_2); dict.Add(Customer.Cols.Main_Address_3.Name, Customer.Cols.Main_Address_3); dict.Add(Customer.Cols.Main_City.Name, Customer.Cols.Main_City); dict.Add(Customer.Cols.Main_State.Name, Customer.Cols.Main_State); dict.Add(Customer.Cols.Main_Zip.Name, Customer.Cols.Main_Zip); dict.Add(Customer.Cols.Main_Country.Name, Customer.Cols.Main_Country); dict.Add(Customer.Cols.Primary_Bill_To_Contact.Name, Customer.Cols.Primary_Bill_To_Contact); dict.Add(Customer.Cols.Primary_Bill_To_Address_1.Name, Customer.Cols.Primary_Bill_To_Address_1); dict.Add(Customer.Cols.Primary_Bill_To_Address_2.Name, Customer.Cols.Primary_Bill_To_Address_2); dict.Add(Customer.Cols.Primary_Bill_To_Address_3.Name, Customer.Cols.Primary_Bill_To_Address_3); dict.Add(Customer.Cols.Primary_Bill_To_City.Name, Customer.Cols.Primary_Bill_To_City); dict.Add(Customer.Cols.Primary_Bill_To_State.Name, Customer.Cols.Primary_Bill_To_State); dict.Add(Customer.Cols.Primary_Bill_To_Zip.Name, Customer.Cols.Primary_Bill_To_Zip); dict.Add(Customer.Cols.Primary_Bill_To_Country.Name, Customer.Cols.Primary_Bill_To_Country); dict.Add(Customer.Cols.Primary_Ship_To_Contact.Name, Customer.Cols.Primary_Ship_To_Contact); dict.Add(Customer.Cols.Primary_Ship_To_Address_1.Name, Customer.Cols.Primary_Ship_To_Address_1); dict.Add(Customer.Cols.Primary_Ship_To_Address_2.Name, Customer.Cols.Primary_Ship_To_Address_2); dict.Add(Customer.Cols.Primary_Ship_To_Address_3.Name, Customer.Cols.Primary_Ship_To_Address_3); dict.Add(Customer.Cols.Primary_Ship_To_City.Name, Customer.Cols.Primary_Ship_To_City); dict.Add(Customer.Cols.Primary_Ship_To_State.Name, Customer.Cols.Primary_Ship_To_State); dict.Add(Customer.Cols.Primary_Ship_To_Zip.Name, Customer.Cols.Primary_Ship_To_Zip); dict.Add(Customer.Cols.Primary_Ship_To_Country.Name, Customer.Cols.Primary_Ship_To_Country); dict.Add(Customer.Cols.Sales_Person_ID.Name, Customer.Cols.Sales_Person_ID); dict.Add(Customer.Cols.Sales_Territory.Name, Customer.Cols.Sales_Territory); dict.Add(Customer.Cols.Payment_Terms.Name, Customer.Cols.Payment_Terms); dict.Add(Customer.Cols.Shipping_Method.Name, Customer.Cols.Shipping_Method); dict.Add(Customer.Cols.Price_Level.Name, Customer.Cols.Price_Level); dict.Add(Customer.Cols.Inactive.Name, Customer.Cols.Inactive); dict.Add(Customer.Cols.On_Hold.Name, Customer.Cols.On_Hold); dict.Add(Customer.Cols.Customer_Note.Name, Customer.Cols.Customer_Note); dict.Add(Customer.Cols.Currency_ID.Name, Customer.Cols.Currency_ID); dict.Add(Customer.Cols.Currency_Dec.Name, Customer.Cols.Currency_Dec); dict.Add(Customer.Cols.Balance.Name, Customer.Cols.Balance); dict.Add(Customer.Cols.Unapplied_Amount.Name, Customer.Cols.Unapplied_Amount); dict.Add(Customer.Cols.Customer_Credit_Limit.Name, Customer.Cols.Customer_Credit_Limit); dict.Add(Customer.Cols.Tax_Exempt_1.Name, Customer.Cols.Tax_Exempt_1); dict.Add(Customer.Cols.Tax_Exempt_2.Name, Customer.Cols.Tax_Exempt_2); dict.Add(Customer.Cols.Tax_Schedule.Name, Customer.Cols.Tax_Schedule); dict.Add(Customer.Cols.Ship_Complete.Name, Customer.Cols.Ship_Complete); dict.Add(Customer.Cols.USERDEF1.Name, Customer.Cols.USERDEF1); dict.Add(Customer.Cols.USERDEF2.Name, Customer.Cols.USERDEF2); dict.Add(Customer.Cols.Trade_Discount.Name, Customer.Cols.Trade_Discount); dict.Add(Customer.Cols.Main_Addr_Code.Name, Customer.Cols.Main_Addr_Code); dict.Add(Customer.Cols.Primary_Bill_To_Addr_Code.Name, Customer.Cols.Primary_Bill_To_Addr_Code); dict.Add(Customer.Cols.Primary_Ship_To_Addr_Code.Name, Customer.Cols.Primary_Ship_To_Addr_Code); dict.Add(Customer.Cols.Primary_Bill_To_Address_4.Name, Customer.Cols.Primary_Bill_To_Address_4); dict.Add(Customer.Cols.Primary_Bill_To_Address_5.Name, Customer.Cols.Primary_Bill_To_Address_5); dict.Add(Customer.Cols.Primary_Ship_To_Address_4.Name, Customer.Cols.Primary_Ship_To_Address_4); dict.Add(Customer.Cols.Primary_Ship_To_Address_5.Name, Customer.Cols.Primary_Ship_To_Address_5); dict.Add(Customer.Cols.Primary_Bill_To_Is_Custom.Name, Customer.Cols.Primary_Bill_To_Is_Custom); dict.Add(Customer.Cols.Primary_Ship_To_Is_Custom.Name, Customer.Cols.Primary_Ship_To_Is_Custom); dict.Add(Customer.Cols.Sales_Person.Name, Customer.Cols.Sales_Person); dict.Add(Customer.Cols.Changed_On.Name, Customer.Cols.Changed_On); dict.Add(Customer.Cols.Created_On.Name, Customer.Cols.Created_On); dict.Add(Customer.Cols.Customer_Save_Action.Name, Customer.Cols.Customer_Save_Action); dict.Add(Customer.Cols.Bill_To_Contact_Link.Name, Customer.Cols.Bill_To_Contact_Link); dict.Add(Customer.Cols.Ship_To_Contact_Link.Name, Customer.Cols.Ship_To_Contact_Link); dict.Add(Customer.Cols.Bill_To_Addr_Link.Name, Customer.Cols.Bill_To_Addr_Link); dict.Add(Customer.Cols.Ship_To_Addr_Link.Name, Customer.Cols.Ship_To_Addr_Link); dict.Add(Customer.Cols.Synced.Name, Customer.Cols.Synced); dict.Add(Customer.Cols.DEX_ROW_TS.Name, Customer.Cols.DEX_ROW_TS); dict.Add(Customer.Cols.New_Offline.Name, Customer.Cols.New_Offline); dict.Add(Customer.Cols.UDF_Text_1.Name, Customer.Cols.UDF_Text_1); dict.Add(Customer.Cols.UDF_Text_2.Name, Customer.Cols.UDF_Text_2); dict.Add(Customer.Cols.Last_Sync_Attempt_Time.Name, Customer.Cols.Last_Sync_Attempt_Time); dict.Add(Customer.Cols.Statement_To_Addr_Code.Name, Customer.Cols.Statement_To_Addr_Code);
					return dict;
				}
			}

			/// <summary>
			/// Holds only Customer_Num.
			/// </summary>
			public static Dictionary<String, BusinessColumn> KeyColumns 	{
				get {
					Dictionary<String, BusinessColumn> dict = new Dictionary<String, BusinessColumn>();
					dict.Add(Customer.Cols.Customer_Num.Name, Customer.Cols.Customer_Num);
					return dict;
				}
			}
			/// <summary>
			/// Key column: an NVarChar of up to 15 characters at position 0, and the only
			/// description whose first trailing flag is true. The label strings come from
			/// ResourceStrings.
			/// </summary>
			public static BusinessColumn Customer_Num = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CUSTOMER_NUM,
				SqlDbType.NVarChar, // data type
				"Customer_Num", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				15 // CharacterMaxLength
				, true, false, false, false, false, null, true);
			/// <summary>
			/// NVarChar of up to 100 characters, the largest CharacterMaxLength among these
			/// columns.
			/// </summary>
			public static BusinessColumn Customer_Name = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CUSTOMER_NAME,
				SqlDbType.NVarChar, // data type
				"Customer_Name", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				100 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// 15 characters, the same as Customer_Num; SetCustomerClassDefaults copies this value
			/// from a CustomerClass.
			/// </summary>
			public static BusinessColumn Customer_Class = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CUSTOMER_CLASS,
				SqlDbType.NVarChar, // data type
				"Customer_Class", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				15 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// VarChar rather than NVarChar like the key, with room for 25 characters.
			/// </summary>
			public static BusinessColumn Corporate_Customer_Num = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CORPORATE_CUSTOMER_NUM,
				SqlDbType.VarChar, // data type
				"Corporate_Customer_Num", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				25 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// A 61-character VarChar; the contact, address-line and country columns all share this
			/// width.
			/// </summary>
			public static BusinessColumn Main_Contact = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_CONTACT,
				SqlDbType.VarChar, // data type
				"Main_Contact", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Main_Address_1 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_ADDRESS_1,
				SqlDbType.VarChar, // data type
				"Main_Address_1", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Main_Address_2 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_ADDRESS_2,
				SqlDbType.VarChar, // data type
				"Main_Address_2", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Main_Address_3 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_ADDRESS_3,
				SqlDbType.VarChar, // data type
				"Main_Address_3", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// City columns are 35 characters wide in the main, bill-to and ship-to sets alike.
			/// </summary>
			public static BusinessColumn Main_City = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_CITY,
				SqlDbType.VarChar, // data type
				"Main_City", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				35 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// State is 29 characters wide in all three address sets.
			/// </summary>
			public static BusinessColumn Main_State = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_STATE,
				SqlDbType.VarChar, // data type
				"Main_State", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				29 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Zip allows 11 characters in every address set, so a 10-character value such as
			/// 12345-6789 fits.
			/// </summary>
			public static BusinessColumn Main_Zip = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_ZIP,
				SqlDbType.VarChar, // data type
				"Main_Zip", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				11 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Main_Country = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_COUNTRY,
				SqlDbType.VarChar, // data type
				"Main_Country", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// First column of the bill-to block at position 12; both BillToSelected overloads
			/// write this column and the rest of the block by name.
			/// </summary>
			public static BusinessColumn Primary_Bill_To_Contact = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_CONTACT,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_Contact", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To_Address_1 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_ADDRESS_1,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_Address_1", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To_Address_2 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_ADDRESS_2,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_Address_2", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To_Address_3 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_ADDRESS_3,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_Address_3", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Bill-to city at position 16, 35 characters, filled from the source's City column by
			/// the selection methods.
			/// </summary>
			public static BusinessColumn Primary_Bill_To_City = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_CITY,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_City", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				35 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To_State = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_STATE,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_State", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				29 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To_Zip = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_ZIP,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_Zip", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				11 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To_Country = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_COUNTRY,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_Country", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// The ship-to block starts here at position 20 and mirrors the bill-to widths exactly.
			/// </summary>
			public static BusinessColumn Primary_Ship_To_Contact = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_CONTACT,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_Contact", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_Address_1 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_ADDRESS_1,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_Address_1", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_Address_2 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_ADDRESS_2,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_Address_2", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_Address_3 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_ADDRESS_3,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_Address_3", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Ship-to city at position 24; its 35-character limit matches the other city columns.
			/// </summary>
			public static BusinessColumn Primary_Ship_To_City = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_CITY,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_City", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				35 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_State = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_STATE,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_State", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				29 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_Zip = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_ZIP,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_Zip", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				11 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_Country = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_COUNTRY,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_Country", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Sales_Person_ID through Price_Level are NVarChar. SetCustomerClassDefaults
			/// overwrites Sales_Person_ID, Sales_Territory, Payment_Terms, Shipping_Method and
			/// Price_Level.
			/// </summary>
			public static BusinessColumn Sales_Person_ID = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_SALES_PERSON_ID,
				SqlDbType.NVarChar, // data type
				"Sales_Person_ID", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				15 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Territory = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_SALES_TERRITORY,
				SqlDbType.NVarChar, // data type
				"Sales_Territory", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				15 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// 21 characters, the same as Shipping_Method.
			/// </summary>
			public static BusinessColumn Payment_Terms = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PAYMENT_TERMS,
				SqlDbType.NVarChar, // data type
				"Payment_Terms", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				21 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Shipping_Method = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_SHIPPING_METHOD,
				SqlDbType.NVarChar, // data type
				"Shipping_Method", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				21 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// 11 characters; this is the last String column before the two bool flags at 33 and
			/// 34.
			/// </summary>
			public static BusinessColumn Price_Level = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRICE_LEVEL,
				SqlDbType.NVarChar, // data type
				"Price_Level", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				11 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Bit maps to bool; the length slot is 1 on every Bit column here.
			/// </summary>
			public static BusinessColumn Inactive = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_INACTIVE,
				SqlDbType.Bit, // data type
				"Inactive", // DbColumnName
				typeof(bool), // .net type
				0, // NumericPrecision
				0, // NumericScale
				1 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn On_Hold = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_ON_HOLD,
				SqlDbType.Bit, // data type
				"On_Hold", // DbColumnName
				typeof(bool), // .net type
				0, // NumericPrecision
				0, // NumericScale
				1 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Customer_Note = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CUSTOMER_NOTE,
				SqlDbType.Text, // data type
				"Customer_Note", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				16 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Copied from the class by SetCustomerClassDefaults together with the seven other
			/// defaults.
			/// </summary>
			public static BusinessColumn Currency_ID = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CURRENCY_ID,
				SqlDbType.NVarChar, // data type
				"Currency_ID", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				15 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Int with precision 10 and a length slot of 4, as on every Int column here.
			/// </summary>
			public static BusinessColumn Currency_Dec = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CURRENCY_DEC,
				SqlDbType.Int, // data type
				"Currency_Dec", // DbColumnName
				typeof(Int32), // .net type
				10, // NumericPrecision
				0, // NumericScale
				4 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Decimal with precision 19 and scale 5, which allows up to 14 digits before the point
			/// and 5 after, for example 12345678901234.12345.
			/// </summary>
			public static BusinessColumn Balance = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_BALANCE,
				SqlDbType.Decimal, // data type
				"Balance", // DbColumnName
				typeof(Decimal), // .net type
				19, // NumericPrecision
				5, // NumericScale
				9 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Same decimal shape as Balance.
			/// </summary>
			public static BusinessColumn Unapplied_Amount = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_UNAPPLIED_AMOUNT,
				SqlDbType.Decimal, // data type
				"Unapplied_Amount", // DbColumnName
				typeof(Decimal), // .net type
				19, // NumericPrecision
				5, // NumericScale
				9 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// The third decimal column at positions 38 to 40; Clear zeroes all three.
			/// </summary>
			public static BusinessColumn Customer_Credit_Limit = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CUSTOMER_CREDIT_LIMIT,
				SqlDbType.Decimal, // data type
				"Customer_Credit_Limit", // DbColumnName
				typeof(Decimal), // .net type
				19, // NumericPrecision
				5, // NumericScale
				9 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// A 25-character NVarChar, the same as Tax_Exempt_2.
			/// </summary>
			public static BusinessColumn Tax_Exempt_1 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_TAX_EXEMPT_1,
				SqlDbType.NVarChar, // data type
				"Tax_Exempt_1", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				25 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Tax_Exempt_2 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_TAX_EXEMPT_2,
				SqlDbType.NVarChar, // data type
				"Tax_Exempt_2", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				25 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Copied from the customer class by SetCustomerClassDefaults.
			/// </summary>
			public static BusinessColumn Tax_Schedule = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_TAX_SCHEDULE,
				SqlDbType.NVarChar, // data type
				"Tax_Schedule", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				15 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Bit column at position 44 with a default of false.
			/// </summary>
			public static BusinessColumn Ship_Complete = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_SHIP_COMPLETE,
				SqlDbType.Bit, // data type
				"Ship_Complete", // DbColumnName
				typeof(bool), // .net type
				0, // NumericPrecision
				0, // NumericScale
				1 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// A 21-character field at position 45. Despite its name, it is part of the fixed
			/// layout and not one of the UserColumns appended after 71.
			/// </summary>
			public static BusinessColumn USERDEF1 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_USERDEF1,
				SqlDbType.NVarChar, // data type
				"USERDEF1", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				21 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn USERDEF2 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_USERDEF2,
				SqlDbType.NVarChar, // data type
				"USERDEF2", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				21 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Decimal(19,5) at position 47, placed between the USERDEF fields and the address
			/// codes.
			/// </summary>
			public static BusinessColumn Trade_Discount = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_TRADE_DISCOUNT,
				SqlDbType.Decimal, // data type
				"Trade_Discount", // DbColumnName
				typeof(Decimal), // .net type
				19, // NumericPrecision
				5, // NumericScale
				9 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Address codes are 50-character NVarChar columns; this one is at position 48.
			/// </summary>
			public static BusinessColumn Main_Addr_Code = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_MAIN_ADDR_CODE,
				SqlDbType.NVarChar, // data type
				"Main_Addr_Code", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				50 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Position 49; both BillToSelected overloads fill it from the source's address code.
			/// </summary>
			public static BusinessColumn Primary_Bill_To_Addr_Code = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_ADDR_CODE,
				SqlDbType.NVarChar, // data type
				"Primary_Bill_To_Addr_Code", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				50 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Position 50, filled by the ShipToSelected overloads.
			/// </summary>
			public static BusinessColumn Primary_Ship_To_Addr_Code = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_ADDR_CODE,
				SqlDbType.NVarChar, // data type
				"Primary_Ship_To_Addr_Code", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				50 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To_Address_4 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_ADDRESS_4,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_Address_4", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Bill_To_Address_5 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_ADDRESS_5,
				SqlDbType.VarChar, // data type
				"Primary_Bill_To_Address_5", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_Address_4 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_ADDRESS_4,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_Address_4", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_Address_5 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_ADDRESS_5,
				SqlDbType.VarChar, // data type
				"Primary_Ship_To_Address_5", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				61 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Position 55; like its ship-to partner at 56, it is never set by the selection
			/// methods.
			/// </summary>
			public static BusinessColumn Primary_Bill_To_Is_Custom = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_BILL_TO_IS_CUSTOM,
				SqlDbType.Bit, // data type
				"Primary_Bill_To_Is_Custom", // DbColumnName
				typeof(bool), // .net type
				0, // NumericPrecision
				0, // NumericScale
				1 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Ship_To_Is_Custom = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_PRIMARY_SHIP_TO_IS_CUSTOM,
				SqlDbType.Bit, // data type
				"Primary_Ship_To_Is_Custom", // DbColumnName
				typeof(bool), // .net type
				0, // NumericPrecision
				0, // NumericScale
				1 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// A 50-character NVarChar, separate from the 15-character Sales_Person_ID.
			/// </summary>
			public static BusinessColumn Sales_Person = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_SALES_PERSON,
				SqlDbType.NVarChar, // data type
				"Sales_Person", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				50 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// DateTime with a length slot of 8; new rows hold the parsed 1900/1/1 date instead of
			/// null.
			/// </summary>
			public static BusinessColumn Changed_On = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CHANGED_ON,
				SqlDbType.DateTime, // data type
				"Changed_On", // DbColumnName
				typeof(DateTime), // .net type
				0, // NumericPrecision
				0, // NumericScale
				8 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CREATED_ON,
				SqlDbType.DateTime, // data type
				"Created_On", // DbColumnName
				typeof(DateTime), // .net type
				0, // NumericPrecision
				0, // NumericScale
				8 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Stored as Int in the database but typed as the Customer_Save_Actions enum in the row
			/// and accessors; the default is Save_Note.
			/// </summary>
			public static BusinessColumn Customer_Save_Action = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_CUSTOMER_SAVE_ACTION,
				SqlDbType.Int, // data type
				"Customer_Save_Action", // DbColumnName
				typeof(Customer_Save_Actions), // .net type
				10, // NumericPrecision
				0, // NumericScale
				4 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Int link fields sit at positions 61 to 64 and are all zero on a new or cleared row.
			/// </summary>
			public static BusinessColumn Bill_To_Contact_Link = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_BILL_TO_CONTACT_LINK,
				SqlDbType.Int, // data type
				"Bill_To_Contact_Link", // DbColumnName
				typeof(Int32), // .net type
				10, // NumericPrecision
				0, // NumericScale
				4 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Ship_To_Contact_Link = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_SHIP_TO_CONTACT_LINK,
				SqlDbType.Int, // data type
				"Ship_To_Contact_Link", // DbColumnName
				typeof(Int32), // .net type
				10, // NumericPrecision
				0, // NumericScale
				4 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Bill_To_Addr_Link = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_BILL_TO_ADDR_LINK,
				SqlDbType.Int, // data type
				"Bill_To_Addr_Link", // DbColumnName
				typeof(Int32), // .net type
				10, // NumericPrecision
				0, // NumericScale
				4 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn Ship_To_Addr_Link = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_SHIP_TO_ADDR_LINK,
				SqlDbType.Int, // data type
				"Ship_To_Addr_Link", // DbColumnName
				typeof(Int32), // .net type
				10, // NumericPrecision
				0, // NumericScale
				4 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Position 65; from position 51 onward, this is the only column with no accessor in
			/// TableNullableVals.
			/// </summary>
			public static BusinessColumn Synced = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_SYNCED,
				SqlDbType.Bit, // data type
				"Synced", // DbColumnName
				typeof(bool), // .net type
				0, // NumericPrecision
				0, // NumericScale
				1 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// DateTime at position 66, defaulting to the 1900/1/1 value like the other dates.
			/// </summary>
			public static BusinessColumn DEX_ROW_TS = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_DEX_ROW_TS,
				SqlDbType.DateTime, // data type
				"DEX_ROW_TS", // DbColumnName
				typeof(DateTime), // .net type
				0, // NumericPrecision
				0, // NumericScale
				8 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Bit at position 67, false on a new row.
			/// </summary>
			public static BusinessColumn New_Offline = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_NEW_OFFLINE,
				SqlDbType.Bit, // data type
				"New_Offline", // DbColumnName
				typeof(bool), // .net type
				0, // NumericPrecision
				0, // NumericScale
				1 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Char rather than VarChar, 21 characters; the UDF texts occupy positions 68 and 69.
			/// </summary>
			public static BusinessColumn UDF_Text_1 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_UDF_TEXT_1,
				SqlDbType.Char, // data type
				"UDF_Text_1", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				21 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			public static BusinessColumn UDF_Text_2 = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_UDF_TEXT_2,
				SqlDbType.Char, // data type
				"UDF_Text_2", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				21 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// DateTime at position 70.
			/// </summary>
			public static BusinessColumn Last_Sync_Attempt_Time = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_LAST_SYNC_ATTEMPT_TIME,
				SqlDbType.DateTime, // data type
				"Last_Sync_Attempt_Time", // DbColumnName
				typeof(DateTime), // .net type
				0, // NumericPrecision
				0, // NumericScale
				8 // CharacterMaxLength
				, false, false, false, false, false, null, true);
			/// <summary>
			/// Last fixed column, a Char of 15 at position 71; anything after it in a row is a user
			/// column.
			/// </summary>
			public static BusinessColumn Statement_To_Addr_Code = new BusinessColumn(
				Customer.TableName,
				ResourceStrings.TBL_CUSTOMER,
				ResourceStrings.COL_STATEMENT_TO_ADDR_CODE,
				SqlDbType.Char, // data type
				"Statement_To_Addr_Code", // DbColumnName
				typeof(String), // .net type
				0, // NumericPrecision
				0, // NumericScale
				15 // CharacterMaxLength
				, false, false, false, false, false, null, true);
		}

		/// <summary>
		/// Typed accessor over the row. Each property uses a fixed position, so its index must
		/// equal its column's position in CreateNewTable. Getters pass the column's default as the
		/// second GetValue argument and cast the returned object; for value types this cast is an
		/// unboxing, which throws InvalidCastException unless the stored object is exactly that
		/// type.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Binds to one customer; every read and write goes through that customer's GetValue
			/// and SetValue.
			/// </summary>
			public TableVals(Customer t) : base(t) {}
			/// <summary>
			/// Position 0, the key; ToString builds its where clause from this value.
			/// </summary>
			public String Customer_Num {
				get {return (String)_t.GetValue(0, String.Empty, false); }
				set { _t.SetValue(0, value);}
			}
			public String Customer_Name {
				get {return (String)_t.GetValue(1, String.Empty, false); }
				set { _t.SetValue(1, value);}
			}
			/// <summary>
			/// Position 2, one of the eight written by SetCustomerClassDefaults; the others are 28
			/// to 32, 36 and 43.
			/// </summary>
			public String Customer_Class {
				get {return (String)_t.GetValue(2, String.Empty, false); }
				set { _t.SetValue(2, value);}
			}
			public String Corporate_Customer_Num {
				get {return (String)_t.GetValue(3, String.Empty, false); }
				set { _t.SetValue(3, value);}
			}
			public String Main_Contact {
				get {return (String)_t.GetValue(4, String.Empty, false); }
				set { _t.SetValue(4, value);}
			}
			public String Main_Address_1 {
				get {return (String)_t.GetValue(5, String.Empty, false); }
				set { _t.SetValue(5, value);}
			}
			public String Main_Address_2 {
				get {return (String)_t.GetValue(6, String.Empty, false); }
				set { _t.SetValue(6, value);}
			}
			public String Main_Address_3 {
				get {return (String)_t.GetValue(7, String.Empty, false); }
				set { _t.SetValue(7, value);}
			}
			public String Main_City {
				get {return (String)_t.GetValue(8, String.Empty, false); }
				set { _t.SetValue(8, value);}
			}
			public String Main_State {
				get {return (String)_t.GetValue(9, String.Empty, false); }
				set { _t.SetValue(9, value);}
			}
			public String Main_Zip {
				get {return (String)_t.GetValue(10, String.Empty, false); }
				set { _t.SetValue(10, value);}
			}
			public String Main_Country {
				get {return (String)_t.GetValue(11, String.Empty, false); }
				set { _t.SetValue(11, value);}
			}
			/// <summary>
			/// Positions 12 to 19 form the bill-to block that BillToSelected fills by column name.
			/// </summary>
			public String Primary_Bill_To_Contact {
				get {return (String)_t.GetValue(12, String.Empty, false); }
				set { _t.SetValue(12, value);}
			}
			public String Primary_Bill_To_Address_1 {
				get {return (String)_t.GetValue(13, String.Empty, false); }
				set { _t.SetValue(13, value);}
			}
			public String Primary_Bill_To_Address_2 {
				get {return (String)_t.GetValue(14, String.Empty, false); }
				set { _t.SetValue(14, value);}
			}
			public String Primary_Bill_To_Address_3 {
				get {return (String)_t.GetValue(15, String.Empty, false); }
				set { _t.SetValue(15, value);}
			}
			public String Primary_Bill_To_City {
				get {return (String)_t.GetValue(16, String.Empty, false); }
				set { _t.SetValue(16, value);}
			}
			public String Primary_Bill_To_State {
				get {return (String)_t.GetValue(17, String.Empty, false); }
				set { _t.SetValue(17, value);}
			}
			public String Primary_Bill_To_Zip {
				get {return (String)_t.GetValue(18, String.Empty, false); }
				set { _t.SetValue(18, value);}
			}
			public String Primary_Bill_To_Country {
				get {return (String)_t.GetValue(19, String.Empty, false); }
				set { _t.SetValue(19, value);}
			}
			/// <summary>
			/// Positions 20 to 27 form the ship-to block.
			/// </summary>
			public String Primary_Ship_To_Contact {
				get {return (String)_t.GetValue(20, String.Empty, false); }
				set { _t.SetValue(20, value);}
			}
			public String Primary_Ship_To_Address_1 {
				get {return (String)_t.GetValue(21, String.Empty, false); }
				set { _t.SetValue(21, value);}
			}
			public String Primary_Ship_To_Address_2 {
				get {return (String)_t.GetValue(22, String.Empty, false); }
				set { _t.SetValue(22, value);}
			}
			public String Primary_Ship_To_Address_3 {
				get {return (String)_t.GetValue(23, String.Empty, false); }
				set { _t.SetValue(23, value);}
			}
			public String Primary_Ship_To_City {
				get {return (String)_t.GetValue(24, String.Empty, false); }
				set { _t.SetValue(24, value);}
			}
			public String Primary_Ship_To_State {
				get {return (String)_t.GetValue(25, String.Empty, false); }
				set { _t.SetValue(25, value);}
			}
			public String Primary_Ship_To_Zip {
				get {return (String)_t.GetValue(26, String.Empty, false); }
				set { _t.SetValue(26, value);}
			}
			public String Primary_Ship_To_Country {
				get {return (String)_t.GetValue(27, String.Empty, false); }
				set { _t.SetValue(27, value);}
			}
			public String Sales_Person_ID {
				get {return (String)_t.GetValue(28, String.Empty, false); }
				set { _t.SetValue(28, value);}
			}
			public String Sales_Territory {
				get {return (String)_t.GetValue(29, String.Empty, false); }
				set { _t.SetValue(29, value);}
			}
			public String Payment_Terms {
				get {return (String)_t.GetValue(30, String.Empty, false); }
				set { _t.SetValue(30, value);}
			}
			public String Shipping_Method {
				get {return (String)_t.GetValue(31, String.Empty, false); }
				set { _t.SetValue(31, value);}
			}
			public String Price_Level {
				get {return (String)_t.GetValue(32, String.Empty, false); }
				set { _t.SetValue(32, value);}
			}
			/// <summary>
			/// Bool properties pass false as the default and cast the result to bool.
			/// </summary>
			public bool Inactive {
				get {return (bool)_t.GetValue(33, false, false); }
				set { _t.SetValue(33, value);}
			}
			public bool On_Hold {
				get {return (bool)_t.GetValue(34, false, false); }
				set { _t.SetValue(34, value);}
			}
			public String Customer_Note {
				get {return (String)_t.GetValue(35, String.Empty, false); }
				set { _t.SetValue(35, value);}
			}
			public String Currency_ID {
				get {return (String)_t.GetValue(36, String.Empty, false); }
				set { _t.SetValue(36, value);}
			}
			/// <summary>
			/// Cast with (int), so the stored object must be a boxed Int32.
			/// </summary>
			public int Currency_Dec {
				get {return (int)_t.GetValue(37, 0, false); }
				set { _t.SetValue(37, value);}
			}
			/// <summary>
			/// Decimal getters pass 0m as the default.
			/// </summary>
			public Decimal Balance {
				get {return (Decimal)_t.GetValue(38, 0m, false); }
				set { _t.SetValue(38, value);}
			}
			public Decimal Unapplied_Amount {
				get {return (Decimal)_t.GetValue(39, 0m, false); }
				set { _t.SetValue(39, value);}
			}
			public Decimal Customer_Credit_Limit {
				get {return (Decimal)_t.GetValue(40, 0m, false); }
				set { _t.SetValue(40, value);}
			}
			public String Tax_Exempt_1 {
				get {return (String)_t.GetValue(41, String.Empty, false); }
				set { _t.SetValue(41, value);}
			}
			public String Tax_Exempt_2 {
				get {return (String)_t.GetValue(42, String.Empty, false); }
				set { _t.SetValue(42, value);}
			}
			public String Tax_Schedule {
				get {return (String)_t.GetValue(43, String.Empty, false); }
				set { _t.SetValue(43, value);}
			}
			public bool Ship_Complete {
				get {return (bool)_t.GetValue(44, false, false); }
				set { _t.SetValue(44, value);}
			}
			public String USERDEF1 {
				get {return (String)_t.GetValue(45, String.Empty, false); }
				set { _t.SetValue(45, value);}
			}
			public String USERDEF2 {
				get {return (String)_t.GetValue(46, String.Empty, false); }
				set { _t.SetValue(46, value);}
			}
			public Decimal Trade_Discount {
				get {return (Decimal)_t.GetValue(47, 0m, false); }
				set { _t.SetValue(47, value);}
			}
			public String Main_Addr_Code {
				get {return (String)_t.GetValue(48, String.Empty, false); }
				set { _t.SetValue(48, value);}
			}
			/// <summary>
			/// Position 49; the selection methods write it by name, and this property reads the
			/// same slot.
			/// </summary>
			public String Primary_Bill_To_Addr_Code {
				get {return (String)_t.GetValue(49, String.Empty, false); }
				set { _t.SetValue(49, value);}
			}
			public String Primary_Ship_To_Addr_Code {
				get {return (String)_t.GetValue(50, String.Empty, false); }
				set { _t.SetValue(50, value);}
			}
			public String Primary_Bill_To_Address_4 {
				get {return (String)_t.GetValue(51, String.Empty, false); }
				set { _t.SetValue(51, value);}
			}
			public String Primary_Bill_To_Address_5 {
				get {return (String)_t.GetValue(52, String.Empty, false); }
				set { _t.SetValue(52, value);}
			}
			public String Primary_Ship_To_Address_4 {
				get {return (String)_t.GetValue(53, String.Empty, false); }
				set { _t.SetValue(53, value);}
			}
			public String Primary_Ship_To_Address_5 {
				get {return (String)_t.GetValue(54, String.Empty, false); }
				set { _t.SetValue(54, value);}
			}
			public bool Primary_Bill_To_Is_Custom {
				get {return (bool)_t.GetValue(55, false, false); }
				set { _t.SetValue(55, value);}
			}
			public bool Primary_Ship_To_Is_Custom {
				get {return (bool)_t.GetValue(56, false, false); }
				set { _t.SetValue(56, value);}
			}
			public String Sales_Person {
				get {return (String)_t.GetValue(57, String.Empty, false); }
				set { _t.SetValue(57, value);}
			}
			/// <summary>
			/// Date getters parse "1900/1/1" on every read to build the default they pass.
			/// </summary>
			public DateTime Changed_On {
				get {return (DateTime)_t.GetValue(58, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(58, value);}
			}
			public DateTime Created_On {
				get {return (DateTime)_t.GetValue(59, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(59, value);}
			}
			/// <summary>
			/// Enum property; the cast needs the stored object to be a Customer_Save_Actions value.
			/// </summary>
			public Customer_Save_Actions Customer_Save_Action {
				get {return (Customer_Save_Actions)_t.GetValue(60, Customer_Save_Actions.Save_Note, false); }
				set { _t.SetValue(60, value);}
			}
			public int Bill_To_Contact_Link {
				get {return (int)_t.GetValue(61, 0, false); }
				set { _t.SetValue(61, value);}
			}
			public int Ship_To_Contact_Link {
				get {return (int)_t.GetValue(62, 0, false); }
				set { _t.SetValue(62, value);}
			}
			public int Bill_To_Addr_Link {
				get {return (int)_t.GetValue(63, 0, false); }
				set { _t.SetValue(63, value);}
			}
			public int Ship_To_Addr_Link {
				get {return (int)_t.GetValue(64, 0, false); }
				set { _t.SetValue(64, value);}
			}
			/// <summary>
			/// Synced at 65 has a typed accessor here but none in TableNullableVals.
			/// </summary>
			public bool Synced {
				get {return (bool)_t.GetValue(65, false, false); }
				set { _t.SetValue(65, value);}
			}
			public DateTime DEX_ROW_TS {
				get {return (DateTime)_t.GetValue(66, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(66, value);}
			}
			public bool New_Offline {
				get {return (bool)_t.GetValue(67, false, false); }
				set { _t.SetValue(67, value);}
			}
			public String UDF_Text_1 {
				get {return (String)_t.GetValue(68, String.Empty, false); }
				set { _t.SetValue(68, value);}
			}
			public String UDF_Text_2 {
				get {return (String)_t.GetValue(69, String.Empty, false); }
				set { _t.SetValue(69, value);}
			}
			public DateTime Last_Sync_Attempt_Time {
				get {return (DateTime)_t.GetValue(70, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(70, value);}
			}
			/// <summary>
			/// The last fixed position; user columns from 72 onward have no typed accessor here.
			/// </summary>
			public String Statement_To_Addr_Code {
				get {return (String)_t.GetValue(71, String.Empty, false); }
				set { _t.SetValue(71, value);}
			}
		}
		/// <summary>
		/// Untyped accessors for positions 51 to 71, except 65. Getters return the raw row object
		/// with no default and no cast, so whatever is stored, including null, comes back as is,
		/// while setters still go through SetValue.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// Takes the same customer as TableVals. NewTableVals creates only TableVals, so this
			/// type has to be constructed directly.
			/// </summary>
			public TableNullableVals(Customer t) : base(t) {}

			/// <summary>
			/// Reads position 51 straight from DataRow; unlike TableVals, no default is passed.
			/// </summary>
			public object Primary_Bill_To_Address_4 {
				get {return _t.DataRow[51]; }
				set { _t.SetValue(51, value);}
			}
			public object Primary_Bill_To_Address_5 {
				get {return _t.DataRow[52]; }
				set { _t.SetValue(52, value);}
			}
			public object Primary_Ship_To_Address_4 {
				get {return _t.DataRow[53]; }
				set { _t.SetValue(53, value);}
			}
			public object Primary_Ship_To_Address_5 {
				get {return _t.DataRow[54]; }
				set { _t.SetValue(54, value);}
			}
			/// <summary>
			/// Returned as object, so a caller can check for a missing value before casting to
			/// bool.
			/// </summary>
			public object Primary_Bill_To_Is_Custom {
				get {return _t.DataRow[55]; }
				set { _t.SetValue(55, value);}
			}
			public object Primary_Ship_To_Is_Custom {
				get {return _t.DataRow[56]; }
				set { _t.SetValue(56, value);}
			}
			public object Sales_Person {
				get {return _t.DataRow[57]; }
				set { _t.SetValue(57, value);}
			}
			/// <summary>
			/// Dates come back as object, without the 1900/1/1 default that TableVals passes.
			/// </summary>
			public object Changed_On {
				get {return _t.DataRow[58]; }
				set { _t.SetValue(58, value);}
			}
			public object Created_On {
				get {return _t.DataRow[59]; }
				set { _t.SetValue(59, value);}
			}
			/// <summary>
			/// Returns the stored object for position 60, normally the boxed enum value, with no
			/// cast applied.
			/// </summary>
			public object Customer_Save_Action {
				get {return _t.DataRow[60]; }
				set { _t.SetValue(60, value);}
			}
			public object Bill_To_Contact_Link {
				get {return _t.DataRow[61]; }
				set { _t.SetValue(61, value);}
			}
			public object Ship_To_Contact_Link {
				get {return _t.DataRow[62]; }
				set { _t.SetValue(62, value);}
			}
			public object Bill_To_Addr_Link {
				get {return _t.DataRow[63]; }
				set { _t.SetValue(63, value);}
			}
			public object Ship_To_Addr_Link {
				get {return _t.DataRow[64]; }
				set { _t.SetValue(64, value);}
			}
			/// <summary>
			/// Position 66; Synced at 65 is skipped in this class.
			/// </summary>
			public object DEX_ROW_TS {
				get {return _t.DataRow[66]; }
				set { _t.SetValue(66, value);}
			}
			public object New_Offline {
				get {return _t.DataRow[67]; }
				set { _t.SetValue(67, value);}
			}
			public object UDF_Text_1 {
				get {return _t.DataRow[68]; }
				set { _t.SetValue(68, value);}
			}
			public object UDF_Text_2 {
				get {return _t.DataRow[69]; }
				set { _t.SetValue(69, value);}
			}
			public object Last_Sync_Attempt_Time {
				get {return _t.DataRow[70]; }
				set { _t.SetValue(70, value);}
			}
			/// <summary>
			/// Position 71, the last fixed column; user columns from 72 onward have no accessor
			/// here either.
			/// </summary>
			public object Statement_To_Addr_Code {
				get {return _t.DataRow[71]; }
				set { _t.SetValue(71, value);}
			}
		}
	}
}
