/*
 * Defines the local SQLite-backed record for one purchase-order audit entry. It has seven fixed
 * columns (AuditId as key, PO_Number, PO_Type, AuditDateTime, Username, Priority, AuditText) plus
 * any user columns, all held in a one-row XDataTable. Typed reads and writes go through TableVals
 * by column position. Loads and saves go through one shared static DataConnector, and the static
 * state is rebuilt whenever the global connection changes. PurchaseOrderAuditLog_List loads many
 * rows through the same connector and searches them in memory, and
 * PurchaseOrderAuditLog_SqlLiteConnector is the connector type that gets installed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// BusinessObject PurchaseOrderAuditLog
	/// </summary>
	[Serializable()]
	public class PurchaseOrderAuditLog : BusinessObj 
	{
		/// <summary>
		/// Cache of this table's user columns; null means not yet read, so UserColumns fills it
		/// lazily, and a connection change clears it again.
		/// </summary>
		private static Dictionary<String, BusinessColumn> _userColumns = null;
		/// <summary>
		/// Shared by every instance and by PurchaseOrderAuditLog_List; it can be swapped through
		/// the DataConnector property.
		/// </summary>
		private static DataConnector _dataConnector;

		static PurchaseOrderAuditLog()
		{
			_dataConnector = new PurchaseOrderAuditLog_SqlLiteConnector();
			// On a global connection change, drop the cached user columns and install a fresh
			// connector. Tables built afterwards by CreateNewTable then re-read user columns, and
			// later loads and saves use the new connector.
			DataConnection.GlobalConnectionChanged += delegate(object sender, System.EventArgs e)
			{
			    _userColumns = null;
			    _dataConnector = new PurchaseOrderAuditLog_SqlLiteConnector();
			};
		}

		/// <summary>
		/// The row must be added to the table before Clear, because Clear writes into _dataRow by
		/// index. _vals is created only after the row is initialised, and OnNew runs last.
		/// </summary>
		public PurchaseOrderAuditLog() : base(PurchaseOrderAuditLog.TableName)
		{
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		[Android.Runtime.Preserve()]
		public PurchaseOrderAuditLog(XDataRow dr)    : base(PurchaseOrderAuditLog.TableName)
		{
			// Wraps an existing row, such as one filled by a list load, instead of building a
			// table. Setting dr.BusinessObj is what lets the list's Find map a selected row back
			// to this object.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();

		}


		/// <summary>
		/// Starts from a cleared new row, then loads the matching stored row over it. A null id
		/// adds no filter, so an empty SqlWhere is passed to the connector.
		/// </summary>
		public PurchaseOrderAuditLog(Int32? Int32_AuditId) : this()
		{
			SqlWhere w = new SqlWhere();
			if (Int32_AuditId != null) {
				w = w.And(PurchaseOrderAuditLog.Cols.AuditId, "=", Int32_AuditId);
			}
			DataConnector.Load(this, w);
		}

		public static Dictionary<String, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null) {
					// Read through GetUserColumns once per connection and kept until the next
					// connection change.
					_userColumns = GetUserColumns(typeof(PurchaseOrderAuditLog));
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

		public static String TableName
		{
			get { return "PurchaseOrderAuditLog"; }
		}


		public class Cols
		{
			public static Dictionary<String, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every access, so a caller changing it does not
					// affect other callers.
					Dictionary<String, BusinessColumn> h = new Dictionary<String, BusinessColumn>();
					h.Add(PurchaseOrderAuditLog.Cols.AuditId.Name, PurchaseOrderAuditLog.Cols.AuditId);		
					h.Add(PurchaseOrderAuditLog.Cols.PO_Number.Name, PurchaseOrderAuditLog.Cols.PO_Number);		
					h.Add(PurchaseOrderAuditLog.Cols.PO_Type.Name, PurchaseOrderAuditLog.Cols.PO_Type);		
					h.Add(PurchaseOrderAuditLog.Cols.AuditDateTime.Name, PurchaseOrderAuditLog.Cols.AuditDateTime);		
					h.Add(PurchaseOrderAuditLog.Cols.Username.Name, PurchaseOrderAuditLog.Cols.Username);		
					h.Add(PurchaseOrderAuditLog.Cols.Priority.Name, PurchaseOrderAuditLog.Cols.Priority);		
					h.Add(PurchaseOrderAuditLog.Cols.AuditText.Name, PurchaseOrderAuditLog.Cols.AuditText);		
					return h;
				}
			}

			public static Dictionary<String, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> h = new Dictionary<String, BusinessColumn>();
					// AuditId is the only key column; ToString, Find and the id overloads of Load
					// all filter on it.
					h.Add(PurchaseOrderAuditLog.Cols.AuditId.Name, PurchaseOrderAuditLog.Cols.AuditId);		
					return h;
				}
			}
			/// <summary>
			/// Captions come from ResourceStrings; the column names and CLR types here must match
			/// the columns added in CreateNewTable.
			/// </summary>
			public static BusinessColumn AuditId = new BusinessColumn(PurchaseOrderAuditLog.TableName, ResourceStrings.TBL_PURCHASEORDERAUDITLOG, ResourceStrings.COL_AUDITID, SqlDbType.Int, "AuditId", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);
			public static BusinessColumn PO_Number = new BusinessColumn(PurchaseOrderAuditLog.TableName, ResourceStrings.TBL_PURCHASEORDERAUDITLOG, ResourceStrings.COL_PO_NUMBER, SqlDbType.NVarChar, "PO_Number", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn PO_Type = new BusinessColumn(PurchaseOrderAuditLog.TableName, ResourceStrings.TBL_PURCHASEORDERAUDITLOG, ResourceStrings.COL_PO_TYPE, SqlDbType.NVarChar, "PO_Type", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn AuditDateTime = new BusinessColumn(PurchaseOrderAuditLog.TableName, ResourceStrings.TBL_PURCHASEORDERAUDITLOG, ResourceStrings.COL_AUDITDATETIME, SqlDbType.DateTime, "AuditDateTime", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Username = new BusinessColumn(PurchaseOrderAuditLog.TableName, ResourceStrings.TBL_PURCHASEORDERAUDITLOG, ResourceStrings.COL_USERNAME, SqlDbType.NVarChar, "Username", typeof(String), 0, 0, 64, false, false, false, false, false, null, true);
			public static BusinessColumn Priority = new BusinessColumn(PurchaseOrderAuditLog.TableName, ResourceStrings.TBL_PURCHASEORDERAUDITLOG, ResourceStrings.COL_PRIORITY, SqlDbType.SmallInt, "Priority", typeof(Int16), 5, 0, 2, false, false, false, false, false, null, true);
			public static BusinessColumn AuditText = new BusinessColumn(PurchaseOrderAuditLog.TableName, ResourceStrings.TBL_PURCHASEORDERAUDITLOG, ResourceStrings.COL_AUDITTEXT, SqlDbType.NVarChar, "AuditText", typeof(String), 0, 0, 1024, false, false, false, false, false, null, true);

		}

		/// <summary>
		/// Set in both instance constructors through NewTableVals and exposed again through Vals
		/// and BindingVals.
		/// </summary>
		public TableVals _vals;

		public TableVals Vals
		{
			get	{ return _vals; }
		}

		/// <summary>
		/// Accessors address columns by position 0 to 6, so they depend on the column order laid
		/// out in CreateNewTable. The second GetValue argument is the fallback for a missing value
		/// and matches each column's default.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(PurchaseOrderAuditLog t) : base(t)
			{          
			}

			public Int32 AuditId
			{
				get	{ return (Int32) _t.GetValue(0, 0, false); }
				set	{ _t.SetValue(0, value); }
			}

			public String PO_Number
			{
				get	{ return (String) _t.GetValue(1, String.Empty, false); }
				set	{ _t.SetValue(1, value); }
			}

			public String PO_Type
			{
				get	{ return (String) _t.GetValue(2, String.Empty, false); }
				set	{ _t.SetValue(2, value); }
			}

			public DateTime AuditDateTime
			{
				// 1900/1/1 is the "no date" placeholder here, in the column default in
				// CreateNewTable and in Clear; all three must agree.
				get	{ return (DateTime) _t.GetValue(3, DateTime.Parse("1900/1/1"), false); }
				set	{ _t.SetValue(3, value); }
			}

			public String Username
			{
				get	{ return (String) _t.GetValue(4, String.Empty, false); }
				set	{ _t.SetValue(4, value); }
			}

			public Int16 Priority
			{
				// The fallback is boxed as Int16 because the getter unboxes with an (Int16) cast,
				// which throws for a boxed Int32.
				get	{ return (Int16) _t.GetValue(5, (Int16) 0, false); }
				set	{ _t.SetValue(5, value); }
			}

			public String AuditText
			{
				get	{ return (String) _t.GetValue(6, String.Empty, false); }
				set	{ _t.SetValue(6, value); }
			}
		}

		/// <summary>
		/// Untyped view: getters return the raw DataRow value by column name, which can be
		/// DBNull.Value instead of a typed default, while setters still write by index. It has no
		/// accessors for AuditId or Priority.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(PurchaseOrderAuditLog t) : base(t)
			{          
			}

			public Object PO_Number
			{
				get	{ return _t.DataRow["PO_Number"]; }
				set	{ _t.SetValue(1, value); }
			}

			public Object PO_Type
			{
				get	{ return _t.DataRow["PO_Type"]; }
				set	{ _t.SetValue(2, value); }
			}

			public Object AuditDateTime
			{
				get	{ return _t.DataRow["AuditDateTime"]; }
				set	{ _t.SetValue(3, value); }
			}

			public Object Username
			{
				get	{ return _t.DataRow["Username"]; }
				set	{ _t.SetValue(4, value); }
			}

			public Object AuditText
			{
				get	{ return _t.DataRow["AuditText"]; }
				set	{ _t.SetValue(6, value); }
			}
		}

		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		public override Dictionary<String, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}

		public override Dictionary<String, BusinessColumn> KeyCols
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

		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(PurchaseOrderAuditLog.TableName);
			// This column order defines the indices used by TableVals, TableNullableVals and
			// Clear; user columns are appended after the seven fixed ones.
			t.Columns.Add("AuditId", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("PO_Number", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("PO_Type", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("AuditDateTime", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Username", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Priority", typeof(Int16)).DefaultValue = 0;
			t.Columns.Add("AuditText", typeof(String)).DefaultValue = String.Empty;
			// Reading UserColumns here may trigger the lazy load from the current connection.
			foreach(UserColumn c in UserColumns.Values) {
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			return t;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		public override void Clear()
		{
			// Indices 0 to 6 are reset to the same defaults that CreateNewTable gives the fixed
			// columns.
			_dataRow[0] = 0;
			_dataRow[1] = String.Empty;
			_dataRow[2] = String.Empty;
			_dataRow[3] = DateTime.Parse("1900/1/1");
			_dataRow[4] = String.Empty;
			_dataRow[5] = 0;
			_dataRow[6] = String.Empty;
			// Columns from index 7 on are the appended user columns, and each gets back its own
			// declared default.
			for (int i = 7; i < this._dataRow.Table.Columns.Count; i++)
			{
				this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}

		public override String ToString()
		{
			SqlWhere w = new SqlWhere();
			// The result is the row state followed by a where clause on the current AuditId, for
			// example a row in state Added with AuditId 5.
			w = w.And(PurchaseOrderAuditLog.Cols.AuditId, "=", Vals.AuditId);
			return String.Format("{0},{1}",RowState, w);
		}

        public override void Save()
		{
			// Saves through the static connector, so a connector replaced through DataConnector or
			// by a connection change is used here.
			base.Save(DataConnector);
		}

		public override bool Load()
		{
			// An empty SqlWhere places no filter on this load.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}

		/// <summary>
		/// Uses the same filter rule as the id constructor and returns the connector's result.
		/// </summary>
		public bool Load(Int32? Int32_AuditId)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_AuditId != null) {
				w = w.And(PurchaseOrderAuditLog.Cols.AuditId, "=", Int32_AuditId);
			}
			return DataConnector.Load(this, w);
		}
	}

	/// <summary>
	/// BusinessObject PurchaseOrderAuditLog
	/// </summary>
	public class PurchaseOrderAuditLog_List : BusinessObjList<PurchaseOrderAuditLog>
	{

		public PurchaseOrderAuditLog_List()
		{
		}

		/// <summary>
		/// Loads through the single-record type's static connector; a null id skips the filter.
		/// </summary>
		public PurchaseOrderAuditLog_List(Int32? Int32_AuditId)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_AuditId != null) {
				w = w.And(PurchaseOrderAuditLog.Cols.AuditId, "=", Int32_AuditId);
			}
			PurchaseOrderAuditLog.DataConnector.Load(this, w);
		}

		public PurchaseOrderAuditLog_List(SqlWhere w)
		{
			Load(w);
		}

		public override int Load()
		{
			var w = new SqlWhere();
			return PurchaseOrderAuditLog.DataConnector.Load(this, w);
		}

		/// <summary>
		/// The optional columns list is forwarded to the connector together with the filter; its
		/// default is null.
		/// </summary>
		public override int Load(SqlWhere w, List<String> columns = null)
		{
			return PurchaseOrderAuditLog.DataConnector.Load(this, w, columns);
		}

		/// <summary>
		/// The handler and invokeProvider go straight to the connector, which decides how
		/// completion is reported.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			PurchaseOrderAuditLog.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(Int32? Int32_AuditId)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_AuditId != null) {
				w = w.And(PurchaseOrderAuditLog.Cols.AuditId, "=", Int32_AuditId);
			}
			return PurchaseOrderAuditLog.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Searches only the rows already loaded into this list's DataTable, using the SqlWhere
		/// text as a DataTable.Select filter expression. It returns null when no row matches.
		/// </summary>
		public PurchaseOrderAuditLog Find(Int32? Int32_AuditId)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_AuditId != null) {
				w = w.And(PurchaseOrderAuditLog.Cols.AuditId, "=", Int32_AuditId);
			}
			var a = DataTable.Select(w.ToString());
			if (a.Length == 0) {
				return null;
			}
			// Returns the first match's attached business object, relying on BusinessObj having
			// been set on the row, as the XDataRow constructor does.
			return (a [0] as XDataRow).BusinessObj as PurchaseOrderAuditLog;		
		}
        public PurchaseOrderAuditLog Find(SqlWhere w)
		{
			var a = DataTable.Select(w.ToString());
			if (a.Length == 0) {
				return null;
			}
			return (a [0] as XDataRow).BusinessObj as PurchaseOrderAuditLog;		
		}
	}			


	/// <summary>
	/// PurchaseOrderAuditLog SQLLite connector
	/// </summary>
	public class PurchaseOrderAuditLog_SqlLiteConnector : SqlLiteConnector<PurchaseOrderAuditLog>
	{
		public PurchaseOrderAuditLog_SqlLiteConnector() : base(typeof(PurchaseOrderAuditLog), PurchaseOrderAuditLog.TableName)
		{
		}
	}
}
