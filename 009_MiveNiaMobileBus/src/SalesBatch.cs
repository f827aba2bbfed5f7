/*
 * Maps the SalesBatch table to a single-row business object and to a typed list of such objects,
 * both reading and writing through a shared static SQLite connector. Each SalesBatch owns one row
 * of its own XDataTable. The first eight columns of that table are fixed, and the later columns
 * come from user-defined columns. Clear, TableVals and TableNullableVals all address columns by
 * ordinal, so the column order in CreateNewTable is load-bearing. The list's Load overloads send
 * SqlWhere filters to the connector, while its Find methods only search rows already loaded. A
 * global connection change swaps in a fresh connector and drops the cached user-column set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	using Data = MiveNia.Data.Ares.Data;
	using MiveNia.Data.Ares.Data;

	/// <summary>A strongly typed collection of SalesBatch. Inherits from BusinessObjsList.</summary>

	public class SalesBatch_List : MiveNia.Data.Ares.Data.BusinessObjList<SalesBatch>
	{
		/// <summary>
		/// Performs no load itself; a Load overload must be called to fill the list.
		/// </summary>
		public SalesBatch_List() { }

		/// <summary>
		/// Loads at construction, adding an equality test for each argument that is not null, so
		/// passing null for both leaves the filter empty. An empty string is not skipped and still
		/// filters for empty values.
		/// </summary>
		public SalesBatch_List(string String_Workflow_Name, string String_Sales_Batch)
		{
			SqlWhere w = new SqlWhere();

			if (String_Workflow_Name != null)
			{
				w = w.And(SalesBatch.Cols.Workflow_Name, "=", String_Workflow_Name);
			}
			if (String_Sales_Batch != null)
			{
				w = w.And(SalesBatch.Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			SalesBatch.DataConnector.Load<SalesBatch>(this, w);
		}
		/// <summary>
		/// Delegates to the overridable Load(SqlWhere, columns) with the default null column list.
		/// </summary>
		public SalesBatch_List(SqlWhere w)
		{
			Load(w);
		}

		/// <summary>
		/// Passes a fresh, empty SqlWhere, which is the same filter the two-string overloads build
		/// when both arguments are null.
		/// </summary>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return (SalesBatch.DataConnector.Load<SalesBatch>(this, w));
		}
		/// <summary>
		/// The columns list is forwarded to the connector as given, including when it is null.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return (SalesBatch.DataConnector.Load<SalesBatch>(this, w, columns));
		}

		/// <summary>
		/// The filter, the completion handler and invokeProvider are handed to the connector's
		/// LoadAsync unchanged, with this list as the target to fill.
		/// </summary>
		public void LoadAsync(SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesBatch.DataConnector.LoadAsync<SalesBatch>(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Uses the same null-skipping filter rules as the two-string constructor, but returns the
		/// connector's int result to the caller.
		/// </summary>
		public int Load(string String_Workflow_Name, string String_Sales_Batch)
		{
			SqlWhere w = new SqlWhere();

			if (String_Workflow_Name != null)
			{
				w = w.And(SalesBatch.Cols.Workflow_Name, "=", String_Workflow_Name);
			}
			if (String_Sales_Batch != null)
			{
				w = w.And(SalesBatch.Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			return (SalesBatch.DataConnector.Load<SalesBatch>(this, w));
		}

		/// <summary>
		/// Searches only rows already in this list's DataTable, not the database, by using the
		/// filter's text as a DataTable.Select expression. It returns null on no match. With
		/// several matches it returns the first row Select yields, mapped back to its SalesBatch
		/// through the BusinessObj link that the XDataRow constructor sets.
		/// </summary>
		public SalesBatch Find(string String_Workflow_Name, string String_Sales_Batch)
		{
			SqlWhere w = new SqlWhere();

			if (String_Workflow_Name != null)
			{
				w = w.And(SalesBatch.Cols.Workflow_Name, "=", String_Workflow_Name);
			}
			if (String_Sales_Batch != null)
			{
				w = w.And(SalesBatch.Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			System.Data.DataRow[] res = this.DataTable.Select(w.ToString());
			if (res.Length == 0) { return null; }
			return (res[0] as Data.XDataRow).BusinessObj as SalesBatch;
		}
		/// <summary>
		/// Performs the same in-memory search for an arbitrary filter, so w.ToString() must produce
		/// text that DataTable.Select can parse.
		/// </summary>
		public SalesBatch Find(SqlWhere w)
		{
			System.Data.DataRow[] res = this.DataTable.Select(w.ToString());
			if (res.Length == 0) { return null; }
			return (res[0] as Data.XDataRow).BusinessObj as SalesBatch;
		}
	}


	/// <summary>
	/// One record of the table, held as a single row. Vals reads and writes that row by ordinal,
	/// and Save and the Load overloads go through the static DataConnector.
	/// </summary>
	[System.Serializable()]
	public class SalesBatch : MiveNia.Data.Ares.Data.BusinessObj
	{
		/// <summary>
		/// Cached per type and shared by all instances. Null means not yet computed, and the
		/// connection-change handler sets it back to null so that the next UserColumns read
		/// recomputes it.
		/// </summary>
		static private Dictionary<string, Data.BusinessColumn> _userColumns = null;
		static private Data.DataConnector _dataConnector;
		public TableVals _vals;

		/// <summary>
		/// Runs once per type before first use. The handler it registers replaces the connector and
		/// clears the column cache whenever the global connection changes, so tables created
		/// afterwards rebuild their user columns.
		/// </summary>
		static SalesBatch()
		{
			_dataConnector = new SalesBatch_SqlLiteConnector();

			Data.DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
			{
				_userColumns = null;
				_dataConnector = new SalesBatch_SqlLiteConnector();
			};
		}

		/// <summary>
		/// The row must be added to its table before Clear, because Clear writes each column by
		/// ordinal into _dataRow. _vals is created afterwards, so OnNew runs last on a fully set-up
		/// object.
		/// </summary>
		public SalesBatch()
			: base("SalesBatch")
		{
			Data.XDataTable dt = _tempTable = CreateNewTable();
			_dataRow = dt.NewRow();
			dt.Rows.Add(_dataRow);

			Clear();

			_vals = NewTableVals();

			OnNew();
		}

		// contractual - must implement this constructor
		[Android.Runtime.Preserve]
		public SalesBatch(Data.XDataRow dr)
			: base("SalesBatch")
		{
			// Wraps an existing row instead of creating one, and sets the row's BusinessObj back
			// to this object; that back-link is what the list's Find methods follow to return a
			// SalesBatch. Clear is not called, so the row's stored values are kept.
			_tempTable = dr.Table as Data.XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Starts from the cleared defaults, then loads through the connector using the same
		/// null-skipping filter as the list. The bool that Load returns is discarded.
		/// </summary>
		public SalesBatch(string String_Workflow_Name, string String_Sales_Batch)
			: this()
		{
			Data.SqlWhere w = new Data.SqlWhere();

			if (String_Workflow_Name != null)
			{
				w = w.And(SalesBatch.Cols.Workflow_Name, "=", String_Workflow_Name);
			}
			if (String_Sales_Batch != null)
			{
				w = w.And(SalesBatch.Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			DataConnector.Load<SalesBatch>(this, w);
		}

		/// <summary>
		/// Computed lazily from GetUserColumns on the first read while the cache is null. The
		/// setter lets callers replace or reset the cache directly.
		/// </summary>
		public static Dictionary<string, Data.BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(SalesBatch));
				}
				return (_userColumns);
			}
			set { _userColumns = value; }
		}


		/// <summary>
		/// Shared by all instances. Save and every Load overload read it at call time, so assigning
		/// a new connector redirects all of them.
		/// </summary>
		public static Data.DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		public static string TableName { get { return "SalesBatch"; } }

		/// <summary>Easier access to the underlying property/values.</summary>
		public TableVals Vals
		{
			get { return (this._vals); }
		}
		/// <summary>Faster way for data binding than using property reflection!</summary>
		public override Data.BusinessObjVals BindingVals
		{
			get { return (_vals); }
		}
		public override Dictionary<string, Data.BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}
		public override Dictionary<string, Data.BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}
		public override Data.XDataTable NewTable() { return CreateNewTable(); }

		/// <summary>
		/// Fixed columns occupy ordinals 0 to 7 in this order, and user columns follow from ordinal
		/// 8, which is the split Clear relies on. For example, with two user columns the table has
		/// ten columns, and Clear's loop sets ordinals 8 and 9 from their DefaultValue.
		/// </summary>
		public static Data.XDataTable CreateNewTable()
		{
			Data.XDataTable dt = new Data.XDataTable("SalesBatch");
			dt.Columns.Add("Workflow_Name", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Sales_Batch", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Batch_Source", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Doc_Count", typeof(int)).DefaultValue = (int)0;
			dt.Columns.Add("Doc_Total", typeof(decimal)).DefaultValue = decimal.Zero;
			dt.Columns.Add("Sequence", typeof(int)).DefaultValue = (int)0;
			dt.Columns.Add("Next_Batch", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Workflow_ID", typeof(int)).DefaultValue = (int)0;
			foreach (Data.UserColumn uc in UserColumns.Values)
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
		/// Writes the same values the fixed columns use as defaults, then each user column's own
		/// DefaultValue, before the base class's clearing runs.
		/// </summary>
		public override void Clear()
		{
			this._dataRow[0] = string.Empty;
			this._dataRow[1] = string.Empty;
			this._dataRow[2] = string.Empty;
			this._dataRow[3] = (int)0;
			this._dataRow[4] = decimal.Zero;
			this._dataRow[5] = (int)0;
			this._dataRow[6] = string.Empty;
			this._dataRow[7] = (int)0;
			for (int i = 8; i < this._dataRow.Table.Columns.Count; i++)
			{
				this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}

		/// <summary>
		/// Produces the row state, a comma, and then the SqlWhere text for the current
		/// Workflow_Name and Sales_Batch.
		/// </summary>
		public override string ToString()
		{
			Data.SqlWhere w = new Data.SqlWhere();
			w = w.And(Cols.Workflow_Name, "=", Vals.Workflow_Name);
			w = w.And(Cols.Sales_Batch, "=", Vals.Sales_Batch);
			return (string.Format("{0},{1}", this.RowState, w));
		}


		/// <summary>
		/// Saves through whatever connector is current at call time, not one fixed at construction.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads this record's own row, filtered by the current key values.
		/// </summary>
		public override bool Load()
		{
			// Uses the current key values even when they are empty. On a freshly constructed
			// object both keys are empty strings, so the filter asks for rows with empty keys.
			Data.SqlWhere w = new Data.SqlWhere();
			w = w.And(Cols.Workflow_Name, "=", Vals.Workflow_Name);
			w = w.And(Cols.Sales_Batch, "=", Vals.Sales_Batch);



			return (DataConnector.Load<SalesBatch>(this, w));
		}
		public override bool Load(Data.SqlWhere w)
		{
			return (DataConnector.Load<SalesBatch>(this, w));
		}
		/// <summary>
		/// A null argument drops that column from the filter, while an empty string still tests for
		/// equality with empty.
		/// </summary>
		public bool Load(string String_Workflow_Name, string String_Sales_Batch)
		{
			Data.SqlWhere w = new Data.SqlWhere();

			if (String_Workflow_Name != null)
			{
				w = w.And(SalesBatch.Cols.Workflow_Name, "=", String_Workflow_Name);
			}
			if (String_Sales_Batch != null)
			{
				w = w.And(SalesBatch.Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			return (DataConnector.Load<SalesBatch>(this, w));
		}



		/// <summary>
		/// Typed accessors over the row. Each getter passes its column's ordinal and the default to
		/// return, and ordinals 0 to 7 must match the order in CreateNewTable.
		/// </summary>
		public class TableVals : Data.BusinessObjVals
		{
			public TableVals(SalesBatch t)
				: base(t)
			{ }
			public string Workflow_Name { get { return (string)_t.GetValue(0, string.Empty, false); } set { _t.SetValue(0, value); } }
			public string Sales_Batch { get { return (string)_t.GetValue(1, string.Empty, false); } set { _t.SetValue(1, value); } }
			public string Batch_Source { get { return (string)_t.GetValue(2, string.Empty, false); } set { _t.SetValue(2, value); } }
			public int Doc_Count { get { return (int)_t.GetValue(3, (int)0, false); } set { _t.SetValue(3, value); } }
			public decimal Doc_Total { get { return (decimal)_t.GetValue(4, decimal.Zero, false); } set { _t.SetValue(4, value); } }
			public int Sequence { get { return (int)_t.GetValue(5, (int)0, false); } set { _t.SetValue(5, value); } }
			public string Next_Batch { get { return (string)_t.GetValue(6, string.Empty, false); } set { _t.SetValue(6, value); } }
			public int Workflow_ID { get { return (int)_t.GetValue(7, (int)0, false); } set { _t.SetValue(7, value); } }

		}


		/// <summary>
		/// Returns the raw stored value of columns 5 to 7 as object, without the typed default that
		/// TableVals substitutes, so callers see whatever the row holds. Setters still go through
		/// SetValue.
		/// </summary>
		public class TableNullableVals : Data.BusinessObjVals
		{
			public TableNullableVals(SalesBatch t)
				: base(t)
			{ }
			public object Sequence { get { return _t.DataRow[5]; } set { _t.SetValue(5, value); } }

			public object Next_Batch { get { return _t.DataRow[6]; } set { _t.SetValue(6, value); } }

			public object Workflow_ID { get { return _t.DataRow[7]; } set { _t.SetValue(7, value); } }

		}

		/// <summary>A ColumnList has all the columns in the table.</summary>
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary on every read, keyed by column name; Add would throw if two
			/// columns shared a name.
			/// </summary>
			public static Dictionary<string, Data.BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, Data.BusinessColumn> all = new Dictionary<string, Data.BusinessColumn>();
					all.Add(Workflow_Name.Name, Workflow_Name);
					all.Add(Sales_Batch.Name, Sales_Batch);
					all.Add(Batch_Source.Name, Batch_Source);
					all.Add(Doc_Count.Name, Doc_Count);
					all.Add(Doc_Total.Name, Doc_Total);
					all.Add(Sequence.Name, Sequence);
					all.Add(Next_Batch.Name, Next_Batch);
					all.Add(Workflow_ID.Name, Workflow_ID);
					return (all);
				}
			}
			/// <summary>
			/// These two key columns are the ones that Load() and ToString filter on. They are also
			/// the only columns whose first boolean constructor argument is true.
			/// </summary>
			public static Dictionary<string, Data.BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, Data.BusinessColumn> keys = new Dictionary<string, Data.BusinessColumn>();
					keys.Add(SalesBatch.Cols.Workflow_Name.Name, SalesBatch.Cols.Workflow_Name);
					keys.Add(SalesBatch.Cols.Sales_Batch.Name, SalesBatch.Cols.Sales_Batch);
					return (keys);
				}
			}
			public static Data.BusinessColumn Workflow_Name = new Data.BusinessColumn("SalesBatch", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESBATCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_WORKFLOW_NAME, System.Data.SqlDbType.NVarChar, "Workflow_Name", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static Data.BusinessColumn Sales_Batch = new Data.BusinessColumn("SalesBatch", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESBATCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_BATCH, System.Data.SqlDbType.NVarChar, "Sales_Batch", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static Data.BusinessColumn Batch_Source = new Data.BusinessColumn("SalesBatch", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESBATCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BATCH_SOURCE, System.Data.SqlDbType.NVarChar, "Batch_Source", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static Data.BusinessColumn Doc_Count = new Data.BusinessColumn("SalesBatch", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESBATCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DOC_COUNT, System.Data.SqlDbType.Int, "Doc_Count", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static Data.BusinessColumn Doc_Total = new Data.BusinessColumn("SalesBatch", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESBATCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DOC_TOTAL, System.Data.SqlDbType.Decimal, "Doc_Total", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static Data.BusinessColumn Sequence = new Data.BusinessColumn("SalesBatch", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESBATCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SEQUENCE, System.Data.SqlDbType.Int, "Sequence", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static Data.BusinessColumn Next_Batch = new Data.BusinessColumn("SalesBatch", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESBATCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_NEXT_BATCH, System.Data.SqlDbType.NVarChar, "Next_Batch", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static Data.BusinessColumn Workflow_ID = new Data.BusinessColumn("SalesBatch", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESBATCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_WORKFLOW_ID, System.Data.SqlDbType.Int, "Workflow_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
		}
	}

	/// <summary>
	/// Binds the generic SQLite connector to SalesBatch and to the same table name that TableName
	/// returns. The static constructor and the connection-change handler each create a new
	/// instance.
	/// </summary>
	public class SalesBatch_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<SalesBatch>
	{
		public SalesBatch_SqlLiteConnector()
			: base(typeof(SalesBatch), "SalesBatch") { }
	}

}
