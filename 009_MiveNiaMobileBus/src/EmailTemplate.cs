/*
 * Maps the EmailTemplate table onto a business object backed by a single DataRow, keyed by an
 * integer ID and holding name, body, creator and type text. A static constructor creates the
 * SQLite connector that the loads and saves shown here use. Whenever the global connection
 * changes, it replaces that connector and drops the cached user columns. CreateNewTable fixes the
 * column order, and Clear, TableVals and TableNullableVals address the fixed columns by index 0 to
 * 4, with user columns after them. The list wrapper loads rows through the same connector and
 * searches the loaded rows in memory with Find.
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
	public class EmailTemplate : BusinessObj
	{		
		#region Constructors
		/// <summary>
		/// Runs once for the type. The handler clears the cached user columns and creates a new
		/// connector, so tables and loads made after a connection change use the new connection's
		/// state.
		/// </summary>
		static EmailTemplate()
		{
			_dataConnector = new EmailTemplate_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new EmailTemplate_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Builds a blank object. The row is created from its own table and added to it before
		/// Clear writes to it, and _vals is created once the row is ready.
		/// </summary>
		public EmailTemplate() : base(TableName)
		{
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			this.Clear();
			_vals = this.NewTableVals();
			this.OnNew();
		}
		
		/// <summary>
		/// Wraps an existing row from a loaded table and points the row's BusinessObj back at this
		/// object so Find can return it. No Clear or OnNew runs, so loaded values stay. The
		/// Preserve attribute tells the Xamarin.Android linker to keep this constructor.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute]
		public EmailTemplate(XDataRow dr) : base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = this.NewTableVals();
		}
		/// <summary>
		/// An ID without a value adds no condition. Otherwise the load filters on ID, for example
		/// ID = 7.
		/// </summary>
		public EmailTemplate(Int32? Int32_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			if (Int32_ID.HasValue) { w = w.And(EmailTemplate.Cols.ID, "=", Int32_ID); }

			EmailTemplate.DataConnector.Load<EmailTemplate>(this, w, null);
		}
		#endregion

		#region User Columns
		/// <summary>
		/// Null until first read or after a connection change; the getter then refills it from
		/// GetUserColumns.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns = null;
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get { if (_userColumns == null) { _userColumns = GetUserColumns(typeof(EmailTemplate)); } return _userColumns; }
			set { _userColumns = value; }
		}
		#endregion
		
		#region DataConnector
		/// <summary>
		/// Shared by all instances and by EmailTemplate_List; swapped by the static constructor's
		/// handler.
		/// </summary>
		static DataConnector _dataConnector;
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		#endregion

		#region TableVals
		public EmailTemplate.TableVals _vals;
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

		public override Dictionary<string, BusinessColumn> BusinessCols { get { return EmailTemplate.Cols.AllColumns; } }

		public override Dictionary<string, BusinessColumn> KeyCols { get { return EmailTemplate.Cols.KeyColumns; } }
		#endregion
		
		#region Table Definition
		public static string TableName { get { return "EmailTemplate"; } }

		public override XDataTable NewTable()
		{
			return EmailTemplate.CreateNewTable();
		}
		
		/// <summary>
		/// Fixes the indices used by Clear and the Vals classes: ID is 0, Template_Name 1,
		/// Template_Body 2, Created_By 3 and Template_Type 4. User columns start at 5 in the order
		/// UserColumns yields them. ID defaults to 0 and the text columns default to an empty
		/// string.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			DataColumn dcID = t.Columns.Add("ID", typeof(Int32)); dcID.DefaultValue = 0;
			DataColumn dcTemplate_Name = t.Columns.Add("Template_Name", typeof(string)); dcTemplate_Name.DefaultValue = string.Empty;
			DataColumn dcTemplate_Body = t.Columns.Add("Template_Body", typeof(string)); dcTemplate_Body.DefaultValue = string.Empty;
			DataColumn dcCreated_By = t.Columns.Add("Created_By", typeof(string)); dcCreated_By.DefaultValue = string.Empty;
			DataColumn dcTemplate_Type = t.Columns.Add("Template_Type", typeof(string)); dcTemplate_Type.DefaultValue = string.Empty;

			// Reading UserColumns may run its lazy load, so a table built after a connection
			// change re-reads the user columns.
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
			/// Builds a new dictionary on each read. Two columns with the same name would make
			/// Dictionary.Add throw.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(EmailTemplate.Cols.ID.Name, EmailTemplate.Cols.ID);
					cols.Add(EmailTemplate.Cols.Template_Name.Name, EmailTemplate.Cols.Template_Name);
					cols.Add(EmailTemplate.Cols.Template_Body.Name, EmailTemplate.Cols.Template_Body);
					cols.Add(EmailTemplate.Cols.Created_By.Name, EmailTemplate.Cols.Created_By);
					cols.Add(EmailTemplate.Cols.Template_Type.Name, EmailTemplate.Cols.Template_Type);
					return cols;
				}
			}

			/// <summary>
			/// ID is the only key column, and ToString builds its condition from it.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(EmailTemplate.Cols.ID.Name, EmailTemplate.Cols.ID);
					return cols;
				}
			}

			public static BusinessColumn ID = 
				new BusinessColumn(TableName, ResourceStrings.TBL_EMAILTEMPLATE,
				ResourceStrings.COL_ID, 
				SqlDbType.Int,
				"ID", typeof(Int32),
				10, 0, 
				4,
				true,
				true,
				false,
				false,
				false,
				null,
				true);
				
			public static BusinessColumn Template_Name = 
				new BusinessColumn(TableName, ResourceStrings.TBL_EMAILTEMPLATE,
				ResourceStrings.COL_TEMPLATE_NAME, 
				SqlDbType.NVarChar,
				"Template_Name", typeof(string),
				0, 0, 
				50,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
				
			public static BusinessColumn Template_Body = 
				new BusinessColumn(TableName, ResourceStrings.TBL_EMAILTEMPLATE,
				ResourceStrings.COL_TEMPLATE_BODY, 
				SqlDbType.NText,
				"Template_Body", typeof(string),
				0, 0, 
				16,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
				
			public static BusinessColumn Created_By = 
				new BusinessColumn(TableName, ResourceStrings.TBL_EMAILTEMPLATE,
				ResourceStrings.COL_CREATED_BY, 
				SqlDbType.NVarChar,
				"Created_By", typeof(string),
				0, 0, 
				50,
				false,
				false,
				false,
				false,
				false,
				null,
				true);
				
			public static BusinessColumn Template_Type = 
				new BusinessColumn(TableName, ResourceStrings.TBL_EMAILTEMPLATE,
				ResourceStrings.COL_TEMPLATE_TYPE, 
				SqlDbType.NVarChar,
				"Template_Type", typeof(string),
				0, 0, 
				50,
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
		public EmailTemplate.TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Resets the five fixed columns by index, then gives each user column the default from
		/// CreateNewTable. The loop starts at 5; with one user column it runs once, for i = 5.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			for (int i = 5; i < _dataRow.Table.Columns.Count; i++)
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
			// Formats the row state and a condition on the current ID, separated by a comma.
			SqlWhere w = new SqlWhere();
            w = w.And(EmailTemplate.Cols.ID, "=", Vals.ID ); 	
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
		/// Unlike Load(Int32?), this builds no condition, so the current ID is not used as a
		/// filter. Which row results is left to the connector.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return EmailTemplate.DataConnector.Load<EmailTemplate>(this, w, null);
		}

		public override bool Load(SqlWhere w)
		{
			return EmailTemplate.DataConnector.Load<EmailTemplate>(this, w, null);
		}

		/// <summary>
		/// Follows the same filter rule as the ID constructor, on an existing object, and returns
		/// the connector's result.
		/// </summary>
		public bool Load(Int32? Int32_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_ID.HasValue) { w = w.And(EmailTemplate.Cols.ID, "=", Int32_ID); }
			return EmailTemplate.DataConnector.Load<EmailTemplate>(this, w, null);
		}
		#endregion
		#region TableVals
		/// <summary>
		/// Accessor indices match CreateNewTable. ID reads pass 0 and the text reads pass
		/// string.Empty as the default argument to GetValue, and each result is cast to the
		/// property's type.
		/// </summary>
		public class TableVals : BusinessObjVals
		{	
			public TableVals(EmailTemplate t) : base(t)
			{}
				public Int32 ID
				{
					get { return (Int32)_t.GetValue(0, 0, false); }
					set { _t.SetValue(0, (Int32)value);}
				}					
				public string Template_Name
				{
					get { return (string)_t.GetValue(1, string.Empty, false); }
					set { _t.SetValue(1, (string)value);}
				}					
				public string Template_Body
				{
					get { return (string)_t.GetValue(2, string.Empty, false); }
					set { _t.SetValue(2, (string)value);}
				}					
				public string Created_By
				{
					get { return (string)_t.GetValue(3, string.Empty, false); }
					set { _t.SetValue(3, (string)value);}
				}					
				public string Template_Type
				{
					get { return (string)_t.GetValue(4, string.Empty, false); }
					set { _t.SetValue(4, (string)value);}
				}					
		}
		/// <summary>
		/// Same as TableVals, but allows for setting nullable columns to DBNull.Value as well as their native types
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{	
			public TableNullableVals(EmailTemplate t) : base(t)
			{}
				/// <summary>
				/// Getters return the raw DataRow value, so DBNull comes back as it is rather than
				/// being cast to string. Setters hand any object, DBNull.Value included, to
				/// SetValue. ID has no entry here, so it is set only through TableVals.
				/// </summary>
				public object Template_Name
				{
					get { return _t.DataRow[1]; }
					set { _t.SetValue(1, value);}
				}					
				public object Template_Body
				{
					get { return _t.DataRow[2]; }
					set { _t.SetValue(2, value);}
				}					
				public object Created_By
				{
					get { return _t.DataRow[3]; }
					set { _t.SetValue(3, value);}
				}					
				public object Template_Type
				{
					get { return _t.DataRow[4]; }
					set { _t.SetValue(4, value);}
				}					
		}
		#endregion
	}
	#endregion

	#region CLASS (LIST WRAPPER)
	public class EmailTemplate_List : BusinessObjList<EmailTemplate> 
	{
		#region Constructors
		public EmailTemplate_List() : base() {}
			
		/// <summary>
		/// An ID without a value leaves the where clause without a condition.
		/// </summary>
		public EmailTemplate_List(Int32? Int32_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_ID.HasValue) { w = w.And(EmailTemplate.Cols.ID, "=", Int32_ID); }

			EmailTemplate.DataConnector.Load(this, w);
		}
			
		/// <summary>
		/// Calls the overridden Load below with no column list.
		/// </summary>
		public EmailTemplate_List(SqlWhere w)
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
			return EmailTemplate.DataConnector.Load(this, w);
		}
    
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return EmailTemplate.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			EmailTemplate.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		
					public int Load(Int32? Int32_ID)
			{
				SqlWhere w = new SqlWhere();
				if (Int32_ID.HasValue) { w = w.And(EmailTemplate.Cols.ID, "=", Int32_ID); }
				return EmailTemplate.DataConnector.Load(this, w);
			}
				
			/// <summary>
			/// Searches only rows already in this list's DataTable, not the database, by using the
			/// where clause's text as a DataTable.Select filter. Returns the object wrapping the
			/// first match, or null when nothing matches. The as-casts give null if the row is not
			/// an XDataRow wrapped by an EmailTemplate.
			/// </summary>
			public EmailTemplate Find(Int32? Int32_ID)
			{
				SqlWhere w = new SqlWhere();
				if (Int32_ID.HasValue) { w = w.And(EmailTemplate.Cols.ID, "=", Int32_ID); }
				DataRow[] rows = DataTable.Select(w.ToString());
				if (rows.Length == 0) { return null; }
				return (rows[0] as XDataRow).BusinessObj as EmailTemplate;
			}
					
        public EmailTemplate Find(SqlWhere w)
        {
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0) { return null; }
			return (rows[0] as XDataRow).BusinessObj as EmailTemplate;
        }	
		#endregion
	}
	#endregion
	
	#region CLASS (SQLLITE DATA ADAPTER WRAPPER)
	public class EmailTemplate_SqlLiteConnector : SqlLiteConnector<EmailTemplate>
    {
        #region CTOR
		/// <summary>
		/// Ties the connector to this type and to the same table name that TableName returns.
		/// </summary>
		public EmailTemplate_SqlLiteConnector() : base(typeof(EmailTemplate),"EmailTemplate")
        {}
        #endregion
	}
	#endregion
}
