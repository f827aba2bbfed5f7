/*
 * Maps one row of the SalesDocumentWorkflow table onto a business object that keeps its values in
 * an XDataTable row and reads or writes them by column index. Two pieces of static state are
 * shared by all instances: the DataConnector that does the loading and saving, and a lazily built
 * cache of user columns. Both are reset whenever the global connection changes. The column order
 * must agree across Cols, CreateNewTable, Clear and the Vals classes: indexes 0 to 8 are fixed and
 * any user columns follow from index 9. Loads build a SqlWhere from the three key columns and hand
 * it to the connector, while the list class loads many rows the same way and its Find searches
 * rows already held in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class SalesDocumentWorkflow : BusinessObj
	{
		/// <summary>
		/// Null means not fetched yet; the UserColumns getter fills it on first read, so clearing
		/// it forces a fresh lookup.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;

		private static DataConnector _dataConnector;
		/// <summary>
		/// On a global connection change the cache is dropped and a new connector is built, so
		/// later tables and loads pick up the user columns and connector for the new connection.
		/// </summary>
		static SalesDocumentWorkflow()
		{
			_dataConnector = new SalesDocumentWorkflow_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new SalesDocumentWorkflow_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Typed accessor bound to this instance; every constructor creates it only after _dataRow
		/// is set, since its properties read and write that row.
		/// </summary>
		public TableVals _vals;

		/// <summary>
		/// Builds a private one-row table. Clear writes into _dataRow by index, so the row must
		/// exist and belong to a table with all columns before Clear runs; OnNew runs last, on the
		/// cleared row.
		/// </summary>
		public SalesDocumentWorkflow()
			:base(SalesDocumentWorkflow.TableName)
		{
			XDataTable tempTable = _tempTable = SalesDocumentWorkflow.CreateNewTable();
			_dataRow = tempTable.NewRow();
			tempTable.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Wraps a row that already exists without clearing it, and registers this object as the
		/// row's BusinessObj; the list's Find depends on that link to turn a matched row back into
		/// its object.
		/// </summary>
		[Android.Runtime.Preserve]
		public SalesDocumentWorkflow(XDataRow dr)
			:base(SalesDocumentWorkflow.TableName)
		{
			this._tempTable = dr.Table as XDataTable;
			this._dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Starts from a cleared new row and then loads by key. A null argument leaves that column
		/// out of the filter, so passing three nulls loads with an empty SqlWhere.
		/// </summary>
		public SalesDocumentWorkflow(string String_Sales_Doc_Type, string String_Sales_Doc_Num, string String_Sales_Batch)
			:this()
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
			if (String_Sales_Batch != null)
			{
				w = w.And(Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			DataConnector.Load<SalesDocumentWorkflow>(this, w);
		}

		public class Cols
		{
			/// <summary>
			/// Metadata for each table column. The name string given to each column must equal the
			/// one used in CreateNewTable, since AllColumns is keyed by Name.
			/// </summary>
			public static BusinessColumn Doc_ID = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                         MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DOC_ID, System.Data.SqlDbType.Int, "Doc_ID",
			                                                         typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                                 MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_TYPE, System.Data.SqlDbType.VarChar, "Sales_Doc_Type",
			                                                                 typeof(string), 0, 0, 16, true, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_NUM, System.Data.SqlDbType.VarChar, "Sales_Doc_Num",
			                                                                typeof(string), 0, 0, 21, true, false, false, false, false, null, true);
			public static BusinessColumn Sales_Batch = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                              MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_BATCH, System.Data.SqlDbType.Char, "Sales_Batch",
			                                                              typeof(string), 0, 0, 15, true, false, false, false, false, null, true);
			public static BusinessColumn Should_Forward = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                                 MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHOULD_FORWARD, System.Data.SqlDbType.Bit, "Should_Forward",
			                                                                 typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Forward_To_Batch = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                                   MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FORWARD_TO_BATCH, System.Data.SqlDbType.VarChar, "Forward_To_Batch",
			                                                                   typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Rules_Enabled = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                                MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_RULES_ENABLED, System.Data.SqlDbType.Bit, "Rules_Enabled",
			                                                                typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Row_ID = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                         MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ROW_ID, System.Data.SqlDbType.Int, "Row_ID",
			                                                         typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn SaveMessage = new BusinessColumn(SalesDocumentWorkflow.TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESDOCUMENTWORKFLOW, 
			                                                              MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SAVEMESSAGE, System.Data.SqlDbType.Text, "SaveMessage",
			                                                              typeof(string), 0, 0, 16, false, false, false, false, false, null, true);
			/// <summary>
			/// Builds a new dictionary on every read, in the same order as row indexes 0 to 8;
			/// Dictionary.Add would throw if two columns shared a Name.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var retval = new Dictionary<string, BusinessColumn>();
					retval.Add(Doc_ID.Name, Doc_ID);
					retval.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					retval.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					retval.Add(Sales_Batch.Name, Sales_Batch);
					retval.Add(Should_Forward.Name, Should_Forward);
					retval.Add(Forward_To_Batch.Name, Forward_To_Batch);
					retval.Add(Rules_Enabled.Name, Rules_Enabled);
					retval.Add(Row_ID.Name, Row_ID);
					retval.Add(SaveMessage.Name, SaveMessage);
					return retval;
				}
			}

			/// <summary>
			/// The three columns that make up the key; every key-based load, Find and ToString
			/// filter uses exactly these.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var retval = new Dictionary<string, BusinessColumn>();
					retval.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					retval.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					retval.Add(Sales_Batch.Name, Sales_Batch);
					return retval;
				}
			}
		}

		/// <summary>
		/// Typed view of the row. Each getter passes a column index and a typed default to GetValue
		/// and casts the result, so each index must match CreateNewTable; for example,
		/// Should_Forward reads index 4 and casts it to bool.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(SalesDocumentWorkflow t)
				:base(t)
			{
			}

			public int Doc_ID
			{
				get { return (int)_t.GetValue(0, 0); }
				set { _t.SetValue(0, value); }
			}

			public string Sales_Doc_Type
			{
				get { return (string)_t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value); }
			}

			public string Sales_Doc_Num
			{
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}

			public string Sales_Batch
			{
				get { return (string)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}

			public bool Should_Forward
			{
				get { return (bool)_t.GetValue(4, false); }
				set { _t.SetValue(4, value); }
			}

			public string Forward_To_Batch
			{
				get { return (string)_t.GetValue(5, string.Empty); }
				set { _t.SetValue(5, value); }
			}

			public bool Rules_Enabled
			{
				get { return (bool)_t.GetValue(6, false); }
				set { _t.SetValue(6, value); }
			}

			public int Row_ID
			{
				get { return (int)_t.GetValue(7, 0); }
				set { _t.SetValue(7, value); }
			}

			public string SaveMessage
			{
				get { return (string)_t.GetValue(8, string.Empty); }
				set { _t.SetValue(8, value); }
			}
		}
		/// <summary>
		/// Computed once from GetUserColumns for this type and then cached; assigning null through
		/// the setter makes the next read fetch again.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof (SalesDocumentWorkflow));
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

		public static string TableName
		{
			get { return "SalesDocumentWorkflow"; }
		}

		public SalesDocumentWorkflow.TableVals Vals
		{
			get { return _vals; }
		}

		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}

		public override XDataTable NewTable()
		{
			return SalesDocumentWorkflow.CreateNewTable();
		}

		/// <summary>
		/// Lays out the nine fixed columns with defaults that match Clear, then appends the user
		/// columns. The user columns read here fix the table's layout, so rows created before a
		/// connection change keep the old column set.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable datatable = new XDataTable(SalesDocumentWorkflow.TableName);
			datatable.Columns.Add("Doc_ID", typeof(int)).DefaultValue = 0;
			datatable.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			datatable.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = string.Empty;
			datatable.Columns.Add("Sales_Batch", typeof(string)).DefaultValue = string.Empty;
			datatable.Columns.Add("Should_Forward", typeof(bool)).DefaultValue = false;
			datatable.Columns.Add("Forward_To_Batch", typeof(string)).DefaultValue = string.Empty;
			datatable.Columns.Add("Rules_Enabled", typeof(bool)).DefaultValue = false;
			datatable.Columns.Add("Row_ID", typeof(int)).DefaultValue = 0;
			datatable.Columns.Add("SaveMessage", typeof(string)).DefaultValue = string.Empty;
			// User columns take the name, type and default from their metadata and always come
			// after index 8, which is where Clear starts its loop.
			foreach(var userCol in SalesDocumentWorkflow.UserColumns.Values)
			{
				datatable.Columns.Add(userCol.Name, userCol.ColumnType).DefaultValue = userCol.DefaultValue;
			}
			return datatable;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Resets the fixed columns by index to the same values as CreateNewTable, then sets each
		/// user column to its table default. For example, with two user columns the table has 11
		/// columns and the loop sets indexes 9 and 10.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = false;
			_dataRow[5] = string.Empty;
			_dataRow[6] = false;
			_dataRow[7] = 0;
			_dataRow[8] = string.Empty;
			for(int i = 9; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}

		/// <summary>
		/// Gives the raw row value as object, without the cast or typed default that TableVals
		/// applies. Only columns 0 and 4 to 8 have properties; the key columns 1 to 3 are not
		/// exposed here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SalesDocumentWorkflow t)
				:base(t)
			{
			}

			public object Doc_ID
			{
				get { return (object)this._t.DataRow[0]; }
				set { _t.SetValue(0, value); }
			}

			public object Should_Forward
			{
				get { return (object)this._t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}

			public object Forward_To_Batch
			{
				get { return (object)this._t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}

			public object Rules_Enabled
			{
				get { return (object)this._t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}

			public object Row_ID
			{
				get { return (object)this._t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}

			public object SaveMessage
			{
				get { return (object)this._t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}
		}
		/// <summary>
		/// Produces the row state, a comma, and then the key filter text. Unlike the key loads,
		/// this always includes all three key columns, even when a value is an empty string.
		/// </summary>
		public override string ToString()
		{
			string primaryKeyValues;
			{
				SqlWhere w = new SqlWhere();
				w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
				w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
				w = w.And(Cols.Sales_Batch, "=", Vals.Sales_Batch);
				primaryKeyValues=w.ToString();
			}
			return string.Format("{0},{1}", RowState, primaryKeyValues);
		}

		/// <summary>
		/// Saves through whichever connector is currently set in the static property.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads with an empty filter; which row ends up in this object is decided by the
		/// connector.
		/// </summary>
		public override bool Load()
		{
			SqlWhere sqlWhere = new SqlWhere();
			return DataConnector.Load<SalesDocumentWorkflow>(this, sqlWhere);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<SalesDocumentWorkflow>(this, w);
		}

		/// <summary>
		/// Same filter rules as the key constructor: a null argument drops that column from the
		/// filter, and an empty string still filters on equality with empty.
		/// </summary>
		public bool Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, string String_Sales_Batch)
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
			if (String_Sales_Batch != null)
			{
				w = w.And(Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			return DataConnector.Load<SalesDocumentWorkflow>(this, w);
		}

	}

	/// <summary>
	/// Holds many SalesDocumentWorkflow rows and loads them through SalesDocumentWorkflow's static
	/// DataConnector.
	/// </summary>
	public class SalesDocumentWorkflow_List : BusinessObjList<SalesDocumentWorkflow>
	{
		public SalesDocumentWorkflow_List()
		{
		}

		public SalesDocumentWorkflow_List(string String_Sales_Doc_Type, string String_Sales_Doc_Num, string String_Sales_Batch)
		{
			SqlWhere w = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (String_Sales_Batch != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			SalesDocumentWorkflow.DataConnector.Load<SalesDocumentWorkflow>(this, w);
		}

		/// <summary>
		/// Goes through the virtual Load override below, so a subclass override of Load would run
		/// here.
		/// </summary>
		public SalesDocumentWorkflow_List(SqlWhere w)
		{
			this.Load(w);
		}

		public override int Load()
		{
			SqlWhere sqlWhere = new SqlWhere();
			return SalesDocumentWorkflow.DataConnector.Load<SalesDocumentWorkflow>(this, sqlWhere);
		}

		/// <summary>
		/// When columns is null, the argument is passed on to the connector unchanged; otherwise
		/// the list of names goes with the filter.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return SalesDocumentWorkflow.DataConnector.Load<SalesDocumentWorkflow>(this, w, columns);
		}

		/// <summary>
		/// Forwards the handler and invokeProvider to the connector, which decides when and on
		/// which context the handler runs.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
		{
			SalesDocumentWorkflow.DataConnector.LoadAsync<SalesDocumentWorkflow>(this, w, h, invokeProvider);
		}

		public int Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, string String_Sales_Batch)
		{
			SqlWhere w = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (String_Sales_Batch != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			return SalesDocumentWorkflow.DataConnector.Load<SalesDocumentWorkflow>(this, w);
		}

		/// <summary>
		/// Searches only the rows already loaded into this list's DataTable and never queries the
		/// database. It returns the first match or null; the match is read from the row's
		/// BusinessObj, which the row-wrapping constructor sets.
		/// </summary>
		public SalesDocumentWorkflow Find(string String_Sales_Doc_Type, string String_Sales_Doc_Num, string String_Sales_Batch)
		{
			SqlWhere w = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (String_Sales_Batch != null)
			{
				w = w.And(SalesDocumentWorkflow.Cols.Sales_Batch, "=", String_Sales_Batch);
			}
			// The text of the SqlWhere is used as a DataTable.Select filter expression, so it must
			// be valid in that expression syntax as well as in SQL.
			DataRow[] hits = DataTable.Select(w.ToString());
			if (hits.Length == 0)
			{
				return null;
			}
			return (hits[0] as XDataRow).BusinessObj as SalesDocumentWorkflow;
		}

		/// <summary>
		/// Same in-memory search as the key overload, but takes a filter built by the caller; only
		/// the first matching row is returned.
		/// </summary>
		public SalesDocumentWorkflow Find(SqlWhere w)
		{
			DataRow[] hits = DataTable.Select(w.ToString());
			if (hits.Length == 0)
			{
				return null;
			}
			return (hits[0] as XDataRow).BusinessObj as SalesDocumentWorkflow;
		}
	}
}
