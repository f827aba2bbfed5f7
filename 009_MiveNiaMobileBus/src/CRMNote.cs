/*
 * Represents one note row as a business object backed by a single XDataRow. Its table puts the
 * fixed columns at the integer positions of the Columns enum and appends user columns after them.
 * All instances share a static SQLite connector and a lazily built user-column cache, and both are
 * reset when the global connection changes. TableVals gives typed access to the row,
 * TableNullableVals gives raw access to stored values, and Cols describes each column through
 * BusinessCols and KeyCols. Loading goes through the static connector with SqlWhere conditions on
 * Note_ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
 
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public partial class CRMNote : BusinessObj
	{
		#region Fields

		/// <summary>
		/// Cache of user-defined columns, filled on the first read of UserColumns and cleared on a
		/// connection change so that the next table built reads them again.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// Shared by all instances and replaced whenever the global connection changes; Save and
		/// every Load read it at call time.
		/// </summary>
		private static DataConnector _dataConnector;

		/// <summary>
		/// Typed accessor over this object's row, created in each constructor after _dataRow is
		/// set.
		/// </summary>
		public TableVals _vals;

		#endregion

		#region Constructors

		static CRMNote()
		{
			_dataConnector = new CRMNote_SqlLiteConnector();

			// Resetting both statics means tables created after a connection change get the new
			// connection's user columns and a fresh connector. Objects built earlier keep the
			// tables they already hold.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
				{
					_userColumns = null;

					_dataConnector = new CRMNote_SqlLiteConnector();
				};
		}

		public CRMNote() : base(TableName)
		{
			// Builds a one-row table of its own. The row must exist and be added before Clear
			// runs, because Clear writes into _dataRow by column index.
			_tempTable = CreateNewTable();

			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			
			Clear();

			_vals = NewTableVals();

			OnNew();
		}

		[Android.Runtime.Preserve]
		public CRMNote(XDataRow dr) : base(TableName)
		{
			_tempTable = dr.Table as XDataTable;

			_dataRow = dr;
 			_dataRow.BusinessObj = this;

			_vals = NewTableVals();
		}
 
		public CRMNote(int? Int32_Note_ID) : this()
		{ 
			// A null id adds no condition, so the load runs with an empty SqlWhere. The cleared
			// defaults are already in place before loading.
			SqlWhere w = new SqlWhere();
			if(Int32_Note_ID != null)
				w = w.And(CRMNote.Cols.Note_ID, "=", Int32_Note_ID);

			DataConnector.Load(this, w);
		}

		#endregion

		#region Database Properties

		/// <summary>
		/// The setter replaces the cache directly, and only tables created afterwards see the new
		/// set.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if(_userColumns == null)
					_userColumns = GetUserColumns(typeof(CRMNote));
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		public static DataConnector DataConnector
		{
			get
			{
				return _dataConnector;
			}
			set
			{
				_dataConnector = value;
			}
		}

		public static string TableName
		{
			get
			{
				return "CRMNote";
			}
 		}

  		public TableVals Vals
		{
			get
			{
				return _vals;
			}

		}

		public override BusinessObjVals BindingVals
		{
			get
			{
				return Vals;
			}
		}

		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return CRMNote.Cols.AllColumns;
			}
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return CRMNote.Cols.KeyColumns;
			}
		}

		#endregion

		#region Column Definitions

		/// <summary>
		/// Column metadata exposed through BusinessCols and KeyCols. The dictionaries are built
		/// fresh on each get, so a caller may change them without affecting other callers.
		/// </summary>
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// Keys are column names, and Dictionary.Add throws if two columns share a
					// name.
					Dictionary<string, BusinessColumn> colsDict = new Dictionary<string, BusinessColumn>();

					colsDict.Add(Note_ID.Name, Note_ID);
					colsDict.Add(Note_Type.Name, Note_Type);
					colsDict.Add(Parent_ID.Name, Parent_ID);
					colsDict.Add(Description.Name, Description);
					colsDict.Add(Created_On.Name, Created_On);
					colsDict.Add(Created_By.Name, Created_By);
					colsDict.Add(Changed_On.Name, Changed_On);
					colsDict.Add(Changed_By.Name, Changed_By);
					colsDict.Add(BOType.Name, BOType);
					colsDict.Add(Customer_Num.Name, Customer_Num);
					colsDict.Add(Synced.Name, Synced);

					return colsDict;
				}
			}

			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> colsDict = new Dictionary<string, BusinessColumn>();

					// Note_ID is the only key column, so ToString and the id-based loads all match
					// on it alone.
					colsDict.Add(Note_ID.Name, Note_ID);

					return colsDict;
				}
			}

			#region Column Object Properties

			public static BusinessColumn Note_ID = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_NOTE_ID, SqlDbType.Int, "Note_ID", typeof(System.Int32), 10, 0, 4, true, true, false, false, false, null, true);
			public static BusinessColumn Note_Type = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_NOTE_TYPE, SqlDbType.VarChar, "Note_Type", typeof(System.String), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Parent_ID = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_PARENT_ID, SqlDbType.VarChar, "Parent_ID", typeof(System.String), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Description = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_DESCRIPTION, SqlDbType.Text, "Description", typeof(System.String), 0, 0, 16, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Created_By = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_CREATED_BY, SqlDbType.VarChar, "Created_By", typeof(System.String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Changed_On = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_CHANGED_ON, SqlDbType.DateTime, "Changed_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Changed_By = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_CHANGED_BY, SqlDbType.VarChar, "Changed_By", typeof(System.String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn BOType = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_BOTYPE, SqlDbType.VarChar, "BOType", typeof(System.String), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Customer_Num = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.VarChar, "Customer_Num", typeof(System.String), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn(TableName, ResourceStrings.TBL_CRMNOTE, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            #endregion
		}

		#endregion

		#region DataRow Accessors

		/// <summary>
		/// Typed view over the row. Each getter passes its column's Columns position and a fallback
		/// matching the defaults that CreateNewTable and Clear write, then casts the result to the
		/// property type. The stored value must therefore be of that type.
		/// </summary>
		public class TableVals: BusinessObjVals
		{

			public TableVals(CRMNote t) : base(t) { }


			public System.Int32 Note_ID
			{ 

				get
				{
					return (System.Int32)_t.GetValue((int)CRMNote.Columns.Note_ID, 0);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Note_ID, value);
				}
 			}

			public System.String Note_Type
			{ 

				get
				{
					return (System.String)_t.GetValue((int)CRMNote.Columns.Note_Type, string.Empty);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Note_Type, value);
				}
 			}

			public System.String Parent_ID
			{ 

				get
				{
					return (System.String)_t.GetValue((int)CRMNote.Columns.Parent_ID, string.Empty);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Parent_ID, value);
				}
 			}

			public System.String Description
			{ 

				get
				{
					return (System.String)_t.GetValue((int)CRMNote.Columns.Description, string.Empty);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Description, value);
				}
 			}

			public System.DateTime Created_On
			{ 

				get
				{
					// DateTime.Parse reads this year-first text with the current culture. The same
					// value is written by CreateNewTable and Clear.
					return (System.DateTime)_t.GetValue((int)CRMNote.Columns.Created_On, DateTime.Parse("1900/1/1"));
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Created_On, value);
				}
 			}

			public System.String Created_By
			{ 

				get
				{
					return (System.String)_t.GetValue((int)CRMNote.Columns.Created_By, string.Empty);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Created_By, value);
				}
 			}

			public System.DateTime Changed_On
			{ 

				get
				{
					return (System.DateTime)_t.GetValue((int)CRMNote.Columns.Changed_On, DateTime.Parse("1900/1/1"));
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Changed_On, value);
				}
 			}

			public System.String Changed_By
			{ 

				get
				{
					return (System.String)_t.GetValue((int)CRMNote.Columns.Changed_By, string.Empty);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Changed_By, value);
				}
 			}

			public System.String BOType
			{ 

				get
				{
					return (System.String)_t.GetValue((int)CRMNote.Columns.BOType, string.Empty);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.BOType, value);
				}
 			}

			public System.String Customer_Num
			{ 

				get
				{
					return (System.String)_t.GetValue((int)CRMNote.Columns.Customer_Num, string.Empty);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Customer_Num, value);
				}
 			}
			public System.Boolean Synced
			{ 

				get
				{
					return (System.Boolean)_t.GetValue((int)CRMNote.Columns.Synced, false);
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Synced, value);
				}
 			}
		}

		/// <summary>
		/// Untyped view whose getters return whatever the row holds, including DBNull, with no
		/// fallback. A caller sees DBNull rather than a default. It has no Note_ID or Synced
		/// property.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{

			public TableNullableVals(CRMNote t) : base(t) { }


 			public object Note_Type
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.Note_Type];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Note_Type, value);
				}
 			}

 			public object Parent_ID
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.Parent_ID];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Parent_ID, value);
				}
 			}

 			public object Description
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.Description];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Description, value);
				}
 			}

 			public object Created_On
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.Created_On];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Created_On, value);
				}
 			}

 			public object Created_By
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.Created_By];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Created_By, value);
				}
 			}

 			public object Changed_On
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.Changed_On];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Changed_On, value);
				}
 			}

 			public object Changed_By
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.Changed_By];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Changed_By, value);
				}
 			}

 			public object BOType
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.BOType];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.BOType, value);
				}
 			}

 			public object Customer_Num
			{ 

				get
				{
					return _t.DataRow[(int)CRMNote.Columns.Customer_Num];
				}
				set
				{
					_t.SetValue((int)CRMNote.Columns.Customer_Num, value);
				}
 			}
		}
        #endregion

        #region XTable Related Methods

        /// <summary>
        /// Each call builds a separate table that includes the current user columns.
        /// </summary>
        public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		#region CreateNewTable
		/// <summary>
		/// Column order must follow the Columns enum, because values are read and written by its
		/// integer positions.
		/// </summary>
		/// <summary>
		/// Position of each fixed column in the table CreateNewTable builds.
		/// </summary>
		public enum Columns
		{
			Note_ID, Note_Type, Parent_ID, Description, Created_On, Created_By, Changed_On, Changed_By, BOType, Customer_Num, Synced
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
		
			// Each fixed column is added at the position of its Columns member, from Note_ID at
			// index 0 to Synced at index 10.
			t.Columns.Add("Note_ID", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Note_Type", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Parent_ID", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Description", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Created_On", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Created_By", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Changed_On", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Changed_By", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("BOType", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Customer_Num", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Synced", typeof(System.Boolean)).DefaultValue = false;

			// User columns go after the eleven fixed ones, so fixed positions never shift. With
			// two user columns, they occupy indexes 11 and 12.
			foreach(UserColumn uc in CRMNote.UserColumns.Values)
				t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;

			return t;
		}
		#endregion

		#region NewTableVals
 		public TableVals NewTableVals()
		{
			 return new TableVals(this);
		} 
		#endregion

		#endregion

		#region Clear

		/// <summary>
		/// Resets the fixed columns to the same defaults CreateNewTable gives them, then sets each
		/// user column to its DefaultValue, before base.Clear runs.
		/// </summary>
		public override void Clear()
		{
			_dataRow[(int)CRMNote.Columns.Note_ID] = (System.Int32)0;
			_dataRow[(int)CRMNote.Columns.Note_Type] = (System.String)string.Empty;
			_dataRow[(int)CRMNote.Columns.Parent_ID] = (System.String)string.Empty;
			_dataRow[(int)CRMNote.Columns.Description] = (System.String)string.Empty;
			_dataRow[(int)CRMNote.Columns.Created_On] = DateTime.Parse("1900/1/1");
			_dataRow[(int)CRMNote.Columns.Created_By] = (System.String)string.Empty;
			_dataRow[(int)CRMNote.Columns.Changed_On] = DateTime.Parse("1900/1/1");
			_dataRow[(int)CRMNote.Columns.Changed_By] = (System.String)string.Empty;
			_dataRow[(int)CRMNote.Columns.BOType] = (System.String)string.Empty;
			_dataRow[(int)CRMNote.Columns.Customer_Num] = (System.String)string.Empty;
			_dataRow[(int)CRMNote.Columns.Synced] = (System.Boolean)false;

			// User columns start right after Synced; for a table with 13 columns this loop resets
			// indexes 11 and 12. A fixed column added after Synced would require moving this start
			// point.
			for (int i = (int)CRMNote.Columns.Synced + 1; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
		 
			base.Clear();
		}

		#endregion

		#region ToString

		public override string ToString()
		{
  			// Produces the row state, a comma, and the text of a where condition on this note's
  			// Note_ID.
  			SqlWhere w = new SqlWhere();
			w = w.And(CRMNote.Cols.Note_ID, "=", Vals.Note_ID);
   
			return string.Format("{0},{1}", RowState, w);
		}
		#endregion

		#region Save and Load

		public override void Save()
		{
 			// Uses whatever connector is current at call time, so a connection change before
 			// saving sends the save to the new connector.
 			this.Save(DataConnector);
		}

		public override bool Load()
		{
			// An empty SqlWhere is passed, so no Note_ID condition limits which row the connector
			// loads.
			SqlWhere w = new SqlWhere();

			return DataConnector.Load(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}
	
		public bool Load(int? Int32_Note_ID)
		{
			SqlWhere w = new SqlWhere();
			// Same pattern as the id constructor: a null id leaves the condition empty.
			if(Int32_Note_ID != null)
				w = w.And(CRMNote.Cols.Note_ID, "=", Int32_Note_ID);

			return DataConnector.Load(this, w);

		}


		#endregion
	}
}
