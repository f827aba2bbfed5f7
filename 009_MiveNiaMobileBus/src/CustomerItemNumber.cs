/*
 * Maps rows of the CustomerItemNumber table onto business objects, each backed by a row in an
 * in-memory XDataTable, with a companion list type and a SQLite connector. Cols holds a static
 * descriptor per column. TableVals reads and writes the row by ordinal, so its indexes must follow
 * the column order in CreateNewTable. Every load builds a SqlWhere from the two key columns,
 * skipping any null argument, and hands it to the single static DataConnector. That connector is
 * recreated, and cached user columns are dropped, whenever the global connection changes.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class CustomerItemNumber : BusinessObj
	{
		/// <summary>
		/// Cache of extra columns for this table, filled lazily by UserColumns; null means not yet
		/// read, or reset after a connection change.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// One connector shared by every instance and by CustomerItemNumber_List for all loads and
		/// saves.
		/// </summary>
		private static DataConnector _dataConnector;

		/// <summary>
		/// Creates the default connector once per type and subscribes to global connection changes,
		/// so later accesses reread user columns and use a connector built for the new connection.
		/// </summary>
		static CustomerItemNumber()
		{
			_dataConnector = new CustomerItemNumber_SqlLiteConnector();

			// Without this reset, user columns cached from the previous connection would keep
			// being appended to every new table.
			DataConnection.GlobalConnectionChanged += delegate
			{
				_userColumns = null;
				_dataConnector = new CustomerItemNumber_SqlLiteConnector();
			};
		}

		public class Cols
		{
			/// <summary>
			/// Builds a fresh dictionary on each get, so callers may change it without affecting
			/// others; keys are the descriptor names, and a repeated name would make Add throw.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var m = new Dictionary<string, BusinessColumn>();
					m.Add(Item_Number.Name, Item_Number);
					m.Add(Customer_Num.Name, Customer_Num);
					m.Add(Customer_Item_Num.Name, Customer_Item_Num);
					m.Add(Customer_Item_Description.Name, Customer_Item_Description);
					m.Add(Customer_Item_Short_Name.Name, Customer_Item_Short_Name);
					m.Add(Customer_Item_Generic_Description.Name, Customer_Item_Generic_Description);
					m.Add(USERDEF1.Name, USERDEF1);
					m.Add(USERDEF2.Name, USERDEF2);
					m.Add(USERDEF3.Name, USERDEF3);
					m.Add(USERDEF4.Name, USERDEF4);
					m.Add(USERDEF5.Name, USERDEF5);
					m.Add(Note.Name, Note);
					return m;
				}
			}

			/// <summary>
			/// The pair of Item_Number and Customer_Num identifies a row; ToString and every keyed
			/// Load and Find filter on exactly these two.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var m = new Dictionary<string, BusinessColumn>();
					m.Add(Item_Number.Name, Item_Number);
					m.Add(Customer_Num.Name, Customer_Num);
					return m;
				}
			}

			/// <summary>
			/// The column name string given here must match the one added in CreateNewTable and
			/// cleared in Clear, since the data row is addressed by that text.
			/// </summary>
			public static BusinessColumn Item_Number = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_ITEM_NUMBER, SqlDbType.VarChar, "Item_Number", typeof(string), 0, 0, 31, true, false, false, false, false);
			public static BusinessColumn Customer_Num = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.VarChar, "Customer_Num", typeof(string), 0, 0, 15, true, false, false, false, false);
			public static BusinessColumn Customer_Item_Num = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_ITEM_NUM, SqlDbType.VarChar, "Customer_Item_Num", typeof(string), 0, 0, 31, false, false, false, false, false);
			public static BusinessColumn Customer_Item_Description = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_ITEM_DESCRIPTION, SqlDbType.VarChar, "Customer_Item_Description", typeof(string), 0, 0, 51, false, false, false, false, false);
			public static BusinessColumn Customer_Item_Short_Name = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_ITEM_SHORT_NAME, SqlDbType.VarChar, "Customer_Item_Short_Name", typeof(string), 0, 0, 15, false, false, false, false, false);
			public static BusinessColumn Customer_Item_Generic_Description = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_ITEM_GENERIC_DESCRIPTION, SqlDbType.VarChar, "Customer_Item_Generic_Description", typeof(string), 0, 0, 11, false, false, false, false, false);
			public static BusinessColumn USERDEF1 = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_USERDEF1, SqlDbType.VarChar, "USERDEF1", typeof(string), 0, 0, 21, false, false, false, false, false);
			public static BusinessColumn USERDEF2 = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_USERDEF2, SqlDbType.VarChar, "USERDEF2", typeof(string), 0, 0, 21, false, false, false, false, false);
			public static BusinessColumn USERDEF3 = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_USERDEF3, SqlDbType.VarChar, "USERDEF3", typeof(string), 0, 0, 21, false, false, false, false, false);
			public static BusinessColumn USERDEF4 = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_USERDEF4, SqlDbType.VarChar, "USERDEF4", typeof(string), 0, 0, 21, false, false, false, false, false);
			public static BusinessColumn USERDEF5 = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_USERDEF5, SqlDbType.VarChar, "USERDEF5", typeof(string), 0, 0, 21, false, false, false, false, false);
			public static BusinessColumn Note = new BusinessColumn("CustomerItemNumber", Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERITEMNUMBER, Localization.Device.PCL.ResourceStrings.COL_NOTE, SqlDbType.Text, "Note", typeof(string), 0, 0, 16, false, false, false, false, false);
		}

		/// <summary>
		/// Typed accessors that go through the owning object by ordinal 0 to 11, following the Add
		/// order in CreateNewTable; reordering columns there silently swaps values here. Each
		/// getter passes string.Empty as its fallback.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(CustomerItemNumber t) : base(t)
			{ }
			public string Item_Number
			{
				get { return (string)_t.GetValue(0, string.Empty); }
				set { _t.SetValue(0, value); }
			}
			public string Customer_Num
			{
				get { return (string)_t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value); }
			}
			public string Customer_Item_Num
			{
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}
			public string Customer_Item_Description
			{
				get { return (string)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}
			public string Customer_Item_Short_Name
			{
				get { return (string)_t.GetValue(4, string.Empty); }
				set { _t.SetValue(4, value); }
			}
			public string Customer_Item_Generic_Description
			{
				get { return (string)_t.GetValue(5, string.Empty); }
				set { _t.SetValue(5, value); }
			}
			public string USERDEF1
			{
				get { return (string)_t.GetValue(6, string.Empty); }
				set { _t.SetValue(6, value); }
			}
			public string USERDEF2
			{
				get { return (string)_t.GetValue(7, string.Empty); }
				set { _t.SetValue(7, value); }
			}
			public string USERDEF3
			{
				get { return (string)_t.GetValue(8, string.Empty); }
				set { _t.SetValue(8, value); }
			}
			public string USERDEF4
			{
				get { return (string)_t.GetValue(9, string.Empty); }
				set { _t.SetValue(9, value); }
			}
			public string USERDEF5
			{
				get { return (string)_t.GetValue(10, string.Empty); }
				set { _t.SetValue(10, value); }
			}
			public string Note
			{
				get { return (string)_t.GetValue(11, string.Empty); }
				set { _t.SetValue(11, value); }
			}
		}

		/// <summary>
		/// Declares no accessors of its own; every fixed column is a string exposed through
		/// TableVals.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(CustomerItemNumber t) : base(t)
			{ }
		}

		/// <summary>
		/// Assigned in both instance constructors only after _dataRow is set, because its accessors
		/// read through this object's row.
		/// </summary>
		public CustomerItemNumber.TableVals _vals;

		/// <summary>
		/// Builds a private one-row table and clears it to defaults before calling OnNew. Clear
		/// must come after Rows.Add because it writes into _dataRow and reads _dataRow.Table for
		/// the user column count.
		/// </summary>
		public CustomerItemNumber() : base("CustomerItemNumber")
		{
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Wraps an existing row of a loaded table instead of creating one, and registers itself on
		/// that row so that the list's Find can return this object from a selected row. Preserve
		/// keeps the Android linker from stripping this constructor.
		/// </summary>
		[global::Android.Runtime.Preserve]
		public CustomerItemNumber(XDataRow dr) : base("CustomerItemNumber")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Starts blank, then loads; a null argument drops that condition, so passing both null
		/// loads with an empty filter. The bool from Load is discarded here, so callers needing to
		/// know whether a row matched should use the Load overload.
		/// </summary>
		public CustomerItemNumber(string String_Item_Number, string String_Customer_Num) : this()
		{
			var w = new SqlWhere();
			if (String_Item_Number != null)
			{
				w = w.And(Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(Cols.Customer_Num, "=", String_Customer_Num);
			}
			DataConnector.Load<CustomerItemNumber>(this, w);
		}

		/// <summary>
		/// On first access queries GetUserColumns for this type and caches the result; setting null
		/// forces the next get to query again.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(CustomerItemNumber));
				}
				return _userColumns;
			}
			set { _userColumns = value; }
		}

		/// <summary>
		/// Replacing this connector changes where every instance and list of this type loads and
		/// saves, until the next global connection change recreates it.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName
		{
			get { return "CustomerItemNumber"; }
		}

		public CustomerItemNumber.TableVals Vals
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
			return CustomerItemNumber.CreateNewTable();
		}

		/// <summary>
		/// Adds the twelve fixed columns in the order TableVals indexes, then appends any user
		/// columns after ordinal 11 with their own types and defaults. Reading UserColumns here may
		/// trigger its lazy lookup.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			var t = new XDataTable(TableName);
			// Columns.Add(Column Name, Data Type).DefaultValue
			t.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_Num", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_Item_Num", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_Item_Description", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_Item_Short_Name", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_Item_Generic_Description", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("USERDEF1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("USERDEF2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("USERDEF3", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("USERDEF4", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("USERDEF5", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Note", typeof(string)).DefaultValue = string.Empty;
			foreach (Data.Ares.Data.UserColumn utc in UserColumns.Values)
			{
				t.Columns.Add(utc.Name, utc.ColumnType).DefaultValue = utc.DefaultValue;
			}
			return t;
		}

		public CustomerItemNumber.TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Resets the fixed columns to empty strings and any user columns to their column defaults;
		/// for example, with two user columns the table has 14 columns and the loop resets ordinals
		/// 12 and 13. The base Clear then runs last.
		/// </summary>
		public override void Clear()
		{
			_dataRow["Item_Number"] = string.Empty;
			_dataRow["Customer_Num"] = string.Empty;
			_dataRow["Customer_Item_Num"] = string.Empty;
			_dataRow["Customer_Item_Description"] = string.Empty;
			_dataRow["Customer_Item_Short_Name"] = string.Empty;
			_dataRow["Customer_Item_Generic_Description"] = string.Empty;
			_dataRow["USERDEF1"] = string.Empty;
			_dataRow["USERDEF2"] = string.Empty;
			_dataRow["USERDEF3"] = string.Empty;
			_dataRow["USERDEF4"] = string.Empty;
			_dataRow["USERDEF5"] = string.Empty;
			_dataRow["Note"] = string.Empty;
			if (_dataRow.Table.Columns.Count > 12)
			{
				for (int i = 12; i < _dataRow.Table.Columns.Count; i++)
				{
					_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
				}
			}
			base.Clear();
		}

		/// <summary>
		/// Yields the row state, a comma, then the text of the key filter built from the current
		/// values.
		/// </summary>
		public override string ToString()
		{
			var w = new SqlWhere();
			w = w.And(Cols.Item_Number, "=", Vals.Item_Number);
			w = w.And(Cols.Customer_Num, "=", Vals.Customer_Num);
			return string.Format("{0},{1}", RowState, w);
		}

		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads with an empty filter, so no condition restricts which row the connector reads.
		/// </summary>
		public override bool Load()
		{
			var w = new SqlWhere();
			return DataConnector.Load<CustomerItemNumber>(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<CustomerItemNumber>(this, w);
		}

		/// <summary>
		/// Same null-skipping filter as the keyed constructor, but returns the connector's result
		/// to the caller.
		/// </summary>
		public bool Load(string String_Item_Number, string String_Customer_Num)
		{
			var w = new SqlWhere();
			if (String_Item_Number != null)
			{
				w = w.And(Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(Cols.Customer_Num, "=", String_Customer_Num);
			}
			return DataConnector.Load<CustomerItemNumber>(this, w);
		}
	}

	/// <summary>
	/// Collection of CustomerItemNumber objects filled through the connector of CustomerItemNumber.
	/// </summary>
	public class CustomerItemNumber_List : BusinessObjList<CustomerItemNumber>
	{
		public CustomerItemNumber_List()
		{ }

		/// <summary>
		/// Each null argument leaves out its condition; both null loads the table with an empty
		/// filter.
		/// </summary>
		public CustomerItemNumber_List(string String_Item_Number, string String_Customer_Num)
		{
			var w = new SqlWhere();
			if (String_Item_Number != null)
			{
				w = w.And(CustomerItemNumber.Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(CustomerItemNumber.Cols.Customer_Num, "=", String_Customer_Num);
			}
			CustomerItemNumber.DataConnector.Load<CustomerItemNumber>(this, w);
		}

		public CustomerItemNumber_List(SqlWhere w)
		{
			Load(w);
		}

		public override int Load()
		{
			var w = new SqlWhere();
			return CustomerItemNumber.DataConnector.Load<CustomerItemNumber>(this, w);
		}

		/// <summary>
		/// The optional column list goes to the connector unchanged and defaults to null.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return CustomerItemNumber.DataConnector.Load<CustomerItemNumber>(this, w, columns);
		}

		/// <summary>
		/// Passes the filter, completion handler and invoke provider to the connector's async load
		/// unchanged.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CustomerItemNumber.DataConnector.LoadAsync<CustomerItemNumber>(this, w, h, invokeProvider);
		}

		public int Load(string String_Item_Number, string String_Customer_Num)
		{
			var w = new SqlWhere();
			if (String_Item_Number != null)
			{
				w = w.And(CustomerItemNumber.Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(CustomerItemNumber.Cols.Customer_Num, "=", String_Customer_Num);
			}
			return CustomerItemNumber.DataConnector.Load<CustomerItemNumber>(this, w);
		}

		/// <summary>
		/// Searches only rows already held in this list's DataTable, not the database, by turning
		/// the key filter into a Select expression; returns the first match or null. The object
		/// comes from the row's BusinessObj, which the XDataRow constructor sets.
		/// </summary>
		public CustomerItemNumber Find(string String_Item_Number, string String_Customer_Num)
		{
			var w = new SqlWhere();
			if (String_Item_Number != null)
			{
				w = w.And(CustomerItemNumber.Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Customer_Num != null)
			{
				w = w.And(CustomerItemNumber.Cols.Customer_Num, "=", String_Customer_Num);
			}
			var drs = DataTable.Select(w.ToString());
			if (drs.Length == 0)
			{
				return null;
			}
			return (drs[0] as XDataRow).BusinessObj as CustomerItemNumber;
		}

		/// <summary>
		/// Same in-memory search as the keyed Find, using the caller's filter text directly.
		/// </summary>
		public CustomerItemNumber Find(SqlWhere w)
		{
			var drs = DataTable.Select(w.ToString());
			if (drs.Length == 0)
			{
				return null;
			}
			return (drs[0] as XDataRow).BusinessObj as CustomerItemNumber;
		}
	}

	/// <summary>
	/// Binds the generic SQLite connector to this type and its table name; the static constructor
	/// and the connection-changed handler each create one.
	/// </summary>
	public class CustomerItemNumber_SqlLiteConnector : SqlLiteConnector<CustomerItemNumber>
	{
		public CustomerItemNumber_SqlLiteConnector()
			: base(typeof(CustomerItemNumber), CustomerItemNumber.TableName)
		{ }
	}
}
