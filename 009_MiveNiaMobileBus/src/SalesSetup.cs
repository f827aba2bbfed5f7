/*
 * Represents one row of a sales settings table as a business object backed by an in-memory
 * XDataTable, with typed and untyped accessors over fixed column positions. CreateNewTable defines
 * 38 fixed columns at positions 0 to 37, followed by any user-defined columns. Clear, TableVals
 * and TableNullableVals all address columns by those positions, so the order must stay in step
 * across all four places. Loading and saving go through a static DataConnector shared by every
 * instance. The static constructor creates it and replaces it, and also drops the cached
 * user-column list, whenever the global data connection changes. Cols holds the static column
 * descriptors behind BusinessCols and KeyCols, with Row_ID as the only key column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Android.Runtime;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class SalesSetup : BusinessObj
	{
		#region Class Variables 
		/// <summary>
		/// Lazily filled cache of the user-defined columns for this type. It is null until
		/// UserColumns is first read and is reset to null when the global connection changes, so
		/// the next read rebuilds it.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// One connector shared by every SalesSetup instance. Save and every Load overload read it
		/// at call time, so replacing it affects all instances at once.
		/// </summary>
		private static DataConnector _dataConnector;
		/// <summary>
		/// Typed accessor over this object's row, created after the row exists; it is also exposed
		/// through Vals and BindingVals.
		/// </summary>
		public TableVals _vals;
		
		/// <summary>
		/// Runs once before the type is first used, so a connector is in place before any
		/// constructor or Load call needs it.
		/// </summary>
		static SalesSetup() 
		{
			_dataConnector = new SalesSetup_SqlLiteConnector();
			// On a global connection change, both the cached user columns and the connector are
			// rebuilt. Any connector assigned through the DataConnector setter is replaced here by
			// a new SalesSetup_SqlLiteConnector.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				// Clearing the cache makes the next UserColumns read query the column list again,
				// so tables created after the switch pick up the new connection's user columns.
				// Tables created earlier keep their old column set.
				_userColumns = null;

				_dataConnector = new SalesSetup_SqlLiteConnector();
			};
		}
		#endregion

        #region Constructors
        /// <summary>
        /// Builds a blank, unsaved object: a fresh table holding one row, reset to defaults, with
        /// its accessor created before OnNew runs.
        /// </summary>
        public SalesSetup()
            : base("SalesSetup")
        {
            // The table is kept in _tempTable as well as in the local, so the row's owning table
            // stays referenced by this object.
            XDataTable t = _tempTable = CreateNewTable();

            // The row is added to the table before Clear runs, so every column write in Clear goes
            // to a row that already belongs to the table.
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);

            // Clear fills the fixed columns and then any user columns beyond them, so a new object
            // never starts with unset values.
            Clear();

            // Created after Clear because Clear writes to _dataRow directly and does not need the
            // accessor.
            _vals = NewTableVals();

		    // OnNew is the last step, so anything it reads through Vals or the row finds both
		    // already set up.
		    OnNew();
        }

	    /// <summary>
	    /// [Preserve] keeps the linker from stripping this constructor, which nothing in this file
	    /// calls directly. The row passed in is adopted as is, without Clear or OnNew, so its
	    /// existing values are kept.
	    /// </summary>
	    [Preserve]
		public SalesSetup(XDataRow dr):base("SalesSetup")
		{
			//Only called (internally) from Load.  Use Load to load new instances.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Links the row back to this object, so code that holds only the row can reach its
			// owning business object.
			_dataRow.BusinessObj = this; 
			_vals = NewTableVals();
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so a cleared table and row exist before
		/// loading into them. The bool from Load is not checked here; call Load(int?) instead when
		/// the caller needs to know whether a row was found.
		/// </summary>
		public SalesSetup(int? Int32_Row_ID):this()
        {
			SqlWhere w = new SqlWhere();

			// With a null id the where clause stays empty and nothing filters the load. With 5,
			// the clause is Row_ID = 5. The value returned by And is kept, because it is the
			// clause that carries the condition.
			if(Int32_Row_ID.HasValue) w = w.And(Cols.Row_ID, "=", Int32_Row_ID);

            DataConnector.Load<SalesSetup>(this, w);
		}

		#endregion
		
        #region Memebers

		/// <summary>
		/// Read by CreateNewTable for every new table, so the first table built fills this cache.
		/// Assigning null through the setter forces the next read to call GetUserColumns again.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = BusinessObj.GetUserColumns(typeof(SalesSetup));
				}
				return _userColumns;
			}
			set { _userColumns = value; }
		}

        /// <summary>
        /// Shared by every instance. A value assigned here lasts only until the next
        /// GlobalConnectionChanged, when the static constructor's handler replaces it.
        /// </summary>
        public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }

		/// <summary>
		/// The same name is passed to the base constructor, used for the XDataTable and set as the
		/// table argument of every column descriptor in Cols.
		/// </summary>
		public static string TableName { get { return "SalesSetup"; } }

		public TableVals Vals { get { return _vals; } }

		/// <summary>
		/// Returns the same TableVals instance as Vals, so binding code and typed code work on one
		/// accessor over one row.
		/// </summary>
		public override BusinessObjVals BindingVals{ get { return _vals; } }

		/// <summary>
		/// Cols.AllColumns builds a new dictionary on each read, so each call to this property
		/// returns a fresh 38-entry map.
		/// </summary>
		public override Dictionary<string, BusinessColumn>BusinessCols { get { return Cols.AllColumns; } }

		public override Dictionary<string, BusinessColumn>KeyCols { get { return Cols.KeyColumns; } }

		public override XDataTable NewTable() { return CreateNewTable(); }
		
		/// <summary>
		/// Column order here sets the row indexes that Clear, TableVals and TableNullableVals use.
		/// Example: Qty_Shortage_Option is the third column added, so it is index 2 everywhere.
		/// Insert a column in the middle and every later index shifts.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable("SalesSetup");
			// Row_ID is index 0 and the only key column, with 0 as the default before a row is
			// loaded.
			t.Columns.Add("Row_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Default_Location", typeof(string)).DefaultValue = string.Empty;
			// The column holds the enum type itself, so the row stores Qty_Shortage_Options values
			// and TableVals can unbox them with a direct cast.
			t.Columns.Add("Qty_Shortage_Option", typeof(Qty_Shortage_Options)).DefaultValue = Qty_Shortage_Options.Not_Set;
			t.Columns.Add("Extended_Pricing_Enabled", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Prices_Required_In_Pricelist", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Has_Signature_Capture", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Doc_UDF_Caption_Date_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_Date_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_List_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_List_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_List_3", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_Text_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_Text_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_Text_3", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_Text_4", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_UDF_Caption_Text_5", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_UDF_Caption_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_UDF_Caption_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Contact_UDF_Caption_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Contact_UDF_Caption_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("UDF_Note_Types", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Has_QuickPick_Module", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Has_Dispatch_Module", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Has_CRM_Module", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Item_Master_UDF_Caption_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Master_UDF_Caption_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Master_UDF_Caption_3", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Master_UDF_Caption_4", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Master_UDF_Caption_5", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Master_UDF_Caption_6", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("MultiBin_Enabled", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Has_Equipment_Module", typeof(bool)).DefaultValue = false;
			// The two decimals columns are typed short, which is why the TableVals getters pass
			// (short)0 rather than 0 as their second argument.
			t.Columns.Add("Non_Inventory_Qty_Decimals", typeof(short)).DefaultValue = 0;
			t.Columns.Add("Non_Inventory_Currency_Decimals", typeof(short)).DefaultValue = 0;
			t.Columns.Add("Functional_Currency", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("MultiCurrency_Enabled", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Has_Prospect_Contact_Links", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Has_Opportunity_Contact_Links", typeof(bool)).DefaultValue = false;

			// User columns are appended after the 38 fixed ones, so they start at index 38. The
			// Clear loop depends on that when it resets them by position. With 3 user columns the
			// table has 41 columns in all.
			foreach (UserColumn ucol in UserColumns.Values)
				t.Columns.Add(ucol.Name, ucol.ColumnType).DefaultValue = ucol.DefaultValue;
			

			return t;
		}


		/// <summary>
		/// Each call returns a new accessor bound to this object, and every accessor reads and
		/// writes the same underlying row.
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Fixed indexes 0 to 37 must match the order in CreateNewTable. The values mirror the
		/// column defaults set there.
		/// </summary>
		public override void Clear()
		{

			// Row_ID goes back to 0, the same value as the column default.
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = Qty_Shortage_Options.Not_Set;
			_dataRow[3] = false;
			_dataRow[4] = false;
			_dataRow[5] = false;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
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
			_dataRow[21] = false;
			_dataRow[22] = false;
			_dataRow[23] = false;
			_dataRow[24] = string.Empty;
			_dataRow[25] = string.Empty;
			_dataRow[26] = string.Empty;
			_dataRow[27] = string.Empty;
			_dataRow[28] = string.Empty;
			_dataRow[29] = string.Empty;
			_dataRow[30] = false;
			_dataRow[31] = false;
			// Indexes 32 and 33 are the short-typed decimals columns.
			_dataRow[32] = 0;
			_dataRow[33] = 0;
			_dataRow[34] = string.Empty;
			_dataRow[35] = false;
			_dataRow[36] = false;
			_dataRow[37] = false;

			// Starts at the fixed-column count, so only user columns are reset, each to its own
			// DefaultValue. Example: 38 fixed columns and a 40-column table reset indexes 38 and
			// 39. With no user columns the loop does not run.
			for (int i = Cols.AllColumns.Count; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;

			// The derived resets run first, and base.Clear follows.
			base.Clear();
		}

		/// <summary>
		/// Formats the row state and a Row_ID filter as "{RowState},{where}", identifying the
		/// object by its key and current state.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Row_ID, "=", Vals.Row_ID);
			return string.Format("{0},{1}", RowState, w);
		}
		/// <summary>
		/// Typed view of the row. Each property reads through GetValue with a column index and a
		/// typed second argument, and writes through SetValue at the same index. Its indexes must
		/// match CreateNewTable.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(SalesSetup t):base(t)
			{}

			/// <summary>
			/// The getter unboxes with (int), so whatever GetValue returns must be a boxed int. The
			/// 0 passed in is an int and fits that cast.
			/// </summary>
			public int Row_ID { get { return (int)_t.GetValue(0, 0); } set{ _t.SetValue(0, value);}}

			public string Default_Location { get { return (string)_t.GetValue(1, string.Empty); } set{ _t.SetValue(1, value);}}

			/// <summary>
			/// The enum is passed as the second argument so that the value fits the
			/// (Qty_Shortage_Options) unboxing cast.
			/// </summary>
			public Qty_Shortage_Options Qty_Shortage_Option { get { return (Qty_Shortage_Options)_t.GetValue(2, Qty_Shortage_Options.Not_Set); } set{ _t.SetValue(2, value);}}

			public bool Extended_Pricing_Enabled { get { return (bool)_t.GetValue(3, false); } set{ _t.SetValue(3, value);}}

			public bool Prices_Required_In_Pricelist { get { return (bool)_t.GetValue(4, false); } set{ _t.SetValue(4, value);}}

			public bool Has_Signature_Capture { get { return (bool)_t.GetValue(5, false); } set{ _t.SetValue(5, value);}}

			public string Doc_UDF_Caption_Date_1 { get { return (string)_t.GetValue(6, string.Empty); } set{ _t.SetValue(6, value);}}

			public string Doc_UDF_Caption_Date_2 { get { return (string)_t.GetValue(7, string.Empty); } set{ _t.SetValue(7, value);}}

			public string Doc_UDF_Caption_List_1 { get { return (string)_t.GetValue(8, string.Empty); } set{ _t.SetValue(8, value);}}

			public string Doc_UDF_Caption_List_2 { get { return (string)_t.GetValue(9, string.Empty); } set{ _t.SetValue(9, value);}}

			public string Doc_UDF_Caption_List_3 { get { return (string)_t.GetValue(10, string.Empty); } set{ _t.SetValue(10, value);}}

			public string Doc_UDF_Caption_Text_1 { get { return (string)_t.GetValue(11, string.Empty); } set{ _t.SetValue(11, value);}}

			public string Doc_UDF_Caption_Text_2 { get { return (string)_t.GetValue(12, string.Empty); } set{ _t.SetValue(12, value);}}

			public string Doc_UDF_Caption_Text_3 { get { return (string)_t.GetValue(13, string.Empty); } set{ _t.SetValue(13, value);}}

			public string Doc_UDF_Caption_Text_4 { get { return (string)_t.GetValue(14, string.Empty); } set{ _t.SetValue(14, value);}}

			public string Doc_UDF_Caption_Text_5 { get { return (string)_t.GetValue(15, string.Empty); } set{ _t.SetValue(15, value);}}

			public string Customer_UDF_Caption_1 { get { return (string)_t.GetValue(16, string.Empty); } set{ _t.SetValue(16, value);}}

			public string Customer_UDF_Caption_2 { get { return (string)_t.GetValue(17, string.Empty); } set{ _t.SetValue(17, value);}}

			public string Contact_UDF_Caption_1 { get { return (string)_t.GetValue(18, string.Empty); } set{ _t.SetValue(18, value);}}

			public string Contact_UDF_Caption_2 { get { return (string)_t.GetValue(19, string.Empty); } set{ _t.SetValue(19, value);}}

			public string UDF_Note_Types { get { return (string)_t.GetValue(20, string.Empty); } set{ _t.SetValue(20, value);}}

			public bool Has_QuickPick_Module { get { return (bool)_t.GetValue(21, false); } set{ _t.SetValue(21, value);}}

			public bool Has_Dispatch_Module { get { return (bool)_t.GetValue(22, false); } set{ _t.SetValue(22, value);}}

			public bool Has_CRM_Module { get { return (bool)_t.GetValue(23, false); } set{ _t.SetValue(23, value);}}

			public string Item_Master_UDF_Caption_1 { get { return (string)_t.GetValue(24, string.Empty); } set{ _t.SetValue(24, value);}}

			public string Item_Master_UDF_Caption_2 { get { return (string)_t.GetValue(25, string.Empty); } set{ _t.SetValue(25, value);}}

			public string Item_Master_UDF_Caption_3 { get { return (string)_t.GetValue(26, string.Empty); } set{ _t.SetValue(26, value);}}

			public string Item_Master_UDF_Caption_4 { get { return (string)_t.GetValue(27, string.Empty); } set{ _t.SetValue(27, value);}}

			public string Item_Master_UDF_Caption_5 { get { return (string)_t.GetValue(28, string.Empty); } set{ _t.SetValue(28, value);}}

			public string Item_Master_UDF_Caption_6 { get { return (string)_t.GetValue(29, string.Empty); } set{ _t.SetValue(29, value);}}

			public bool MultiBin_Enabled { get { return (bool)_t.GetValue(30, false); } set{ _t.SetValue(30, value);}}

			public bool Has_Equipment_Module { get { return (bool)_t.GetValue(31, false); } set{ _t.SetValue(31, value);}}

			/// <summary>
			/// The second argument is (short)0, not 0. If GetValue hands that argument back, a
			/// boxed int would throw on the (short) unboxing cast.
			/// </summary>
			public short Non_Inventory_Qty_Decimals { get { return (short)_t.GetValue(32, (short)0); } set{ _t.SetValue(32, value);}}

			public short Non_Inventory_Currency_Decimals { get { return (short)_t.GetValue(33, (short)0); } set{ _t.SetValue(33, value);}}

			public string Functional_Currency { get { return (string)_t.GetValue(34, string.Empty); } set{ _t.SetValue(34, value);}}

			public bool MultiCurrency_Enabled { get { return (bool)_t.GetValue(35, false); } set{ _t.SetValue(35, value);}}

			public bool Has_Prospect_Contact_Links { get { return (bool)_t.GetValue(36, false); } set{ _t.SetValue(36, value);}}

			public bool Has_Opportunity_Contact_Links { get { return (bool)_t.GetValue(37, false); } set{ _t.SetValue(37, value);}}
		}
		/// <summary>
		/// Untyped view of the same row. Getters return the raw row value as object with no cast or
		/// fallback, so callers may see DBNull. It starts at index 1 and has no Row_ID member.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SalesSetup t):base(t)
			{}

			/// <summary>
			/// Reads go straight to DataRow while writes still go through SetValue, so any handling
			/// SetValue adds applies only on writes.
			/// </summary>
			public object Default_Location { get { return _t.DataRow[1]; } set{ _t.SetValue(1, value);}}

			public object Qty_Shortage_Option { get { return _t.DataRow[2]; } set{ _t.SetValue(2, value);}}

			public object Extended_Pricing_Enabled { get { return _t.DataRow[3]; } set{ _t.SetValue(3, value);}}

			public object Prices_Required_In_Pricelist { get { return _t.DataRow[4]; } set{ _t.SetValue(4, value);}}

			public object Has_Signature_Capture { get { return _t.DataRow[5]; } set{ _t.SetValue(5, value);}}

			public object Doc_UDF_Caption_Date_1 { get { return _t.DataRow[6]; } set{ _t.SetValue(6, value);}}

			public object Doc_UDF_Caption_Date_2 { get { return _t.DataRow[7]; } set{ _t.SetValue(7, value);}}

			public object Doc_UDF_Caption_List_1 { get { return _t.DataRow[8]; } set{ _t.SetValue(8, value);}}

			public object Doc_UDF_Caption_List_2 { get { return _t.DataRow[9]; } set{ _t.SetValue(9, value);}}

			public object Doc_UDF_Caption_List_3 { get { return _t.DataRow[10]; } set{ _t.SetValue(10, value);}}

			public object Doc_UDF_Caption_Text_1 { get { return _t.DataRow[11]; } set{ _t.SetValue(11, value);}}

			public object Doc_UDF_Caption_Text_2 { get { return _t.DataRow[12]; } set{ _t.SetValue(12, value);}}

			public object Doc_UDF_Caption_Text_3 { get { return _t.DataRow[13]; } set{ _t.SetValue(13, value);}}

			public object Doc_UDF_Caption_Text_4 { get { return _t.DataRow[14]; } set{ _t.SetValue(14, value);}}

			public object Doc_UDF_Caption_Text_5 { get { return _t.DataRow[15]; } set{ _t.SetValue(15, value);}}

			public object Customer_UDF_Caption_1 { get { return _t.DataRow[16]; } set{ _t.SetValue(16, value);}}

			public object Customer_UDF_Caption_2 { get { return _t.DataRow[17]; } set{ _t.SetValue(17, value);}}

			public object Contact_UDF_Caption_1 { get { return _t.DataRow[18]; } set{ _t.SetValue(18, value);}}

			public object Contact_UDF_Caption_2 { get { return _t.DataRow[19]; } set{ _t.SetValue(19, value);}}

			public object UDF_Note_Types { get { return _t.DataRow[20]; } set{ _t.SetValue(20, value);}}

			public object Has_QuickPick_Module { get { return _t.DataRow[21]; } set{ _t.SetValue(21, value);}}

			public object Has_Dispatch_Module { get { return _t.DataRow[22]; } set{ _t.SetValue(22, value);}}

			public object Has_CRM_Module { get { return _t.DataRow[23]; } set{ _t.SetValue(23, value);}}

			public object Item_Master_UDF_Caption_1 { get { return _t.DataRow[24]; } set{ _t.SetValue(24, value);}}

			public object Item_Master_UDF_Caption_2 { get { return _t.DataRow[25]; } set{ _t.SetValue(25, value);}}

			public object Item_Master_UDF_Caption_3 { get { return _t.DataRow[26]; } set{ _t.SetValue(26, value);}}

			public object Item_Master_UDF_Caption_4 { get { return _t.DataRow[27]; } set{ _t.SetValue(27, value);}}

			public object Item_Master_UDF_Caption_5 { get { return _t.DataRow[28]; } set{ _t.SetValue(28, value);}}

			public object Item_Master_UDF_Caption_6 { get { return _t.DataRow[29]; } set{ _t.SetValue(29, value);}}

			public object MultiBin_Enabled { get { return _t.DataRow[30]; } set{ _t.SetValue(30, value);}}

			public object Has_Equipment_Module { get { return _t.DataRow[31]; } set{ _t.SetValue(31, value);}}

			/// <summary>
			/// The value is returned uncast, so callers must convert it to short themselves.
			/// </summary>
			public object Non_Inventory_Qty_Decimals { get { return _t.DataRow[32]; } set{ _t.SetValue(32, value);}}

			public object Non_Inventory_Currency_Decimals { get { return _t.DataRow[33]; } set{ _t.SetValue(33, value);}}

			public object Functional_Currency { get { return _t.DataRow[34]; } set{ _t.SetValue(34, value);}}

			public object MultiCurrency_Enabled { get { return _t.DataRow[35]; } set{ _t.SetValue(35, value);}}

			public object Has_Prospect_Contact_Links { get { return _t.DataRow[36]; } set{ _t.SetValue(36, value);}}

			public object Has_Opportunity_Contact_Links { get { return _t.DataRow[37]; } set{ _t.SetValue(37, value);}}
		}
		#endregion
		#region Save
		
		/// <summary>
		/// Saves through whichever connector is current when Save is called, not the one that was
		/// current when the object was created.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}
		#endregion
		#region Load
		
		/// <summary>
		/// An empty SqlWhere adds no filter. The bool result is whatever DataConnector.Load reports
		/// for this object.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<SalesSetup>(this, w);
		}

        /// <summary>
        /// The where clause is passed through unchanged, so the caller is responsible for any
        /// filter on Row_ID.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
			return DataConnector.Load<SalesSetup>(this, w);
        }

		/// <summary>
		/// Same filter rule as the id constructor: null loads with an empty where clause, and a
		/// value adds Row_ID = value. Unlike that constructor, it returns the load result.
		/// </summary>
		public bool Load(int? Int32_Row_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Row_ID.HasValue) w = w.And(Cols.Row_ID, "=", Int32_Row_ID);
			return DataConnector.Load<SalesSetup>(this, w);
		}
		#endregion
		#region helper classes
		/// <summary>
		/// Static column descriptors for this table. AllColumns and KeyColumns are built from these
		/// fields on every read.
		/// </summary>
		public class Cols
        {
            #region All columns

            /// <summary>
            /// Each read builds a new dictionary keyed by column name, so changes a caller makes to
            /// the result do not persist. Dictionary.Add throws on a duplicate key, so two
            /// descriptors with the same Name would make every read fail. Its Count (38) is also
            /// where the Clear loop starts.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // The entries are added in the same order as the columns in CreateNewTable.
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    
                        d.Add(Row_ID.Name, Row_ID);
						d.Add(Default_Location.Name, Default_Location);
						d.Add(Qty_Shortage_Option.Name, Qty_Shortage_Option);
						d.Add(Extended_Pricing_Enabled.Name, Extended_Pricing_Enabled);
						d.Add(Prices_Required_In_Pricelist.Name, Prices_Required_In_Pricelist);
						d.Add(Has_Signature_Capture.Name, Has_Signature_Capture);
						d.Add(Doc_UDF_Caption_Date_1.Name, Doc_UDF_Caption_Date_1);
						d.Add(Doc_UDF_Caption_Date_2.Name, Doc_UDF_Caption_Date_2);
						d.Add(Doc_UDF_Caption_List_1.Name, Doc_UDF_Caption_List_1);
						d.Add(Doc_UDF_Caption_List_2.Name, Doc_UDF_Caption_List_2);
						d.Add(Doc_UDF_Caption_List_3.Name, Doc_UDF_Caption_List_3);
						d.Add(Doc_UDF_Caption_Text_1.Name, Doc_UDF_Caption_Text_1);
						d.Add(Doc_UDF_Caption_Text_2.Name, Doc_UDF_Caption_Text_2);
						d.Add(Doc_UDF_Caption_Text_3.Name, Doc_UDF_Caption_Text_3);
						d.Add(Doc_UDF_Caption_Text_4.Name, Doc_UDF_Caption_Text_4);
						d.Add(Doc_UDF_Caption_Text_5.Name, Doc_UDF_Caption_Text_5);
						d.Add(Customer_UDF_Caption_1.Name, Customer_UDF_Caption_1);
						d.Add(Customer_UDF_Caption_2.Name, Customer_UDF_Caption_2);
						d.Add(Contact_UDF_Caption_1.Name, Contact_UDF_Caption_1);
						d.Add(Contact_UDF_Caption_2.Name, Contact_UDF_Caption_2);
						d.Add(UDF_Note_Types.Name, UDF_Note_Types);
						d.Add(Has_QuickPick_Module.Name, Has_QuickPick_Module);
						d.Add(Has_Dispatch_Module.Name, Has_Dispatch_Module);
						d.Add(Has_CRM_Module.Name, Has_CRM_Module);
						d.Add(Item_Master_UDF_Caption_1.Name, Item_Master_UDF_Caption_1);
						d.Add(Item_Master_UDF_Caption_2.Name, Item_Master_UDF_Caption_2);
						d.Add(Item_Master_UDF_Caption_3.Name, Item_Master_UDF_Caption_3);
						d.Add(Item_Master_UDF_Caption_4.Name, Item_Master_UDF_Caption_4);
						d.Add(Item_Master_UDF_Caption_5.Name, Item_Master_UDF_Caption_5);
						d.Add(Item_Master_UDF_Caption_6.Name, Item_Master_UDF_Caption_6);
						d.Add(MultiBin_Enabled.Name, MultiBin_Enabled);
						d.Add(Has_Equipment_Module.Name, Has_Equipment_Module);
						d.Add(Non_Inventory_Qty_Decimals.Name, Non_Inventory_Qty_Decimals);
						d.Add(Non_Inventory_Currency_Decimals.Name, Non_Inventory_Currency_Decimals);
						d.Add(Functional_Currency.Name, Functional_Currency);
						d.Add(MultiCurrency_Enabled.Name, MultiCurrency_Enabled);
						d.Add(Has_Prospect_Contact_Links.Name, Has_Prospect_Contact_Links);
						d.Add(Has_Opportunity_Contact_Links.Name, Has_Opportunity_Contact_Links);
                    

                    return d;
                    
                }
            }
            #endregion

			#region Key columns
			/// <summary>
			/// Returns a new dictionary holding only Row_ID, which the ToString filter and the Load
			/// overloads also key on.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
						d.Add(Row_ID.Name, Row_ID);
					return d;
				}
			}
			#endregion

			/// <summary>
			/// Row_ID is the only descriptor that passes the five trailing boolean arguments; the
			/// rest use the shorter overload.
			/// </summary>
			public static BusinessColumn Row_ID = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_ROW_ID, SqlDbType.Int, "Row_ID", typeof(int), 10, 0, 4, true, false, false, false, false);
			/// <summary>
			/// The column name string is the key used in AllColumns and must match the name given
			/// in CreateNewTable.
			/// </summary>
			public static BusinessColumn Default_Location = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DEFAULT_LOCATION, SqlDbType.NVarChar, "Default_Location", typeof(string), 0, 0, 15);
			public static BusinessColumn Qty_Shortage_Option = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_QTY_SHORTAGE_OPTION, SqlDbType.Int, "Qty_Shortage_Option", typeof(Qty_Shortage_Options), 10, 0, 4);
			public static BusinessColumn Extended_Pricing_Enabled = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_EXTENDED_PRICING_ENABLED, SqlDbType.Bit, "Extended_Pricing_Enabled", typeof(bool), 0, 0, 1);
			public static BusinessColumn Prices_Required_In_Pricelist = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_PRICES_REQUIRED_IN_PRICELIST, SqlDbType.Bit, "Prices_Required_In_Pricelist", typeof(bool), 0, 0, 1);
			public static BusinessColumn Has_Signature_Capture = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_HAS_SIGNATURE_CAPTURE, SqlDbType.Bit, "Has_Signature_Capture", typeof(bool), 0, 0, 1);
			public static BusinessColumn Doc_UDF_Caption_Date_1 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_DATE_1, SqlDbType.Char, "Doc_UDF_Caption_Date_1", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_Date_2 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_DATE_2, SqlDbType.Char, "Doc_UDF_Caption_Date_2", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_List_1 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_LIST_1, SqlDbType.Char, "Doc_UDF_Caption_List_1", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_List_2 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_LIST_2, SqlDbType.Char, "Doc_UDF_Caption_List_2", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_List_3 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_LIST_3, SqlDbType.Char, "Doc_UDF_Caption_List_3", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_Text_1 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_TEXT_1, SqlDbType.Char, "Doc_UDF_Caption_Text_1", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_Text_2 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_TEXT_2, SqlDbType.Char, "Doc_UDF_Caption_Text_2", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_Text_3 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_TEXT_3, SqlDbType.Char, "Doc_UDF_Caption_Text_3", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_Text_4 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_TEXT_4, SqlDbType.Char, "Doc_UDF_Caption_Text_4", typeof(string), 0, 0, 15);
			public static BusinessColumn Doc_UDF_Caption_Text_5 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_DOC_UDF_CAPTION_TEXT_5, SqlDbType.Char, "Doc_UDF_Caption_Text_5", typeof(string), 0, 0, 15);
			public static BusinessColumn Customer_UDF_Caption_1 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_CUSTOMER_UDF_CAPTION_1, SqlDbType.Char, "Customer_UDF_Caption_1", typeof(string), 0, 0, 15);
			public static BusinessColumn Customer_UDF_Caption_2 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_CUSTOMER_UDF_CAPTION_2, SqlDbType.Char, "Customer_UDF_Caption_2", typeof(string), 0, 0, 15);
			public static BusinessColumn Contact_UDF_Caption_1 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_CONTACT_UDF_CAPTION_1, SqlDbType.Char, "Contact_UDF_Caption_1", typeof(string), 0, 0, 15);
			public static BusinessColumn Contact_UDF_Caption_2 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_CONTACT_UDF_CAPTION_2, SqlDbType.Char, "Contact_UDF_Caption_2", typeof(string), 0, 0, 15);
			/// <summary>
			/// UDF_Note_Types is the only descriptor using SqlDbType.Text; the other string
			/// descriptors use NVarChar or Char.
			/// </summary>
			public static BusinessColumn UDF_Note_Types = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_UDF_NOTE_TYPES, SqlDbType.Text, "UDF_Note_Types", typeof(string), 0, 0, 16);
			public static BusinessColumn Has_QuickPick_Module = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_HAS_QUICKPICK_MODULE, SqlDbType.Bit, "Has_QuickPick_Module", typeof(bool), 0, 0, 1);
			public static BusinessColumn Has_Dispatch_Module = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_HAS_DISPATCH_MODULE, SqlDbType.Bit, "Has_Dispatch_Module", typeof(bool), 0, 0, 1);
			public static BusinessColumn Has_CRM_Module = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_HAS_CRM_MODULE, SqlDbType.Bit, "Has_CRM_Module", typeof(bool), 0, 0, 1);
			public static BusinessColumn Item_Master_UDF_Caption_1 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_ITEM_MASTER_UDF_CAPTION_1, SqlDbType.Char, "Item_Master_UDF_Caption_1", typeof(string), 0, 0, 15);
			public static BusinessColumn Item_Master_UDF_Caption_2 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_ITEM_MASTER_UDF_CAPTION_2, SqlDbType.Char, "Item_Master_UDF_Caption_2", typeof(string), 0, 0, 15);
			public static BusinessColumn Item_Master_UDF_Caption_3 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_ITEM_MASTER_UDF_CAPTION_3, SqlDbType.Char, "Item_Master_UDF_Caption_3", typeof(string), 0, 0, 15);
			public static BusinessColumn Item_Master_UDF_Caption_4 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_ITEM_MASTER_UDF_CAPTION_4, SqlDbType.Char, "Item_Master_UDF_Caption_4", typeof(string), 0, 0, 15);
			public static BusinessColumn Item_Master_UDF_Caption_5 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_ITEM_MASTER_UDF_CAPTION_5, SqlDbType.Char, "Item_Master_UDF_Caption_5", typeof(string), 0, 0, 15);
			public static BusinessColumn Item_Master_UDF_Caption_6 = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_ITEM_MASTER_UDF_CAPTION_6, SqlDbType.Char, "Item_Master_UDF_Caption_6", typeof(string), 0, 0, 15);
			public static BusinessColumn MultiBin_Enabled = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_MULTIBIN_ENABLED, SqlDbType.Bit, "MultiBin_Enabled", typeof(bool), 0, 0, 1);
			public static BusinessColumn Has_Equipment_Module = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_HAS_EQUIPMENT_MODULE, SqlDbType.Bit, "Has_Equipment_Module", typeof(bool), 0, 0, 1);
			/// <summary>
			/// The CLR type here is short, in line with the table column type and the short
			/// TableVals accessor.
			/// </summary>
			public static BusinessColumn Non_Inventory_Qty_Decimals = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_NON_INVENTORY_QTY_DECIMALS, SqlDbType.SmallInt, "Non_Inventory_Qty_Decimals", typeof(short), 5, 0, 2);
			public static BusinessColumn Non_Inventory_Currency_Decimals = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_NON_INVENTORY_CURRENCY_DECIMALS, SqlDbType.SmallInt, "Non_Inventory_Currency_Decimals", typeof(short), 5, 0, 2);
			public static BusinessColumn Functional_Currency = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_FUNCTIONAL_CURRENCY, SqlDbType.Char, "Functional_Currency", typeof(string), 0, 0, 15);
			public static BusinessColumn MultiCurrency_Enabled = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_MULTICURRENCY_ENABLED, SqlDbType.Bit, "MultiCurrency_Enabled", typeof(bool), 0, 0, 1);
			public static BusinessColumn Has_Prospect_Contact_Links = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_HAS_PROSPECT_CONTACT_LINKS, SqlDbType.Bit, "Has_Prospect_Contact_Links", typeof(bool), 0, 0, 1);
			public static BusinessColumn Has_Opportunity_Contact_Links = new BusinessColumn("SalesSetup", ResourceStrings.TBL_SALESSETUP, ResourceStrings.COL_HAS_OPPORTUNITY_CONTACT_LINKS, SqlDbType.Bit, "Has_Opportunity_Contact_Links", typeof(bool), 0, 0, 1);
		}


		#endregion
	}
}
