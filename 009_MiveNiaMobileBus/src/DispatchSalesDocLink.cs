/*
 * Maps link rows that pair a stop with a sales document number and type, and provides a list type
 * for them and a SQLite connector. Each business object either owns a private one-row XDataTable
 * or wraps an existing row. TableVals reads and writes the fields by column index 0 to 3, and user
 * columns follow from index 4. Every load builds a SqlWhere from whichever of the two key
 * arguments are non-null and passes it to the shared static DataConnector. A change of global
 * connection discards the cached user columns and replaces that connector.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    [Serializable()]
    public class DispatchSalesDocLink: BusinessObj
    {
        /// <summary>
        /// Filled lazily by UserColumns and set back to null when the connection changes, so the
        /// next read calls GetUserColumns again.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Shared by every Load and Save of this type and of DispatchSalesDocLink_List.
		/// </summary>
		static DataConnector _dataConnector = new DispatchSalesDocLink_SqlLiteConnector();
		public DispatchSalesDocLink.TableVals _vals;
		
		static DispatchSalesDocLink()
        {
			// Tables created after a connection switch therefore get freshly fetched user columns
			// and a new connector instead of the cached ones.
			DataConnection.GlobalConnectionChanged += delegate {
				_userColumns = null;
                _dataConnector = new DispatchSalesDocLink_SqlLiteConnector();
            };
        }

		public DispatchSalesDocLink() : base(TableName)
		{
			// The row must belong to a table with all columns before Clear writes to it by index.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			// Clear runs only after the row is added, because it writes indexes 0 to Columns.Count
			// - 1 of _dataRow.
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		[Android.Runtime.PreserveAttribute()]
		public DispatchSalesDocLink(XDataRow dr): base(TableName)
		{
			// Wraps the caller's row without calling Clear, so its values stay. The BusinessObj
			// back-link is what Find uses to map a row to its object.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
		
		public DispatchSalesDocLink(
				System.Int32? Int32_Link_ID,
				System.Int32? Int32_Stop_ID
			): this()
		{

			// Only non-null arguments become conditions: (5, null) filters on Link_ID = 5 alone.
			SqlWhere w = new SqlWhere();

			if ( Int32_Link_ID != null )
			{
				w = w.And(Cols.Link_ID, "=", Int32_Link_ID);
			}
			if ( Int32_Stop_ID != null )
			{
				w = w.And(Cols.Stop_ID, "=", Int32_Stop_ID);
			}
			DataConnector.Load<DispatchSalesDocLink>(this, w);
		}
		
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get { 
			  if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(DispatchSalesDocLink));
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
		
		public static new string TableName
		{
			get { return "DispatchSalesDocLink"; }
		}
		
		public TableVals Vals
		{
			get { return _vals; }
		}
		
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}
		
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return DispatchSalesDocLink.Cols.AllColumns; }
		}
		
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return DispatchSalesDocLink.Cols.KeyColumns; }
		}
		
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		/// <summary>
		/// The column order is fixed (Link_ID 0, Stop_ID 1, Sales_Doc_Num 2, Sales_Doc_Type 3).
		/// Clear, TableVals and TableNullableVals all address columns by these indexes.
		/// </summary>
		public static XDataTable CreateNewTable()
        {
			XDataTable t = new XDataTable(TableName);
			t.Columns.Add("Link_ID", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Stop_ID", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Sales_Doc_Num", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Doc_Type", typeof(System.String)).DefaultValue = string.Empty;
			// User columns are appended after the four fixed ones, so they start at index 4.
			foreach (UserColumn col in UserColumns.Values)
			{
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}
			return t;
		}

		public DispatchSalesDocLink.TableVals NewTableVals()
		{
			return new DispatchSalesDocLink.TableVals(this);
		}
		
		public override void Clear()
        {
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			// Starts at 4 to reset only the appended user columns, each to its own column default.
			for (int i = 4; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
        }
		
		public override string ToString()
		{
			// The result is the row state, a comma, then the text of a SqlWhere on both key
			// values.
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Link_ID, "=", Vals.Link_ID);
			w = w.And(Cols.Stop_ID, "=", Vals.Stop_ID);
			return string.Format("{0},{1}", RowState, w);
		}
		
		public override void Save()
		{
			Save(DataConnector);
		}
		
		public override bool Load()
		{
			// An empty SqlWhere adds no conditions.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<DispatchSalesDocLink>(this, w);
		}

        public override bool Load(SqlWhere w)
        {
			return DataConnector.Load<DispatchSalesDocLink>(this, w);
        }
		
		public bool Load(
				System.Int32? Int32_Link_ID,
				System.Int32? Int32_Stop_ID
			)
		{
			SqlWhere w = new SqlWhere();
			if ( Int32_Link_ID != null )
			{
				w = w.And(Cols.Link_ID, "=", Int32_Link_ID);
			}
			if ( Int32_Stop_ID != null )
			{
				w = w.And(Cols.Stop_ID, "=", Int32_Stop_ID);
			}
			return DataConnector.Load<DispatchSalesDocLink>(this, w);
		}
		
		/// <summary>
		/// Each get of AllColumns or KeyColumns builds a new dictionary, so a caller can change the
		/// result without affecting later calls. Link_ID and Stop_ID together form the key.
		/// </summary>
		public class Cols
        {
		    public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> c = new Dictionary<string, BusinessColumn>();
					c.Add(Link_ID.Name, Link_ID);
					c.Add(Stop_ID.Name, Stop_ID);
					c.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					c.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					return c;
				}
			}
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> c = new Dictionary<string, BusinessColumn>();
					c.Add(Link_ID.Name, Link_ID);
					c.Add(Stop_ID.Name, Stop_ID);
					return c;
				}
			}
		
			public static BusinessColumn Link_ID = new BusinessColumn(DispatchSalesDocLink.TableName, ResourceStrings.TBL_DISPATCHSALESDOCLINK, ResourceStrings.COL_LINK_ID, SqlDbType.Int, "Link_ID", typeof(System.Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Stop_ID = new BusinessColumn(DispatchSalesDocLink.TableName, ResourceStrings.TBL_DISPATCHSALESDOCLINK, ResourceStrings.COL_STOP_ID, SqlDbType.Int, "Stop_ID", typeof(System.Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn(DispatchSalesDocLink.TableName, ResourceStrings.TBL_DISPATCHSALESDOCLINK, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.VarChar, "Sales_Doc_Num", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn(DispatchSalesDocLink.TableName, ResourceStrings.TBL_DISPATCHSALESDOCLINK, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
		}
		
        /// <summary>
        /// Each getter passes a column index and a fallback value to GetValue, then casts the
        /// result to the property's type. Both use index 0 to 3 as laid out by CreateNewTable.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
			public TableVals(DispatchSalesDocLink t): base(t) { }
			
		    public System.Int32 Link_ID
			{
				get { return (System.Int32)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}
		
		    public System.Int32 Stop_ID
			{
				get { return (System.Int32)_t.GetValue(1, 0, false); }
				set { _t.SetValue(1, value); }
			}
		
		    public System.String Sales_Doc_Num
			{
				get { return (System.String)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}
		
		    public System.String Sales_Doc_Type
			{
				get { return (System.String)_t.GetValue(3, string.Empty, false); }
				set { _t.SetValue(3, value); }
			}
		}
		
        /// <summary>
        /// Returns the raw row value as object instead of a cast string. Only the two document
        /// columns have properties here.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
			public TableNullableVals(DispatchSalesDocLink t): base(t) { }
			
		    public object Sales_Doc_Num
			{
				// TableNullableVals reads indexes 2 and 3, which CreateNewTable assigns to the
				// document columns named here.
				get { return _t.DataRow[2]; }
				// Writes still go through SetValue, as in TableVals; only the read bypasses it.
				set { _t.SetValue(2, value); }
			}
		
		    public object Sales_Doc_Type
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}
		}
    }
	
    public class DispatchSalesDocLink_List : BusinessObjList<DispatchSalesDocLink>
    {
		public DispatchSalesDocLink_List()
        {
			
		}
		
		/// <summary>
		/// Builds its filter the same way as the single-object constructor, then loads every
		/// matching row into this list.
		/// </summary>
		public DispatchSalesDocLink_List(
				System.Int32? Int32_Link_ID,
				System.Int32? Int32_Stop_ID
			)
		{
			SqlWhere w = new SqlWhere();

			if ( Int32_Link_ID != null )
			{
				w = w.And(DispatchSalesDocLink.Cols.Link_ID, "=", Int32_Link_ID);
			}
			if ( Int32_Stop_ID != null )
			{
				w = w.And(DispatchSalesDocLink.Cols.Stop_ID, "=", Int32_Stop_ID);
			}
			DispatchSalesDocLink.DataConnector.Load(this, w);
		}

		public DispatchSalesDocLink_List(SqlWhere w)
		{
			// Calls the Load(SqlWhere, columns) override with columns left null.
			this.Load(w);
		}
		
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return DispatchSalesDocLink.DataConnector.Load(this, w);
		}
		
		/// <summary>
		/// When columns is given, it is passed to the connector with the filter.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
        {
			return DispatchSalesDocLink.DataConnector.Load(this, w, columns);
        }
		
        /// <summary>
        /// The handler and invokeProvider go unchanged to the connector's LoadAsync.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
			DispatchSalesDocLink.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
		
		public int Load(
				System.Int32? Int32_Link_ID,
				System.Int32? Int32_Stop_ID
			)
		{
			SqlWhere w = new SqlWhere();
			if ( Int32_Link_ID != null )
			{
				w = w.And(DispatchSalesDocLink.Cols.Link_ID, "=", Int32_Link_ID);
			}
			if ( Int32_Stop_ID != null )
			{
				w = w.And(DispatchSalesDocLink.Cols.Stop_ID, "=", Int32_Stop_ID);
			}
			return DispatchSalesDocLink.DataConnector.Load(this, w);
		}
		
		/// <summary>
		/// Searches only rows already loaded into this list's DataTable; no database query is made.
		/// </summary>
		public DispatchSalesDocLink Find(
				System.Int32? Int32_Link_ID,
				System.Int32? Int32_Stop_ID
			)
		{
			SqlWhere w = new SqlWhere();
			if ( Int32_Link_ID != null )
			{
				w = w.And(DispatchSalesDocLink.Cols.Link_ID, "=", Int32_Link_ID);
			}
			if ( Int32_Stop_ID != null )
			{
				w = w.And(DispatchSalesDocLink.Cols.Stop_ID, "=", Int32_Stop_ID);
			}
			// The SqlWhere text is used as a DataTable.Select filter expression. For (3, 7) it
			// combines Link_ID = 3 and Stop_ID = 7.
			var matches = DataTable.Select(w.ToString());
			if (matches.Length == 0) return null;
			// Returns only the first match. The result is null if the row has no BusinessObj of
			// this type.
			return (matches[0] as XDataRow).BusinessObj as DispatchSalesDocLink;
		}

		public DispatchSalesDocLink Find(SqlWhere w)
		{
			// Same in-memory lookup as the key overload, but with a filter the caller supplies.
			var matches = DataTable.Select(w.ToString());
			if (matches.Length == 0) return null;
			return (matches[0] as XDataRow).BusinessObj as DispatchSalesDocLink;
		}
		
    }

    public class DispatchSalesDocLink_SqlLiteConnector : SqlLiteConnector<DispatchSalesDocLink>
    {
		/// <summary>
		/// Binds the generic SQLite connector to this type and to the DispatchSalesDocLink table
		/// name.
		/// </summary>
		public DispatchSalesDocLink_SqlLiteConnector() : base(typeof(DispatchSalesDocLink), DispatchSalesDocLink.TableName) 
        {
		}
    }
}
