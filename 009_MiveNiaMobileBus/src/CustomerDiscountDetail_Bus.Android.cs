/*
 * Maps the CustomerDiscountDetail table to a business object, a list of such objects and a SQLite
 * connector. Each object wraps exactly one DataRow, either a fresh one in its own one-row table or
 * an existing row it adopts. TableVals reads and writes that row by column position. All instances
 * share one static connector, and the connector and the cached user-column set are both rebuilt
 * when the global connection changes. The fixed column order created in CreateNewTable (indices 0
 * to 8, user columns from 9) must stay in step with the indices used in Clear, TableVals and
 * TableNullableVals.
 */
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	#region CustomerDiscountDetail
	
	[System.Serializable]
	public class CustomerDiscountDetail : MiveNia.Data.Ares.Data.BusinessObj
	{		
		/// <summary>
		/// Lazily filled by the UserColumns getter and reset to null on a connection change. Tables
		/// created afterwards pick up the new set, while tables that already exist keep the columns
		/// they were built with.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> _userColumns;
		/// <summary>
		/// Shared by every instance and replaced on each connection change. Read DataConnector at
		/// the point of use rather than keeping a reference to it.
		/// </summary>
		private static MiveNia.Data.Ares.Data.DataConnector _dataConnector;
		public TableVals _vals;

		#region Constructors

		/// <summary>
		/// Runs once per type before first use. The handler stays subscribed for the life of the
		/// process, so each connection change discards both the cache and the connector.
		/// </summary>
		static CustomerDiscountDetail()
		{
			 _dataConnector = new CustomerDiscountDetail_SqlLiteConnector();

			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null; // need to rebuild
				_dataConnector = new CustomerDiscountDetail_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Every new object gets its own one-row table, so two new objects never share a DataRow.
		/// Clear must come after _dataRow is assigned and attached, because it writes by index and
		/// reads _dataRow.Table.Columns.
		/// </summary>
		public CustomerDiscountDetail() : base(TableName)
		{
			// create a new table
			XDataTable _t = _tempTable = CreateNewTable();
			// create a new datarow
			_dataRow = _t.NewRow();
			// add to table
			_t.Rows.Add(_dataRow);
			// set default values
			Clear();
			// create vals object and hand it the datarow for binding
			_vals = NewTableVals();
			// finally, let ourselves know we've been constructed
			OnNew();
		}

		// DO NOT Set object as new, or call Clear()!  This would nullify our fresh data!
		[Android.Runtime.Preserve]
		public CustomerDiscountDetail(XDataRow dr) : base(TableName)
		{
			// Adopts an existing row and its table instead of creating one. Setting BusinessObj
			// lets the list's Find map a matched row back to this object.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			// set default values so nulls are properly mapped at the .Vals level			
			_vals = NewTableVals();
		}

		/// <summary>
		/// Starts from a fully defaulted object via this() and then loads. A null id loads with no
		/// condition, and the bool from Load is not returned to the caller.
		/// </summary>
		public CustomerDiscountDetail(System.Int32? Int32_Discount_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Discount_ID != null)
				w = w.And(CustomerDiscountDetail.Cols.Discount_ID, "=", Int32_Discount_ID);
			DataConnector.Load(this, w, null);
		}

		#endregion

		#region Props

		public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> UserColumns
		{
			// Built on first read from this type, then reused until a connection change or an
			// explicit set replaces it.
			get { if (_userColumns == null) _userColumns = GetUserColumns(typeof(CustomerDiscountDetail)); return _userColumns; }
			set { _userColumns = value; }
		}

		public TableVals Vals
		{
			get { return _vals; }
		}
		
		/// <summary>
		/// Returns the same TableVals instance as Vals, so binding and code both see the same row
		/// values.
		/// </summary>
		public override MiveNia.Data.Ares.Data.BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Cols.AllColumns builds a fresh dictionary on every access, so changing the result does
		/// not affect later calls.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}

		/// <summary>
		/// Only Discount_ID is a key column, and ToString and the id-based Load methods filter on
		/// it.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}

		public static MiveNia.Data.Ares.Data.DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName
		{
			get {return "CustomerDiscountDetail"; }
		}

		#endregion
		
		#region class Cols - columns as BusinessColumns

		public class Cols
		{


			/// <summary>
			/// Nine fixed columns, keyed by each column's Name, in the same order as the table
			/// layout. User columns are not included here.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> AllColumns
			{
				get 
				{
					var d = new System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn>();
					d.Add(Discount_ID.Name, Discount_ID);
					d.Add(Discount_Name.Name, Discount_Name);
					d.Add(Enabled.Name, Enabled);
					d.Add(Beg_Date.Name, Beg_Date);
					d.Add(End_Date.Name, End_Date);
					d.Add(Discount_Pct.Name, Discount_Pct);
					d.Add(Updated_On.Name, Updated_On);
					d.Add(Updated_By.Name, Updated_By);
					d.Add(Item_Class_Code.Name, Item_Class_Code);
					return d; 
				}
			}

			public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyColumns
			{
				get 
				{
					var d = new System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn>();
					d.Add(Discount_ID.Name, Discount_ID);
					return d; 
				}
			}			
		
			/// <summary>
			/// Public static fields read at call time by AllColumns and KeyColumns. The .NET type
			/// of each must agree with the column type added in CreateNewTable.
			/// </summary>
			public static MiveNia.Data.Ares.Data.BusinessColumn Discount_ID = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DISCOUNT_ID, System.Data.SqlDbType.Int, "Discount_ID", typeof(System.Int32), 10, 0, 4, true, true, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Discount_Name = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DISCOUNT_NAME, System.Data.SqlDbType.VarChar, "Discount_Name", typeof(System.String), 0, 0, 50, false, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Enabled = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ENABLED, System.Data.SqlDbType.Bit, "Enabled", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Beg_Date = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BEG_DATE, System.Data.SqlDbType.DateTime, "Beg_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn End_Date = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_END_DATE, System.Data.SqlDbType.DateTime, "End_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Discount_Pct = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DISCOUNT_PCT, System.Data.SqlDbType.Decimal, "Discount_Pct", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Updated_On = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UPDATED_ON, System.Data.SqlDbType.DateTime, "Updated_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Updated_By = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UPDATED_BY, System.Data.SqlDbType.VarChar, "Updated_By", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Item_Class_Code = new MiveNia.Data.Ares.Data.BusinessColumn("CustomerDiscountDetail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERDISCOUNTDETAIL, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_CLASS_CODE, System.Data.SqlDbType.VarChar, "Item_Class_Code", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);
			
		}

		#endregion
		
		#region v10 function overrides

		public override MiveNia.Data.Ares.Data.XDataTable NewTable() { return CreateNewTable(); }	
		
		/// <summary>
		/// Adds the nine fixed columns first so they occupy indices 0 to 8, then appends user
		/// columns. For example, two user columns make an 11-column table in which they sit at 9
		/// and 10.
		/// </summary>
		public static MiveNia.Data.Ares.Data.XDataTable CreateNewTable()
		{
			MiveNia.Data.Ares.Data.XDataTable _t = new MiveNia.Data.Ares.Data.XDataTable(TableName);

			// add normal columns
			_t.Columns.Add("Discount_ID", typeof(System.Int32)).DefaultValue = 0;
			_t.Columns.Add("Discount_Name", typeof(System.String)).DefaultValue = string.Empty;
			_t.Columns.Add("Enabled", typeof(System.Boolean)).DefaultValue = false;
			// Parsed with the current culture each time it runs. Clear and TableVals use the same
			// expression, so their defaults stay equal to this column default.
			_t.Columns.Add("Beg_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
			_t.Columns.Add("End_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
			_t.Columns.Add("Discount_Pct", typeof(System.Decimal)).DefaultValue = 0m;
			_t.Columns.Add("Updated_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
			_t.Columns.Add("Updated_By", typeof(System.String)).DefaultValue = string.Empty;
			_t.Columns.Add("Item_Class_Code", typeof(System.String)).DefaultValue = string.Empty;

			// add user columns
			foreach(MiveNia.Data.Ares.Data.UserColumn uc in UserColumns.Values) {
				var col = _t.Columns.Add(uc.Name, uc.ColumnType);
				col.DefaultValue = uc.DefaultValue;
			}
			return _t;
		}

		/// <summary>
		/// Each call makes a new wrapper over this object; the constructors store theirs in _vals.
		/// </summary>
		public TableVals NewTableVals() { return new TableVals(this); }

		/// <summary>
		/// Resets the fixed columns by index to the same defaults the table declares. User columns
		/// from index 9 up take each column's own DefaultValue, then base.Clear runs last.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = false;
			_dataRow[3] = System.DateTime.Parse("1900/1/1");
			_dataRow[4] = System.DateTime.Parse("1900/1/1");
			_dataRow[5] = 0m;
			_dataRow[6] = System.DateTime.Parse("1900/1/1");
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			
			// for user columns
			for(int i = 9; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}

		/// <summary>
		/// Produces the row state, a comma, and a where clause on the current Discount_ID taken
		/// from Vals.
		/// </summary>
		public override string ToString()
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			w = w.And(CustomerDiscountDetail.Cols.Discount_ID, "=", Vals.Discount_ID);
			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Saves through whatever connector is current at call time.
		/// </summary>
		public override void Save() {
			Save(DataConnector); 
		}

		/// <summary>
		/// An empty where clause applies no filter to the load.
		/// </summary>
		public override bool Load()	{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			return DataConnector.Load(this, w, null); 
		}

		public override bool Load(MiveNia.Data.Ares.Data.SqlWhere w) { 
			return DataConnector.Load(this, w, null); 
		}

		/// <summary>
		/// Works like the id constructor but returns Load's result. A null id again means no
		/// condition.
		/// </summary>
		public bool Load(System.Int32? Int32_Discount_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Discount_ID != null)
				w = w.And(CustomerDiscountDetail.Cols.Discount_ID, "=", Int32_Discount_ID);
			return DataConnector.Load(this, w, null);
		}

		#endregion
		
		#region class TableVals current row values

		/// <summary>
		/// Gives typed access to the row by fixed index, 0 for Discount_ID through 8 for
		/// Item_Class_Code. The default passed to GetValue for each property matches the one in
		/// CreateNewTable and Clear.
		/// </summary>
		public class TableVals : MiveNia.Data.Ares.Data.BusinessObjVals
		{
			public TableVals(CustomerDiscountDetail t) : base(t)
			{
			}

			public System.Int32 Discount_ID
			{
				// The result is unboxed straight to Int32, so the value stored at index 0 must be
				// a boxed Int32 or the cast throws.
				get { return (System.Int32)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}
			public System.String Discount_Name
			{
				get { return (System.String)_t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}
			public System.Boolean Enabled
			{
				get { return (System.Boolean)_t.GetValue(2, false, false); }
				set { _t.SetValue(2, value); }
			}
			public System.DateTime Beg_Date
			{
				get { return (System.DateTime)_t.GetValue(3, System.DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(3, value); }
			}
			public System.DateTime End_Date
			{
				get { return (System.DateTime)_t.GetValue(4, System.DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(4, value); }
			}
			public System.Decimal Discount_Pct
			{
				get { return (System.Decimal)_t.GetValue(5, 0m, false); }
				set { _t.SetValue(5, value); }
			}
			public System.DateTime Updated_On
			{
				get { return (System.DateTime)_t.GetValue(6, System.DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(6, value); }
			}
			public System.String Updated_By
			{
				get { return (System.String)_t.GetValue(7, string.Empty, false); }
				set { _t.SetValue(7, value); }
			}
			public System.String Item_Class_Code
			{
				get { return (System.String)_t.GetValue(8, string.Empty, false); }
				set { _t.SetValue(8, value); }
			}
		}

		#endregion
		#region class TableNullableVals current row raw or nullable values

		/// <summary>
		/// Returns raw row contents as object, which can be DBNull.Value when no value is stored.
		/// It covers only indices 3 to 8, not Discount_ID, Discount_Name or Enabled.
		/// </summary>
		public class TableNullableVals : MiveNia.Data.Ares.Data.BusinessObjVals
		{
			public TableNullableVals(CustomerDiscountDetail t) : base(t)
			{
			}
			/// <summary>
			/// Setters pass values through SetValue unconverted, so null or DBNull can be written
			/// where TableVals would only accept a DateTime.
			/// </summary>
			public object Beg_Date { get { return (object)_t.DataRow[3]; } set { _t.SetValue(3, value); } }
			public object End_Date { get { return (object)_t.DataRow[4]; } set { _t.SetValue(4, value); } }
			public object Discount_Pct { get { return (object)_t.DataRow[5]; } set { _t.SetValue(5, value); } }
			public object Updated_On { get { return (object)_t.DataRow[6]; } set { _t.SetValue(6, value); } }
			public object Updated_By { get { return (object)_t.DataRow[7]; } set { _t.SetValue(7, value); } }
			public object Item_Class_Code { get { return (object)_t.DataRow[8]; } set { _t.SetValue(8, value); } }
		}

		#endregion
	}

	#endregion
	#region CustomerDiscountDetail_List
	
	/// <summary>
	/// Holds many CustomerDiscountDetail objects and loads them through
	/// CustomerDiscountDetail.DataConnector. It follows the same filter-by-id pattern as the single
	/// object.
	/// </summary>
	public class CustomerDiscountDetail_List : MiveNia.Data.Ares.Data.BusinessObjList<CustomerDiscountDetail>
	{	
		public CustomerDiscountDetail_List() : base() {}
		/// <summary>
		/// A null id loads with no condition; otherwise only rows whose Discount_ID equals the
		/// given id are loaded.
		/// </summary>
		public CustomerDiscountDetail_List(System.Int32? Int32_Discount_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Discount_ID != null)
				w = w.And(CustomerDiscountDetail.Cols.Discount_ID, "=", Int32_Discount_ID);
			CustomerDiscountDetail.DataConnector.Load(this, w);
		}
		/// <summary>
		/// Goes through the overridable Load(w, columns) with columns null, so an override runs
		/// during construction.
		/// </summary>
		public CustomerDiscountDetail_List(MiveNia.Data.Ares.Data.SqlWhere w) { Load(w, null); }
	
		public override int Load() 
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			return CustomerDiscountDetail.DataConnector.Load(this, w);
		}
		
		/// <summary>
		/// A non-null columns list is passed to the connector unchanged, and the int result comes
		/// straight from it.
		/// </summary>
		public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null) 
		{
			return CustomerDiscountDetail.DataConnector.Load(this, w, columns);
		}
		
		/// <summary>
		/// Returns at once; completion arrives through h, and invokeProvider goes to the connector
		/// unchanged.
		/// </summary>
		public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider) 
		{
			CustomerDiscountDetail.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		
		public int Load(System.Int32? Int32_Discount_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Discount_ID != null)
				w = w.And(CustomerDiscountDetail.Cols.Discount_ID, "=", Int32_Discount_ID);
			return CustomerDiscountDetail.DataConnector.Load(this, w);
		}
		
		/// <summary>
		/// Searches only rows already loaded into DataTable. The first matching row wins, and no
		/// match returns null.
		/// </summary>
		public CustomerDiscountDetail Find(System.Int32? Int32_Discount_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Discount_ID != null)
				w = w.And(CustomerDiscountDetail.Cols.Discount_ID, "=", Int32_Discount_ID);
			// The where clause's text is used as a DataTable filter expression, so it is evaluated
			// in memory, not by SQLite.
			System.Data.DataRow[] results = DataTable.Select(w.ToString());
			if (results.Length == 0) return null;
			MiveNia.Data.Ares.Data.XDataRow xdr = results[0] as MiveNia.Data.Ares.Data.XDataRow;
			return xdr.BusinessObj as CustomerDiscountDetail;
		}		
		
		public CustomerDiscountDetail Find(MiveNia.Data.Ares.Data.SqlWhere w)
		{
			// The caller's where clause must render to valid DataTable filter syntax; the result
			// is the first match or null.
			System.Data.DataRow[] results = DataTable.Select(w.ToString());
			if (results.Length == 0) return null;
			MiveNia.Data.Ares.Data.XDataRow xdr = results[0] as MiveNia.Data.Ares.Data.XDataRow;
			return xdr.BusinessObj as CustomerDiscountDetail;
		}			
	}

	#endregion
	#region CustomerDiscountDetail_SqlLiteConnector
	
	/// <summary>
	/// Binds the generic SQLite connector to this type and the table name "CustomerDiscountDetail".
	/// The static constructor creates a new one on each connection change.
	/// </summary>
	public class CustomerDiscountDetail_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<CustomerDiscountDetail>
	{
		public CustomerDiscountDetail_SqlLiteConnector() : base(typeof(CustomerDiscountDetail), "CustomerDiscountDetail") {}
	}
	
	#endregion
}
