/*
 * Maps one row of the company setup table onto a business object whose values live in a single row
 * of an XDataTable. A static constructor sets up the shared SQLite connector and rebuilds it, and
 * drops the cached user columns, whenever the global connection changes. CreateNewTable lays out
 * 32 fixed columns and then appends user-defined columns. Clear, TableVals and TableNullableVals
 * all reach the fixed columns by position, so the column order is a contract between them. Loads
 * build a SqlWhere, usually on Row_ID, and hand it to the shared DataConnector, and Save passes
 * that same connector to the base class.
 */
using System;
using System.Collections.Generic;

using System.Data;
using MiveNia.Data.Ares.Data;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Each instance wraps one row held in the inherited _dataRow, inside the table in _tempTable.
	/// Every constructor sets both fields before any value access, because Clear and the Vals
	/// accessors read and write through _dataRow by column index.
	/// </summary>
	[Serializable()]
	public class CompanySetup : BusinessObj
	{
		
		
		/// <summary>
		/// Lazily filled cache of user-defined columns, shared by all instances. Null means
		/// GetUserColumns runs again on the next UserColumns read; the connection-change handler
		/// resets it to null.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// One connector shared by every CompanySetup. It is swapped for a new instance on each
		/// global connection change, so a reference captured before the change keeps pointing at
		/// the old connector.
		/// </summary>
		static DataConnector _dataConnector = null;
		/// <summary>
		/// Typed view over this object's row. Each constructor assigns it only after _dataRow is in
		/// place, because TableVals reads values through the owning object.
		/// </summary>
		public TableVals _vals;

		/// <summary>
		/// Runs once per type, before first use. The lambda stays subscribed to the static
		/// GlobalConnectionChanged event for the life of the process.
		/// </summary>
		static CompanySetup()
		{
			_dataConnector = new CompanySetup_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += new EventHandler((sender, e) =>
			{
				// Clearing the cache makes the next CreateNewTable call pick up the user columns
				// of the new connection. Tables and rows built before the change keep the columns
				// they were built with.
				_userColumns = null;
				_dataConnector = new CompanySetup_SqlLiteConnector();
			});
		}

		/// <summary>
		/// The steps must run in this order: build the table, create and attach the row, then call
		/// Clear, which writes to every column index of that row. After that _vals is created over
		/// the finished row and OnNew runs last, once the row holds its defaults.
		/// </summary>
		public CompanySetup() : base(TableName)
		{
			XDataTable tempTbl = _tempTable = CreateNewTable();
			_dataRow = tempTbl.NewRow();
			tempTbl.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// PreserveAttribute keeps the Android linker from stripping this constructor when it is
		/// reached only indirectly. It adopts an existing row without calling Clear or OnNew, so
		/// the loaded values stay as they are. It also points the row's BusinessObj back at this
		/// object. If dr.Table is not an XDataTable, the as-cast leaves _tempTable null.
		/// </summary>
		[PreserveAttribute]
		public CompanySetup(XDataRow dr) : base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// this() runs first and yields a cleared new row, which the load then fills. For example,
		/// new CompanySetup(5) loads with the filter Row_ID = 5. Passing null leaves the SqlWhere
		/// empty, so the connector loads with no filter.
		/// </summary>
		public CompanySetup(int? Int32_Row_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Row_ID != null)
			{
				w = w.And(Cols.Row_ID, "=", Int32_Row_ID);
			}
			DataConnector.Load<CompanySetup>(this, w, null);
		}

		/// <summary>
		/// Static collection of user columns.  Key = Column Name
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			// Built on first read, then served from the static cache until a setter or a
			// connection change nulls it.
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(CompanySetup));
				}
				return _userColumns;
			}
			// Assigning null forces a rebuild through GetUserColumns on the next read.
			set { _userColumns = value; }
		}

		/// <summary>
		/// Static reference to the data connector for this business object.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			// Replacing the connector affects every instance and every later Load and Save,
			// because all of them read this static property.
			set { _dataConnector = value; }
		}
		
		/// <summary>
		/// Static reference to the name of the underlying database table.
		/// </summary>
		public static string TableName
		{
			// The same name is passed to the base constructor and given to every table that
			// CreateNewTable builds.
			get { return "CompanySetup"; }
		}

		/// <summary>
		/// Get a strongly typed class for all column values.
		/// </summary>
		public TableVals Vals
		{
			get { return _vals; }
		}

		public override BusinessObjVals BindingVals
		{
			// Returns the same TableVals instance as Vals, so bindings and direct Vals access see
			// the same row.
			get	{ return _vals;	}
		}

		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			// Covers only the 32 fixed columns. User columns are not in this dictionary.
			get	{ return Cols.AllColumns;}
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get	{ return Cols.KeyColumns; }
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Column positions here are what Clear, TableVals and TableNullableVals rely on: Row_ID is
		/// 0 and Currency_Dec is 31. Inserting or reordering a fixed column shifts every later
		/// index and breaks all three. The user columns follow at index 32 and up, in whatever
		/// order UserColumns.Values enumerates them.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable dt = new XDataTable(TableName);
			dt.Columns.Add("Row_ID", typeof(int)).DefaultValue = 0;
			dt.Columns.Add("Currency", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Next_Customer_Num", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Primary_Customer_Addr_Code", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Default_Warehouse", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Default_Item_Class", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Default_Non_Inventory_Uofm", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Force_Upper_Case_Item_Numbers", typeof(bool)).DefaultValue = false;
			dt.Columns.Add("Next_Vendor_Num", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Primary_Vendor_Addr_Code", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Next_PO_Num", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Next_Receipt_Num", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Company_Name", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Contact_Person", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Street_Address", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("City", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("State", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Zip", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Country", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Phones", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Fax", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Email", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Web_Site", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("QuickBooks_File", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Last_Integration", typeof(string)).DefaultValue = string.Empty;
			// This fallback date matches the one used by Clear and by the Integrated_On and
			// Integration_Updated getters, so a cleared row and an empty read agree.
			dt.Columns.Add("Integrated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Integrated_By", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Integration_Status", typeof(int)).DefaultValue = 0;
			dt.Columns.Add("Integration_Updated", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Integration_User", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Company_Image", typeof(byte[])).DefaultValue = new byte[0];
			dt.Columns.Add("Currency_Dec", typeof(short)).DefaultValue = 0;
			
			// The foreach casts each value to UserColumn, so any other BusinessColumn subtype in
			// the dictionary throws InvalidCastException here. When there are no user columns, the
			// table has exactly 32 columns.
			foreach (UserColumn c in UserColumns.Values)
			{
				dt.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			
			return dt;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Resets each fixed column by index to the same default that CreateNewTable gives it.
		/// Every index must stay in step with the column order there. For example, index 7 is
		/// Force_Upper_Case_Item_Numbers and gets false.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = string.Empty;
			_dataRow[7] = false;
			_dataRow[8] = string.Empty;
			_dataRow[9] = string.Empty;
			_dataRow[10] = string.Empty;
			_dataRow[11] = string.Empty;
			_dataRow[12] = string.Empty;
			_dataRow[13] = string.Empty;
			_dataRow[14] = string.Empty;
			_dataRow[15] = string.Empty;
			_dataRow[16] = string.Empty;
			_dataRow[17] = string.Empty;
			_dataRow[18] = string.Empty;
			_dataRow[19] = string.Empty;
			_dataRow[20] = string.Empty;
			_dataRow[21] = string.Empty;
			_dataRow[22] = string.Empty;
			_dataRow[23] = string.Empty;
			_dataRow[24] = string.Empty;
			_dataRow[25] = DateTime.Parse("1900/1/1");
			_dataRow[26] = string.Empty;
			_dataRow[27] = 0;
			_dataRow[28] = DateTime.Parse("1900/1/1");
			_dataRow[29] = string.Empty;
			_dataRow[30] = new byte[0];
			_dataRow[31] = 0;
			
			
			
			// The loop starts at 32, right after the last fixed column, so that only user columns
			// take their declared DefaultValue. With no user columns the loop body never runs.
			for (int i = 32; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			
			// The base class runs after the row values are reset.
			base.Clear();
		}
		
		/// <summary>
		/// Produces the row state and the key filter joined by a comma, for example the row state
		/// followed by ",Row_ID = 7" style text. The exact second part depends on how SqlWhere
		/// formats itself.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Row_ID, "=", Vals.Row_ID);
			return string.Format("{0},{1}", RowState, w);
		}

		public override void Save()
		{
			// Uses the current static connector, so a save after a connection change goes to the
			// new connection.
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads with an empty filter. Which row ends up in this object is left to the connector.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<CompanySetup>(this, w, null);
		}

		public override bool Load(SqlWhere w)
		{
			// The caller's filter goes to the connector unchanged.
			return DataConnector.Load<CompanySetup>(this, w, null);
		}

		/// <summary>
		/// Same filter logic as the Row_ID constructor, but reuses this instance and returns the
		/// connector's result. Passing null means the load runs with no filter.
		/// </summary>
		public bool Load(int? Int32_Row_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Row_ID != null)
			{
				w = w.And(Cols.Row_ID, "=", Int32_Row_ID);
			}
			return DataConnector.Load<CompanySetup>(this, w, null);
		}

		/// <summary>
		/// Static metadata for each fixed column. Each field's column name matches the name used in
		/// CreateNewTable and the ResourceStrings captions for the table and column. The fields are
		/// built once, when the type first initialises.
		/// </summary>
		public class Cols
		{
			//Table Columns
			public static BusinessColumn Row_ID = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_ROW_ID, SqlDbType.Int, "Row_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Currency = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_CURRENCY, SqlDbType.NVarChar, "Currency", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Next_Customer_Num = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_NEXT_CUSTOMER_NUM, SqlDbType.NVarChar, "Next_Customer_Num", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Customer_Addr_Code = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_PRIMARY_CUSTOMER_ADDR_CODE, SqlDbType.NVarChar, "Primary_Customer_Addr_Code", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Default_Warehouse = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_DEFAULT_WAREHOUSE, SqlDbType.NVarChar, "Default_Warehouse", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Default_Item_Class = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_DEFAULT_ITEM_CLASS, SqlDbType.NVarChar, "Default_Item_Class", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Default_Non_Inventory_Uofm = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_DEFAULT_NON_INVENTORY_UOFM, SqlDbType.NVarChar, "Default_Non_Inventory_Uofm", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Force_Upper_Case_Item_Numbers = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_FORCE_UPPER_CASE_ITEM_NUMBERS, SqlDbType.Bit, "Force_Upper_Case_Item_Numbers", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Next_Vendor_Num = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_NEXT_VENDOR_NUM, SqlDbType.NVarChar, "Next_Vendor_Num", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Primary_Vendor_Addr_Code = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_PRIMARY_VENDOR_ADDR_CODE, SqlDbType.NVarChar, "Primary_Vendor_Addr_Code", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Next_PO_Num = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_NEXT_PO_NUM, SqlDbType.NVarChar, "Next_PO_Num", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Next_Receipt_Num = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_NEXT_RECEIPT_NUM, SqlDbType.NVarChar, "Next_Receipt_Num", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Company_Name = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_COMPANY_NAME, SqlDbType.NVarChar, "Company_Name", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Contact_Person = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_CONTACT_PERSON, SqlDbType.NVarChar, "Contact_Person", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Street_Address = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_STREET_ADDRESS, SqlDbType.NVarChar, "Street_Address", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);
			public static BusinessColumn City = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_CITY, SqlDbType.NVarChar, "City", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn State = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_STATE, SqlDbType.NVarChar, "State", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Zip = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_ZIP, SqlDbType.NVarChar, "Zip", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Country = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_COUNTRY, SqlDbType.NVarChar, "Country", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Phones = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_PHONES, SqlDbType.NVarChar, "Phones", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);
			public static BusinessColumn Fax = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_FAX, SqlDbType.NVarChar, "Fax", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Email = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_EMAIL, SqlDbType.NVarChar, "Email", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);
			public static BusinessColumn Web_Site = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_WEB_SITE, SqlDbType.NVarChar, "Web_Site", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn QuickBooks_File = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_QUICKBOOKS_FILE, SqlDbType.NVarChar, "QuickBooks_File", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Last_Integration = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_LAST_INTEGRATION, SqlDbType.NVarChar, "Last_Integration", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Integrated_On = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_INTEGRATED_ON, SqlDbType.DateTime, "Integrated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Integrated_By = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_INTEGRATED_BY, SqlDbType.NVarChar, "Integrated_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Integration_Status = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_INTEGRATION_STATUS, SqlDbType.Int, "Integration_Status", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Integration_Updated = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_INTEGRATION_UPDATED, SqlDbType.DateTime, "Integration_Updated", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Integration_User = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_INTEGRATION_USER, SqlDbType.NVarChar, "Integration_User", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Company_Image = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_COMPANY_IMAGE, SqlDbType.VarBinary, "Company_Image", typeof(byte[]), 0, 0, -1, false, false, false, false, false, null, true);
			public static BusinessColumn Currency_Dec = new BusinessColumn("CompanySetup", ResourceStrings.TBL_COMPANYSETUP, ResourceStrings.COL_CURRENCY_DEC, SqlDbType.SmallInt, "Currency_Dec", typeof(short), 5, 0, 2, false, false, false, false, false, null, true);
			//Collection of all columns
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				// A new dictionary is built on every read, so callers can change it without
				// affecting others. Add throws ArgumentException if two columns ever share a Name.
				get
				{
					Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
					dict.Add(Row_ID.Name,Row_ID);
					dict.Add(Currency.Name,Currency);
					dict.Add(Next_Customer_Num.Name,Next_Customer_Num);
					dict.Add(Primary_Customer_Addr_Code.Name,Primary_Customer_Addr_Code);
					dict.Add(Default_Warehouse.Name,Default_Warehouse);
					dict.Add(Default_Item_Class.Name,Default_Item_Class);
					dict.Add(Default_Non_Inventory_Uofm.Name,Default_Non_Inventory_Uofm);
					dict.Add(Force_Upper_Case_Item_Numbers.Name,Force_Upper_Case_Item_Numbers);
					dict.Add(Next_Vendor_Num.Name,Next_Vendor_Num);
					dict.Add(Primary_Vendor_Addr_Code.Name,Primary_Vendor_Addr_Code);
					dict.Add(Next_PO_Num.Name,Next_PO_Num);
					dict.Add(Next_Receipt_Num.Name,Next_Receipt_Num);
					dict.Add(Company_Name.Name,Company_Name);
					dict.Add(Contact_Person.Name,Contact_Person);
					dict.Add(Street_Address.Name,Street_Address);
					dict.Add(City.Name,City);
					dict.Add(State.Name,State);
					dict.Add(Zip.Name,Zip);
					dict.Add(Country.Name,Country);
					dict.Add(Phones.Name,Phones);
					dict.Add(Fax.Name,Fax);
					dict.Add(Email.Name,Email);
					dict.Add(Web_Site.Name,Web_Site);
					dict.Add(QuickBooks_File.Name,QuickBooks_File);
					dict.Add(Last_Integration.Name,Last_Integration);
					dict.Add(Integrated_On.Name,Integrated_On);
					dict.Add(Integrated_By.Name,Integrated_By);
					dict.Add(Integration_Status.Name,Integration_Status);
					dict.Add(Integration_Updated.Name,Integration_Updated);
					dict.Add(Integration_User.Name,Integration_User);
					dict.Add(Company_Image.Name,Company_Image);
					dict.Add(Currency_Dec.Name,Currency_Dec);
					return dict;
				}
			}
			//Collection of key columns
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				// Row_ID is the only key column. It is the same column that the Row_ID loads and
				// ToString filter on.
				get
				{
					Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();
					dict.Add(Row_ID.Name,Row_ID);
					return dict;
				}
			}
		}

		/// <summary>
		/// Typed accessors over the owning object's row. Each property's index must match its
		/// position in CreateNewTable, and each fallback passed to GetValue equals that column's
		/// default. The result is cast straight to the property type, so a stored value of another
		/// type throws InvalidCastException.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(CompanySetup t): base(t)
			{
			}

			public int Row_ID
			{
				// Index 0, fallback 0, so a cleared row reads back Row_ID as 0.
				get { return (int)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}
			public string Currency
			{
				get { return (string)_t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}
			public string Next_Customer_Num
			{
				get { return (string)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}
			public string Primary_Customer_Addr_Code
			{
				get { return (string)_t.GetValue(3, string.Empty, false); }
				set { _t.SetValue(3, value); }
			}
			public string Default_Warehouse
			{
				get { return (string)_t.GetValue(4, string.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			public string Default_Item_Class
			{
				get { return (string)_t.GetValue(5, string.Empty, false); }
				set { _t.SetValue(5, value); }
			}
			public string Default_Non_Inventory_Uofm
			{
				get { return (string)_t.GetValue(6, string.Empty, false); }
				set { _t.SetValue(6, value); }
			}
			public bool Force_Upper_Case_Item_Numbers
			{
				get { return (bool)_t.GetValue(7, false, false); }
				set { _t.SetValue(7, value); }
			}
			public string Next_Vendor_Num
			{
				get { return (string)_t.GetValue(8, string.Empty, false); }
				set { _t.SetValue(8, value); }
			}
			public string Primary_Vendor_Addr_Code
			{
				get { return (string)_t.GetValue(9, string.Empty, false); }
				set { _t.SetValue(9, value); }
			}
			public string Next_PO_Num
			{
				get { return (string)_t.GetValue(10, string.Empty, false); }
				set { _t.SetValue(10, value); }
			}
			public string Next_Receipt_Num
			{
				get { return (string)_t.GetValue(11, string.Empty, false); }
				set { _t.SetValue(11, value); }
			}
			public string Company_Name
			{
				get { return (string)_t.GetValue(12, string.Empty, false); }
				set { _t.SetValue(12, value); }
			}
			public string Contact_Person
			{
				get { return (string)_t.GetValue(13, string.Empty, false); }
				set { _t.SetValue(13, value); }
			}
			public string Street_Address
			{
				get { return (string)_t.GetValue(14, string.Empty, false); }
				set { _t.SetValue(14, value); }
			}
			public string City
			{
				get { return (string)_t.GetValue(15, string.Empty, false); }
				set { _t.SetValue(15, value); }
			}
			public string State
			{
				get { return (string)_t.GetValue(16, string.Empty, false); }
				set { _t.SetValue(16, value); }
			}
			public string Zip
			{
				get { return (string)_t.GetValue(17, string.Empty, false); }
				set { _t.SetValue(17, value); }
			}
			public string Country
			{
				get { return (string)_t.GetValue(18, string.Empty, false); }
				set { _t.SetValue(18, value); }
			}
			public string Phones
			{
				get { return (string)_t.GetValue(19, string.Empty, false); }
				set { _t.SetValue(19, value); }
			}
			public string Fax
			{
				get { return (string)_t.GetValue(20, string.Empty, false); }
				set { _t.SetValue(20, value); }
			}
			public string Email
			{
				get { return (string)_t.GetValue(21, string.Empty, false); }
				set { _t.SetValue(21, value); }
			}
			public string Web_Site
			{
				get { return (string)_t.GetValue(22, string.Empty, false); }
				set { _t.SetValue(22, value); }
			}
			public string QuickBooks_File
			{
				get { return (string)_t.GetValue(23, string.Empty, false); }
				set { _t.SetValue(23, value); }
			}
			public string Last_Integration
			{
				get { return (string)_t.GetValue(24, string.Empty, false); }
				set { _t.SetValue(24, value); }
			}
			public DateTime Integrated_On
			{
				// DateTime.Parse runs on every read to produce the fallback, the same 1900-01-01
				// value that Clear writes.
				get { return (DateTime)_t.GetValue(25, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(25, value); }
			}
			public string Integrated_By
			{
				get { return (string)_t.GetValue(26, string.Empty, false); }
				set { _t.SetValue(26, value); }
			}
			public int Integration_Status
			{
				get { return (int)_t.GetValue(27, 0, false); }
				set { _t.SetValue(27, value); }
			}
			public DateTime Integration_Updated
			{
				get { return (DateTime)_t.GetValue(28, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(28, value); }
			}
			public string Integration_User
			{
				get { return (string)_t.GetValue(29, string.Empty, false); }
				set { _t.SetValue(29, value); }
			}
			public byte[] Company_Image
			{
				// Each read allocates a fresh empty array as the fallback, so the empty value is
				// not a shared instance.
				get { return (byte[])_t.GetValue(30, new byte[0], false); }
				set { _t.SetValue(30, value); }
			}
			public short Currency_Dec
			{
				// The fallback is written as (short)0 because a boxed int cannot be unboxed by the
				// (short) cast. A plain 0 would throw InvalidCastException whenever the fallback
				// is returned.
				get { return (short)_t.GetValue(31, (short)0, false); }
				set { _t.SetValue(31, value); }
			}
			
		}

		/// <summary>
		/// Untyped counterpart of TableVals, using the same column indices. Getters read the raw
		/// DataRow cell directly rather than through GetValue, so they can return DBNull.Value or a
		/// value of any type. Setters accept any object and pass it to SetValue.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(CompanySetup t): base(t)
			{
			}

			public Object Currency
			{
				// No fallback or cast is applied here, so callers must handle DBNull.Value
				// themselves.
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
			public Object Next_Customer_Num
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			public Object Primary_Customer_Addr_Code
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}
			public Object Default_Warehouse
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}
			public Object Default_Item_Class
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}
			public Object Default_Non_Inventory_Uofm
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}
			public Object Force_Upper_Case_Item_Numbers
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}
			public Object Next_Vendor_Num
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}
			public Object Primary_Vendor_Addr_Code
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}
			public Object Next_PO_Num
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}
			public Object Next_Receipt_Num
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}
			public Object Company_Name
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}
			public Object Contact_Person
			{
				get { return _t.DataRow[13]; }
				set { _t.SetValue(13, value); }
			}
			public Object Street_Address
			{
				get { return _t.DataRow[14]; }
				set { _t.SetValue(14, value); }
			}
			public Object City
			{
				get { return _t.DataRow[15]; }
				set { _t.SetValue(15, value); }
			}
			public Object State
			{
				get { return _t.DataRow[16]; }
				set { _t.SetValue(16, value); }
			}
			public Object Zip
			{
				get { return _t.DataRow[17]; }
				set { _t.SetValue(17, value); }
			}
			public Object Country
			{
				get { return _t.DataRow[18]; }
				set { _t.SetValue(18, value); }
			}
			public Object Phones
			{
				get { return _t.DataRow[19]; }
				set { _t.SetValue(19, value); }
			}
			public Object Fax
			{
				get { return _t.DataRow[20]; }
				set { _t.SetValue(20, value); }
			}
			public Object Email
			{
				get { return _t.DataRow[21]; }
				set { _t.SetValue(21, value); }
			}
			public Object Web_Site
			{
				get { return _t.DataRow[22]; }
				set { _t.SetValue(22, value); }
			}
			public Object QuickBooks_File
			{
				get { return _t.DataRow[23]; }
				set { _t.SetValue(23, value); }
			}
			public Object Last_Integration
			{
				get { return _t.DataRow[24]; }
				set { _t.SetValue(24, value); }
			}
			public Object Integrated_On
			{
				// Returns the stored DateTime boxed as an object, or DBNull.Value, rather than the
				// 1900-01-01 fallback that TableVals supplies.
				get { return _t.DataRow[25]; }
				set { _t.SetValue(25, value); }
			}
			public Object Integrated_By
			{
				get { return _t.DataRow[26]; }
				set { _t.SetValue(26, value); }
			}
			public Object Integration_Updated
			{
				get { return _t.DataRow[28]; }
				set { _t.SetValue(28, value); }
			}
			public Object Integration_User
			{
				get { return _t.DataRow[29]; }
				set { _t.SetValue(29, value); }
			}
			public Object Company_Image
			{
				get { return _t.DataRow[30]; }
				set { _t.SetValue(30, value); }
			}
			public Object Currency_Dec
			{
				// The raw cell is returned boxed, so callers must unbox it to short, not int.
				get { return _t.DataRow[31]; }
				set { _t.SetValue(31, value); }
			}
		}
	}
}
