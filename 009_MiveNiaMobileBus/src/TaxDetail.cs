/*
 * Maps one row of the TaxDetail table to a business object. A static column catalogue and a typed
 * accessor set read and write fixed row positions, and a shared static connector loads and saves
 * the rows. An object is built either around a private one-row table filled with defaults or
 * around an existing row, which then points back to it. The connector and the user-column cache
 * are static and are rebuilt together when the global connection changes, so every table built
 * later puts the current user columns after the fixed six. Key lookups build a SqlWhere from the
 * two key columns and leave out any part that is null.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using System;
using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Business Layer Class for TaxDetail
	/// </summary>
	[Serializable]
	public class TaxDetail : BusinessObj
	{
		#region UserColumns
		/// <summary>
		/// Cache of extra user-defined columns, filled lazily by the getter. Null means fetch again
		/// on the next read, which the connection-change handler relies on.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// Static UserColumns awareness.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns==null)
					_userColumns=BusinessObj.GetUserColumns(typeof(TaxDetail));
				return _userColumns;
			}
			set
			{
				_userColumns=value;
			}
		}
		#endregion 
		#region Static Initialization
		private static DataConnector _dataConnector;
	    static TaxDetail()
		{
			_dataConnector=new TaxDetail_SqlLiteConnector();
			// Resets both statics when the connection switches, so the next table build reads the
			// user columns again and new loads go through a fresh connector. The handler stays
			// subscribed for as long as the type is loaded.
			DataConnection.GlobalConnectionChanged+=delegate{_userColumns=null;_dataConnector = new TaxDetail_SqlLiteConnector();};
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		#endregion

		#region Constructors
		public TaxDetail() : base("TaxDetail")
		{
            // The private one-row table is built first because Clear and the accessors index
            // _dataRow, and the row must belong to a table that has every column, user columns
            // included.
            XDataTable table = _tempTable = CreateNewTable();
            _dataRow = table.NewRow();
            table.Rows.Add(_dataRow);
			// Clear runs before the accessors are created and before OnNew, so the row already
			// holds default values when OnNew is called.
			Clear();
            _vals = NewTableVals();
			OnNew();
		}

        [Android.Runtime.Preserve]
        public TaxDetail(XDataRow dr) : base("TaxDetail")
		{
			_tempTable=dr.Table as XDataTable;
			_dataRow=dr;
            // This back-reference lets a list's Find map a selected DataRow back to its object
            // through the XDataRow.BusinessObj cast.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
		}

		/// <summary>
		/// Only loads on the Primary Key fields
		/// Part of DataConnector Connection Implementation
		/// This stand-alone constructor will not fire any events
		/// when called.
		/// </summary>
		public TaxDetail(string String_Tax_Detail, string String_Tax_Schedule) : this()
		{
			SqlWhere w = new SqlWhere();
			// Each null argument leaves its key out of the filter. For example, (null, "S1")
			// filters only on Tax_Schedule = "S1", and (null, null) passes a where with no
			// criteria.
			if (String_Tax_Detail != null) w = w.And(Cols.Tax_Detail, "=", String_Tax_Detail);
			if (String_Tax_Schedule != null) w = w.And(Cols.Tax_Schedule, "=", String_Tax_Schedule);
			DataConnector.Load<TaxDetail>(this, w, null);
		}
		#endregion

		#region Convenience Table Stuff

		/// <summary>
		/// BusinessCol table and column name
		/// </summary>
		public static string TableName
		{
			get { return "TaxDetail"; }
		}
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every read, so changes a caller makes to it do
					// not carry over to later reads.
					var retVal = new Dictionary<string, BusinessColumn>();
					retVal.Add(Cols.Tax_Detail.Name,Cols.Tax_Detail);					
					retVal.Add(Cols.Tax_Schedule.Name,Cols.Tax_Schedule);					
					retVal.Add(Cols.Description.Name,Cols.Description);					
					retVal.Add(Cols.Tax_Percent.Name,Cols.Tax_Percent);					
					retVal.Add(Cols.Tax_Agency.Name,Cols.Tax_Agency);					
					retVal.Add(Cols.Inactive.Name,Cols.Inactive);					
					return retVal;
				}
			}
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var retVal = new Dictionary<string, BusinessColumn>();
					retVal.Add(Cols.Tax_Detail.Name,Cols.Tax_Detail);					
					retVal.Add(Cols.Tax_Schedule.Name,Cols.Tax_Schedule);					
					return retVal;
				}
			}
            public static BusinessColumn Tax_Detail = new BusinessColumn("TaxDetail", ResourceStrings.TBL_TAXDETAIL, ResourceStrings.COL_TAX_DETAIL, SqlDbType.NVarChar, "Tax_Detail", typeof(string), 0,0,50, true, false, false, false, false, null, true);
            public static BusinessColumn Tax_Schedule = new BusinessColumn("TaxDetail", ResourceStrings.TBL_TAXDETAIL, ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.NVarChar, "Tax_Schedule", typeof(string), 0,0,50, true, false, false, false, false, null, true);
            public static BusinessColumn Description = new BusinessColumn("TaxDetail", ResourceStrings.TBL_TAXDETAIL, ResourceStrings.COL_DESCRIPTION, SqlDbType.NVarChar, "Description", typeof(string), 0,0,255, false, false, false, false, false, null, true);
            /// <summary>
            /// The 19,5 pair is passed only for this decimal column. The string and bit columns
            /// pass zeros in those two positions.
            /// </summary>
            public static BusinessColumn Tax_Percent = new BusinessColumn("TaxDetail", ResourceStrings.TBL_TAXDETAIL, ResourceStrings.COL_TAX_PERCENT, SqlDbType.Decimal, "Tax_Percent", typeof(decimal), 19,5,9, false, false, false, false, false, null, true);
            public static BusinessColumn Tax_Agency = new BusinessColumn("TaxDetail", ResourceStrings.TBL_TAXDETAIL, ResourceStrings.COL_TAX_AGENCY, SqlDbType.NVarChar, "Tax_Agency", typeof(string), 0,0,255, false, false, false, false, false, null, true);
            public static BusinessColumn Inactive = new BusinessColumn("TaxDetail", ResourceStrings.TBL_TAXDETAIL, ResourceStrings.COL_INACTIVE, SqlDbType.Bit, "Inactive", typeof(bool), 0,0,1, false, false, false, false, false, null, true);
  	    }
		#endregion

		#region Table Val Accessors
		public TableVals _vals;
		public TableVals Vals { get { return _vals; } }
		public class TableVals : BusinessObjVals
		{
			public TableVals(TaxDetail t): base(t) {}
			public string Tax_Detail
			{
				// These indexes are fixed positions that follow the column order in
				// CreateNewTable. Adding or reordering a column there means updating every index
				// here, in TableNullableVals and in Clear.
				get { return (string)_t.GetValue(0, (object)string.Empty); }
				set { _t.SetValue(0, value); }
			}
			public string Tax_Schedule
			{
				get { return (string)_t.GetValue(1, (object)string.Empty); }
				set { _t.SetValue(1, value); }
			}
			public string Description
			{
				get { return (string)_t.GetValue(2, (object)string.Empty); }
				set { _t.SetValue(2, value); }
			}
			public decimal Tax_Percent
			{
				get { return (decimal)_t.GetValue(3, decimal.Zero); }
				set { _t.SetValue(3, value); }
			}
			public string Tax_Agency
			{
				get { return (string)_t.GetValue(4, (object)string.Empty); }
				set { _t.SetValue(4, value); }
			}
			public bool Inactive
			{
				get { return (bool)_t.GetValue(5, false); }
				set { _t.SetValue(5, value); }
			}
		}
		/// <summary>
		/// These getters read the row cell directly instead of going through GetValue with a
		/// default, so the stored value comes back as an unconverted object.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(TaxDetail t): base(t){}
			public object Description
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			public object Tax_Agency
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}
			public object Inactive
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}
		}
		/// <summary>
		/// Wraps DataRow indexer to allow direct column access.
		/// </summary>
		public override BusinessObjVals BindingVals { get { return _vals; } }
		
		// virtual Implementations
		/// <summary>
		/// Declared as Virtual 
		/// Part of the BuisinessObj Implementation
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }
		/// <summary>
		/// Declared as Virtual 
		/// Part of the BuisinessObj Implementation
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }
		#endregion

		#region Overrides
	        public override XDataTable NewTable() { return CreateNewTable(); }
		public static XDataTable CreateNewTable()
        {
			var TaxDetail = new XDataTable("TaxDetail");
			TaxDetail.Columns.Add("Tax_Detail", typeof(string)).DefaultValue = string.Empty;
			TaxDetail.Columns.Add("Tax_Schedule", typeof(string)).DefaultValue = string.Empty;
			TaxDetail.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
			TaxDetail.Columns.Add("Tax_Percent", typeof(decimal)).DefaultValue = decimal.Zero;
			TaxDetail.Columns.Add("Tax_Agency", typeof(string)).DefaultValue = string.Empty;
			TaxDetail.Columns.Add("Inactive", typeof(bool)).DefaultValue = false;
            // User columns are appended after the six fixed ones, which is why Clear starts its
            // reset loop at index 6.
            foreach (var col in UserColumns.Values)
                TaxDetail.Columns.Add(col.Name, col.ColumnType).DefaultValue=col.DefaultValue;
			return TaxDetail;
		}
		public TableVals NewTableVals() { return new TableVals(this); }
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = decimal.Zero;
			_dataRow[4] = string.Empty;
			_dataRow[5] = false;
			// Example: with two user columns the table has 8 columns, and this loop resets indexes
			// 6 and 7 to their declared defaults.
			for (int i = 6;i<_dataRow.Table.Columns.Count;i++) _dataRow[i]=_dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}

		public override string ToString()
		{
			var w = new SqlWhere();
			// Produces the row state followed by a filter built from the current key values, which
			// is useful for identifying the row in logs.
			w = w.And(Cols.Tax_Detail, "=", Vals.Tax_Detail);
			w = w.And(Cols.Tax_Schedule, "=", Vals.Tax_Schedule);
			return string.Format("{0},{1}", RowState, w);
		}

		#endregion

		#region Connectors
		/// <summary>
		/// Part of the DataConnector Implementation
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}
		public override bool Load()
		{
			// Passes an empty SqlWhere, so unlike the two-key overload, no key values from this
			// object go into the filter.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<TaxDetail>(this, w, null);
		}
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<TaxDetail>(this, w, null);
		}
		/// <summary>
		/// loads on Primary Key combo
		/// there maybe other keys available as well
		/// </summary>
		public bool Load(string String_Tax_Detail, string String_Tax_Schedule)
		{
			SqlWhere w = new SqlWhere();
			if (String_Tax_Detail != null) w = w.And(Cols.Tax_Detail, "=", String_Tax_Detail);
			if (String_Tax_Schedule != null) w = w.And(Cols.Tax_Schedule, "=", String_Tax_Schedule);
			return DataConnector.Load<TaxDetail>(this, w, null);
		}
		#endregion

		/// <summary>
		/// Equality uses Tax_Detail alone and ignores case, so "GST" and "gst" match even when
		/// their Tax_Schedule values differ.
		/// </summary>
		public class TaxDetailComparer:IEqualityComparer<TaxDetail>
		{
			public bool Equals(TaxDetail x, TaxDetail y)
			{
				return x.Vals.Tax_Detail.Equals(y.Vals.Tax_Detail, StringComparison.InvariantCultureIgnoreCase);
			}
		
			public int GetHashCode(TaxDetail obj)
			{
				// A constant hash puts every object in one bucket, so hashed collections such as
				// Distinct fall back to Equals for each pair. This keeps hashing consistent with
				// the case-insensitive comparison, at the cost of linear lookups.
				return 0;
			}
		}
	}
}
