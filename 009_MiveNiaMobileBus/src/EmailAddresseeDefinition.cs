/*
 * Maps the EmailAddresseeDefinition table onto a business object backed by a single DataRow, with
 * To_Address as its only key column and CC and BCC address columns beside it. A static constructor
 * creates the SQLite connector that the loads and saves shown here go through. Whenever the global
 * connection changes, it swaps in a fresh connector and drops the cached user columns. Clear and
 * TableVals rely on the column order set in CreateNewTable and address the fixed columns by index
 * 0 to 2, with any user columns after them. The list wrapper loads many rows through the same
 * connector and searches them in memory with Find.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	#region CLASS
	[Serializable]
	public class EmailAddresseeDefinition : BusinessObj
	{		
		#region Constructors
		/// <summary>
		/// Runs once for the type before first use. The handler resets both statics, so the next
		/// table built asks GetUserColumns again and later loads go through a connector created
		/// after the switch.
		/// </summary>
		static EmailAddresseeDefinition()
		{
			_dataConnector = new EmailAddresseeDefinition_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new EmailAddresseeDefinition_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Builds a blank object. The row must be created from its own table and added to it before
		/// Clear writes to it, and _vals is created after the row exists so its accessors wrap a
		/// filled row.
		/// </summary>
		public EmailAddresseeDefinition() : base(TableName)
		{
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			this.Clear();
			_vals = this.NewTableVals();
			this.OnNew();
		}
		
		/// <summary>
		/// Wraps a row that already sits in a loaded table instead of making a new one. Setting
		/// BusinessObj on the row is what lets the list's Find map a matched row back to this
		/// object. Clear and OnNew are not called, so the row keeps its current values. The
		/// Preserve attribute tells the Xamarin.Android linker to keep this constructor.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute]
		public EmailAddresseeDefinition(XDataRow dr) : base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = this.NewTableVals();
		}
		/// <summary>
		/// Starts from a blank object and then loads by address. A null address adds no condition,
		/// so the where clause passed to the connector has no filter.
		/// </summary>
		public EmailAddresseeDefinition(string String_To_Address) : this()
		{
			SqlWhere w = new SqlWhere();
			if (String_To_Address != null) { w = w.And(EmailAddresseeDefinition.Cols.To_Address, "=", String_To_Address); }

			EmailAddresseeDefinition.DataConnector.Load<EmailAddresseeDefinition>(this, w, null);
		}
		#endregion

		#region User Columns
		/// <summary>
		/// Cached per type. Null means either not yet read or cleared by a connection change, and
		/// the getter then refills it from GetUserColumns.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns = null;
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get { if (_userColumns == null) { _userColumns = GetUserColumns(typeof(EmailAddresseeDefinition)); } return _userColumns; }
			set { _userColumns = value; }
		}
		#endregion
		
		#region DataConnector
		/// <summary>
		/// Shared by every instance and by the list class, and replaced by the static constructor's
		/// handler when the connection changes.
		/// </summary>
		static DataConnector _dataConnector;
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		#endregion

		#region TableVals
		public EmailAddresseeDefinition.TableVals _vals;
		#endregion

		#region COL
		//Allowing for Row.COL['ColumnName'] like syntax requires a proxy class to store a reference to the object and its col names
		public TableVals Vals
		{
			get { return _vals; }
		}
		#endregion

		#region Implemented Abstract Members
		public override BusinessObjVals BindingVals 
		{ 
			get { return _vals; }
		}

		public override Dictionary<string, BusinessColumn> BusinessCols { get { return EmailAddresseeDefinition.Cols.AllColumns; } }

		public override Dictionary<string, BusinessColumn> KeyCols { get { return EmailAddresseeDefinition.Cols.KeyColumns; } }
		#endregion
		
		#region Table Definition
		public static string TableName { get { return "EmailAddresseeDefinition"; } }

		public override XDataTable NewTable()
		{
			return EmailAddresseeDefinition.CreateNewTable();
		}
		
		/// <summary>
		/// Column order here fixes the indices used elsewhere: To_Address is 0, CC_Addresses 1 and
		/// BCC_Addresses 2, and user columns follow from 3 in the order UserColumns yields them.
		/// Adding or reordering a fixed column means updating Clear and TableVals to match.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			DataColumn dcTo_Address = t.Columns.Add("To_Address", typeof(string)); dcTo_Address.DefaultValue = string.Empty;
			DataColumn dcCC_Addresses = t.Columns.Add("CC_Addresses", typeof(string)); dcCC_Addresses.DefaultValue = string.Empty;
			DataColumn dcBCC_Addresses = t.Columns.Add("BCC_Addresses", typeof(string)); dcBCC_Addresses.DefaultValue = string.Empty;

			// Reading UserColumns here may trigger its lazy load, so a table built after a
			// connection change re-reads the user columns.
			foreach (UserColumn bc in UserColumns.Values)
			{
				DataColumn udc = t.Columns.Add(bc.Name, bc.ColumnType);
				udc.DefaultValue = bc.DefaultValue;
			}
			
			return t;
		}
		
		#region Cols
		public class Cols
		{
			/// <summary>
			/// A new dictionary is built on each read, so callers can change it without affecting
			/// others. Dictionary.Add throws if two columns share a name.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(EmailAddresseeDefinition.Cols.To_Address.Name, EmailAddresseeDefinition.Cols.To_Address);
					cols.Add(EmailAddresseeDefinition.Cols.CC_Addresses.Name, EmailAddresseeDefinition.Cols.CC_Addresses);
					cols.Add(EmailAddresseeDefinition.Cols.BCC_Addresses.Name, EmailAddresseeDefinition.Cols.BCC_Addresses);
					return cols;
				}
			}

			/// <summary>
			/// To_Address is the only key column, which is why Load() and ToString filter on it
			/// alone.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(EmailAddresseeDefinition.Cols.To_Address.Name, EmailAddresseeDefinition.Cols.To_Address);
					return cols;
				}
			}

			public static BusinessColumn To_Address = 
				new BusinessColumn(TableName, ResourceStrings.TBL_EMAILADDRESSEEDEFINITION,
				ResourceStrings.COL_TO_ADDRESS, 
				SqlDbType.NVarChar,
				"To_Address", typeof(string),
				0, 0, 
				255,
				true,
				false,
				false,
				false,
				false,
				null,
				true);
				
			public static BusinessColumn CC_Addresses = 
				new BusinessColumn(TableName, ResourceStrings.TBL_EMAILADDRESSEEDEFINITION,
				ResourceStrings.COL_CC_ADDRESSES, 
				SqlDbType.NVarChar,
				"CC_Addresses", typeof(string),
				0, 0, 
				255,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
				
			public static BusinessColumn BCC_Addresses = 
				new BusinessColumn(TableName, ResourceStrings.TBL_EMAILADDRESSEEDEFINITION,
				ResourceStrings.COL_BCC_ADDRESSES, 
				SqlDbType.NVarChar,
				"BCC_Addresses", typeof(string),
				0, 0, 
				255,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
				

		}
		#endregion
		#endregion
		
		#region Overrides	    
		public EmailAddresseeDefinition.TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Writes the three fixed columns by index, then resets each user column to the default set
		/// in CreateNewTable. The loop starts at 3 because indices 0 to 2 are the fixed columns;
		/// with two user columns, i takes the values 3 and 4.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			for (int i = 3; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}
		/// <summary>
		/// Useful for debugging SqlStatement issues. 
		/// </summary>
		public override string ToString()
	    {
			// Formats the row state and a condition on the current To_Address, separated by a
			// comma.
			SqlWhere w = new SqlWhere();
            w = w.And(EmailAddresseeDefinition.Cols.To_Address, "=", Vals.To_Address ); 	
			return String.Format("{0},{1}",RowState,w );
	    }

		/// <summary>
		/// Saves the row through the table's DataConnector.
		/// </summary>
        public override void Save()
        {
			base.Save(DataConnector);
        }

		/// <summary>
		/// Reloads using the To_Address currently held in Vals as the filter, so the key must be
		/// set before this is called.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(EmailAddresseeDefinition.Cols.To_Address, "=", Vals.To_Address);
			return EmailAddresseeDefinition.DataConnector.Load<EmailAddresseeDefinition>(this, w, null);
		}

		public override bool Load(SqlWhere w)
		{
			return EmailAddresseeDefinition.DataConnector.Load<EmailAddresseeDefinition>(this, w, null);
		}

		/// <summary>
		/// Follows the same filter rule as the address constructor, but on an existing object, and
		/// returns the connector's result.
		/// </summary>
		public bool Load(string String_To_Address)
		{
			SqlWhere w = new SqlWhere();
			if (String_To_Address != null) { w = w.And(EmailAddresseeDefinition.Cols.To_Address, "=", String_To_Address); }
			return EmailAddresseeDefinition.DataConnector.Load<EmailAddresseeDefinition>(this, w, null);
		}
		#endregion
		#region TableVals
		/// <summary>
		/// Each accessor uses the index its column has in CreateNewTable. Reads pass string.Empty
		/// as the default argument to GetValue and cast the result to string.
		/// </summary>
		public class TableVals : BusinessObjVals
		{	
			public TableVals(EmailAddresseeDefinition t) : base(t)
			{}
				public string To_Address
				{
					get { return (string)_t.GetValue(0, string.Empty, false); }
					set { _t.SetValue(0, (string)value);}
				}					
				public string CC_Addresses
				{
					get { return (string)_t.GetValue(1, string.Empty, false); }
					set { _t.SetValue(1, (string)value);}
				}					
				public string BCC_Addresses
				{
					get { return (string)_t.GetValue(2, string.Empty, false); }
					set { _t.SetValue(2, (string)value);}
				}					
		}
		/// <summary>
		/// Same as TableVals, but allows for setting nullable columns to DBNull.Value as well as their native types
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{	
			public TableNullableVals(EmailAddresseeDefinition t) : base(t)
			{}
		}
		#endregion
	}
	#endregion

	#region CLASS (LIST WRAPPER)
	public class EmailAddresseeDefinition_List : BusinessObjList<EmailAddresseeDefinition> 
	{
		#region Constructors
		public EmailAddresseeDefinition_List() : base() {}
			
		/// <summary>
		/// A null address leaves the where clause without a condition.
		/// </summary>
		public EmailAddresseeDefinition_List(string String_To_Address)
		{
			SqlWhere w = new SqlWhere();
			if (String_To_Address != null) { w = w.And(EmailAddresseeDefinition.Cols.To_Address, "=", String_To_Address); }

			EmailAddresseeDefinition.DataConnector.Load(this, w);
		}
			
		/// <summary>
		/// Calls the overridden Load below with no column list.
		/// </summary>
		public EmailAddresseeDefinition_List(SqlWhere w)
		{
			Load(w);
		}
		#endregion
		
		#region Custom Find/Load functions
		/// <summary>
		/// Loads with a where clause that has no conditions.
		/// </summary>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return EmailAddresseeDefinition.DataConnector.Load(this, w);
		}
    
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return EmailAddresseeDefinition.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			EmailAddresseeDefinition.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		
					public int Load(string String_To_Address)
			{
				SqlWhere w = new SqlWhere();
				if (String_To_Address != null) { w = w.And(EmailAddresseeDefinition.Cols.To_Address, "=", String_To_Address); }
				return EmailAddresseeDefinition.DataConnector.Load(this, w);
			}
				
			/// <summary>
			/// Searches only the rows already in this list's DataTable, not the database, using the
			/// where clause's text as a DataTable.Select filter. Returns the object wrapping the
			/// first match, or null when nothing matches. The as-casts give null if the row is not
			/// an XDataRow wrapped by an EmailAddresseeDefinition.
			/// </summary>
			public EmailAddresseeDefinition Find(string String_To_Address)
			{
				SqlWhere w = new SqlWhere();
				if (String_To_Address != null) { w = w.And(EmailAddresseeDefinition.Cols.To_Address, "=", String_To_Address); }
				DataRow[] rows = DataTable.Select(w.ToString());
				if (rows.Length == 0) { return null; }
				return (rows[0] as XDataRow).BusinessObj as EmailAddresseeDefinition;
			}
					
        public EmailAddresseeDefinition Find(SqlWhere w)
        {
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0) { return null; }
			return (rows[0] as XDataRow).BusinessObj as EmailAddresseeDefinition;
        }	
		#endregion
	}
	#endregion
	
	#region CLASS (SQLLITE DATA ADAPTER WRAPPER)
	public class EmailAddresseeDefinition_SqlLiteConnector : SqlLiteConnector<EmailAddresseeDefinition>
    {
        #region CTOR
		/// <summary>
		/// Ties the connector to this type and to the same table name that TableName returns.
		/// </summary>
		public EmailAddresseeDefinition_SqlLiteConnector() : base(typeof(EmailAddresseeDefinition),"EmailAddresseeDefinition")
        {}
        #endregion
	}
	#endregion
}
