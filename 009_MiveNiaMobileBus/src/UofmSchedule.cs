/*
 * Maps rows of the UofmSchedule table onto a business object that is backed by one XDataRow, with
 * a list type and a SQLite connector for loading and saving. Every instance and the list share one
 * static DataConnector and one cached set of user columns. Both are reset whenever the global data
 * connection changes, so later loads use a connector built after the change. Each constructor
 * either makes a private one-row table or wraps an existing row, and TableVals reads and writes
 * that row by the fixed positions 0 to 6, with user columns added after them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{	
	[Serializable]
	public class UofmSchedule : BusinessObj
	{
		/// <summary>
		/// Cached user column definitions; null means the UserColumns getter rebuilds them on its
		/// next call.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Connector shared by every instance and by UofmSchedule_List; it is replaced when the
		/// global connection changes or through the DataConnector setter.
		/// </summary>
		static DataConnector _dataConnector;
		/// <summary>
		/// Typed accessor over this object's row; both row-based constructors set it after _dataRow
		/// is assigned.
		/// </summary>
		public TableVals _vals;


		/// <summary>
		/// Runs once, before the type is first used; the handler it subscribes keeps the connector
		/// and the user column cache matched to the current global connection.
		/// </summary>
		static UofmSchedule()
		{
			_dataConnector = new UofmSchedule_SqlLiteConnector();

			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
                // Clearing the cache makes the next CreateNewTable fetch user columns again after
                // the connection switch.
                _userColumns = null;
				_dataConnector = new UofmSchedule_SqlLiteConnector(); //new connection created from new globalConnectionManager.
			};
		}
		
		/// <summary>
		/// Builds a standalone one-row table, so the object has a row to edit before anything is
		/// loaded or saved.
		/// </summary>
		public UofmSchedule()
			: base("UofmSchedule")
		{
			_tempTable   = CreateNewTable();
			_dataRow     = _tempTable.NewRow();
			// The table holds exactly this one row, and every accessor on this object targets it.
			_tempTable.Rows.Add(_dataRow);
			Clear();
			// TableVals is built only once the row exists, since its properties go through this
			// object's row.
			_vals = NewTableVals();
            OnNew();
		}
		
		/// <summary>
		/// Wraps a row of an existing XDataTable instead of making a new table.
		/// </summary>
		[Android.Runtime.Preserve()]
		public UofmSchedule(XDataRow dr)
			: base("UofmSchedule")
		{
			_tempTable   = dr.Table as XDataTable;
			_dataRow     = dr;
			// This back-reference is what UofmSchedule_List.Find reads to return the object for a
			// matched row.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
		
		
		
		/// <summary>
		/// Starts from a cleared new row, then loads it through a filter built from the non-null
		/// keys; the Load result is not passed back, so call Load(...) when the outcome matters.
		/// </summary>
		public UofmSchedule(
			string String_UofM_Schedule, 
			string String_UofM, 
			int? Int32_Seq_Number
		) : this() // Create a new row, then populate it
		{
			SqlWhere w = new SqlWhere();

			// A null key is left out of the filter rather than matched against null; for example
			// ("A", null, 3) filters on UofM_Schedule and Seq_Number only, and three nulls give an
			// empty filter.
			if (String_UofM_Schedule != null)
				w = w.And (Cols.UofM_Schedule, "=",  String_UofM_Schedule);
			if (String_UofM != null)
				w = w.And (Cols.UofM, "=",  String_UofM);
			if (Int32_Seq_Number != null)
				w = w.And (Cols.Seq_Number, "=",  Int32_Seq_Number); 

			DataConnector.Load<UofmSchedule>(this, w, null);
		}
		
		/// <summary>
		/// Fetches the user columns for this type on first access and keeps them until the global
		/// connection changes or the setter replaces them.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
            get {
                if (_userColumns == null) {
                    _userColumns = BusinessObj.GetUserColumns(typeof(UofmSchedule));
                }
                return _userColumns; }
			set { _userColumns = value; }
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		
		public static string TableName
		{
			get { return "UofmSchedule"; }
		}

        public TableVals Vals
        {
            get { return _vals; }
        }

        /// <summary>
        /// The base class binds through this; it returns the same TableVals instance as Vals.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }
        
        /// <summary>
        /// Cols.AllColumns builds a new dictionary on each call, so a caller can change the result
        /// without affecting other callers.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }
        
		public override Dictionary<string, BusinessColumn> KeyCols 
		{
			get { return Cols.KeyColumns;}
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();	// Strongly typed New(); see below
		}
		
		/// <summary>
		/// The order of the columns added here fixes the positions that Clear, TableVals and
		/// TableNullableVals use: 0 is UofM_Schedule and 6 is Base_UofM. Inserting a column ahead
		/// of the user columns shifts every one of those indexes.
		/// </summary>
		public static XDataTable CreateNewTable()		/* Create strongly typed XDataTable */
		{
			XDataTable t = new XDataTable("UofmSchedule");
			
            t.Columns.Add("UofM_Schedule",	typeof(string)	).DefaultValue = string.Empty;
            t.Columns.Add("UofM"	,	typeof(string)	).DefaultValue = string.Empty;
            t.Columns.Add("Seq_Number"	,	typeof(int)	).DefaultValue = 0;
            t.Columns.Add("Equiv_UOfM",	typeof(string)	).DefaultValue = string.Empty;
            t.Columns.Add("Equiv_Qty",	typeof(decimal)	).DefaultValue = decimal.Zero;
            t.Columns.Add("Qty_Base_UofM",	typeof(decimal)	).DefaultValue = decimal.Zero;
            t.Columns.Add("Base_UofM",	typeof(string)	).DefaultValue = string.Empty;

            // Add User Columns
            foreach (UserColumn c in UserColumns.Values) {
                t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
            }

			return t;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		
		/// <summary>
		/// Resets the row to the same defaults CreateNewTable assigns, then lets the base class
		/// finish its own reset.
		/// </summary>
		public override void Clear()
		{
            _dataRow[0] = string.Empty;    // UofM_Schedule
            _dataRow[1] = string.Empty;    // UofM
            _dataRow[2] = 0;    // Seq_Number
            _dataRow[3] = string.Empty;    // Equiv_UOfM
            _dataRow[4] = decimal.Zero;    // Equiv_Qty
            _dataRow[5] = decimal.Zero;    // Qty_Base_UofM
			_dataRow[6] = string.Empty;    // Base_UofM

            // Clear user columns
            for (int i = 7; i < _dataRow.Table.Columns.Count; i++)
            {
                // Each user column returns to the DefaultValue taken from its UserColumn
                // definition.
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            
            base.Clear();
        }

		/// <summary>
		/// Produces the row state, a comma, then the SqlWhere text for all three current key
		/// values. It is the same filter shape that the keyed Load builds when no key is null.
		/// </summary>
		public override string ToString()
		{
            SqlWhere w = new SqlWhere();
		 	w = w.And(Cols.UofM_Schedule, "=", Vals.UofM_Schedule);
		 	w = w.And(Cols.UofM, "=", Vals.UofM);
		 	w = w.And(Cols.Seq_Number, "=", Vals.Seq_Number);

            return string.Format("{0},{1}", RowState, w);
		}
		
		
		public override  void Save()
		{
			Save(DataConnector);
		}
		
		/// <summary>
		/// Passes an empty filter, so the connector loads with no conditions.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
		 	return DataConnector.Load<UofmSchedule>(this, w, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<UofmSchedule>(this, w, null);
		}
		
		// String_UofM_Schedule is Primary Key
		// String_UofM is Primary Key
		// Int32_Seq_Number is Primary Key
		public bool Load(
			string String_UofM_Schedule, 
			string String_UofM, 
			int? Int32_Seq_Number
		)
		{
			// Builds the filter the same way as the keyed constructor, but returns the connector's
			// result to the caller.
			SqlWhere w = new SqlWhere();

			if (String_UofM_Schedule != null)
				w = w.And (Cols.UofM_Schedule, "=",  String_UofM_Schedule);
			if (String_UofM != null)
				w = w.And (Cols.UofM, "=",  String_UofM);
			if (Int32_Seq_Number != null)
				w = w.And (Cols.Seq_Number, "=",  Int32_Seq_Number); 

			return DataConnector.Load<UofmSchedule>(this, w, null);
		}

		/// <summary>
		/// Column metadata. AllColumns and KeyColumns list the seven fixed columns and the three
		/// key columns, and both are rebuilt on every access.
		/// </summary>
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
                get{
				    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
				    cols.Add(UofM_Schedule.Name, UofM_Schedule);
				    cols.Add(UofM.Name, UofM);
				    cols.Add(Seq_Number.Name, Seq_Number);
				    cols.Add(Equiv_UOfM.Name, Equiv_UOfM);
				    cols.Add(Equiv_Qty.Name, Equiv_Qty);
				    cols.Add(Qty_Base_UofM.Name, Qty_Base_UofM);
				    cols.Add(Base_UofM.Name, Base_UofM);
				    return cols;
                }
			}
			
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
			get{
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(UofM_Schedule.Name, UofM_Schedule);
                    cols.Add(UofM.Name, UofM);
                    cols.Add(Seq_Number.Name, Seq_Number);
                    return cols;
				}
			}
			
		    /// <summary>
		    /// Only the three key columns listed in KeyColumns pass true in the argument after the
		    /// size; the other four pass false there.
		    /// </summary>
		    public static BusinessColumn UofM_Schedule =       	new BusinessColumn("UofmSchedule", Localization.Device.PCL.ResourceStrings.TBL_UOFMSCHEDULE, Localization.Device.PCL.ResourceStrings.COL_UOFM_SCHEDULE, System.Data.SqlDbType.Char, "UofM_Schedule", typeof(string), 0, 0, 11, true, 	false, 	false, false, false, null, true);	    		
		    public static BusinessColumn UofM =       	new BusinessColumn("UofmSchedule", Localization.Device.PCL.ResourceStrings.TBL_UOFMSCHEDULE, Localization.Device.PCL.ResourceStrings.COL_UOFM, System.Data.SqlDbType.Char, "UofM", typeof(string), 0, 0, 9, true, 	false, 	false, false, false, null, true);	    		
		    public static BusinessColumn Seq_Number =       	new BusinessColumn("UofmSchedule", Localization.Device.PCL.ResourceStrings.TBL_UOFMSCHEDULE, Localization.Device.PCL.ResourceStrings.COL_SEQ_NUMBER, System.Data.SqlDbType.Int, "Seq_Number", typeof(int), 10, 0, 4, true, 	false, 	false, false, false, null, true);	    		
		    public static BusinessColumn Equiv_UOfM =       	new BusinessColumn("UofmSchedule", Localization.Device.PCL.ResourceStrings.TBL_UOFMSCHEDULE, Localization.Device.PCL.ResourceStrings.COL_EQUIV_UOFM, System.Data.SqlDbType.Char, "Equiv_UOfM", typeof(string), 0, 0, 9, false, 	false, 	false, false, false, null, true);	    		
		    public static BusinessColumn Equiv_Qty =       	new BusinessColumn("UofmSchedule", Localization.Device.PCL.ResourceStrings.TBL_UOFMSCHEDULE, Localization.Device.PCL.ResourceStrings.COL_EQUIV_QTY, System.Data.SqlDbType.Decimal, "Equiv_Qty", typeof(decimal), 19, 5, 9, false, 	false, 	false, false, false, null, true);	    		
		    public static BusinessColumn Qty_Base_UofM =       	new BusinessColumn("UofmSchedule", Localization.Device.PCL.ResourceStrings.TBL_UOFMSCHEDULE, Localization.Device.PCL.ResourceStrings.COL_QTY_BASE_UOFM, System.Data.SqlDbType.Decimal, "Qty_Base_UofM", typeof(decimal), 19, 5, 9, false, 	false, 	false, false, false, null, true);	    		
		    public static BusinessColumn Base_UofM =       	new BusinessColumn("UofmSchedule", Localization.Device.PCL.ResourceStrings.TBL_UOFMSCHEDULE, Localization.Device.PCL.ResourceStrings.COL_BASE_UOFM, System.Data.SqlDbType.Char, "Base_UofM", typeof(string), 0, 0, 9, false, 	false, 	false, false, false, null, true);	    		
		}
		
		/// <summary>
		/// Each getter passes GetValue the same default that CreateNewTable gives that column, then
		/// casts the result to the column's type. Each setter writes to the fixed position of that
		/// column.
		/// </summary>
		public class TableVals : BusinessObjVals	// All values of current row as strongly typed properties
		{
		    public TableVals(UofmSchedule t) : base(t){}
		    public string UofM_Schedule{get{return (string)_t.GetValue(0, string.Empty);}       set{_t.SetValue(0, value);}}
		    public string UofM{get{return (string)_t.GetValue(1, string.Empty);}       set{_t.SetValue(1, value);}}
		    public int Seq_Number{get{return (int)_t.GetValue(2, 0);}       set{_t.SetValue(2, value);}}
		    public string Equiv_UOfM{get{return (string)_t.GetValue(3, string.Empty);}       set{_t.SetValue(3, value);}}
		    public decimal Equiv_Qty{get{return (decimal)_t.GetValue(4, decimal.Zero);}       set{_t.SetValue(4, value);}}
		    public decimal Qty_Base_UofM{get{return (decimal)_t.GetValue(5, decimal.Zero);}       set{_t.SetValue(5, value);}}
		    public string Base_UofM{get{return (string)_t.GetValue(6, string.Empty);}       set{_t.SetValue(6, value);}}
		}

        /// <summary>
        /// Exposes only Equiv_UOfM, Equiv_Qty and Qty_Base_UofM, typed as object so an untyped
        /// value such as null can reach SetValue. The getters read the raw row cell instead of
        /// going through GetValue.
        /// </summary>
        public class TableNullableVals : BusinessObjVals    // Use ONLY for setting values to NULL
        {
            public TableNullableVals(UofmSchedule t) : base(t){}
            public object  	Equiv_UOfM       {get { return _t.DataRow[3]; }  set{_t.SetValue(3, value);}}
            public object  	Equiv_Qty       {get { return _t.DataRow[4]; }  set{_t.SetValue(4, value);}}
            public object  	Qty_Base_UofM       {get { return _t.DataRow[5]; }  set{_t.SetValue(5, value);}}
		}
		
	} // class UofmSchedule

	/// <summary>
	/// Collection of UofmSchedule loaded through the same shared connector; the Find methods search
	/// only the rows already held in DataTable, not the database.
	/// </summary>
	public class UofmSchedule_List : BusinessObjList<UofmSchedule> 
	{
		public UofmSchedule_List() {}
		
		
		public UofmSchedule_List(
			string String_UofM_Schedule, 
			string String_UofM, 
			int? Int32_Seq_Number
		)
		{
			SqlWhere w = new SqlWhere();

			if (String_UofM_Schedule != null)
				w = w.And (UofmSchedule.Cols.UofM_Schedule, "=",  String_UofM_Schedule);
			if (String_UofM != null)
				w = w.And (UofmSchedule.Cols.UofM, "=",  String_UofM);
			if (Int32_Seq_Number != null)
				w = w.And (UofmSchedule.Cols.Seq_Number, "=",  Int32_Seq_Number); 

			// The count from the connector is not kept; the list is filled in place.
			UofmSchedule.DataConnector.Load(this, w);
		}


		/// <summary>
		/// Goes through the virtual Load(SqlWhere, columns) with columns left null.
		/// </summary>
		public UofmSchedule_List(SqlWhere w)
		{
            Load(w);
		}
		
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
		 	return UofmSchedule.DataConnector.Load(this, w);
		}
		
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return UofmSchedule.DataConnector.Load(this, w, columns);
		}
		

		/// <summary>
		/// The connector receives h and invokeProvider unchanged and reports completion through h.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			UofmSchedule.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}					
		
		// String_UofM_Schedule is Primary Key
		// String_UofM is Primary Key
		// Int32_Seq_Number is Primary Key
		public int Load(
			string String_UofM_Schedule, 
			string String_UofM, 
			int? Int32_Seq_Number
		)
		{
			SqlWhere w = new SqlWhere();

			if (String_UofM_Schedule != null)
				w = w.And (UofmSchedule.Cols.UofM_Schedule, "=",  String_UofM_Schedule);
			if (String_UofM != null)
				w = w.And (UofmSchedule.Cols.UofM, "=",  String_UofM);
			if (Int32_Seq_Number != null)
				w = w.And (UofmSchedule.Cols.Seq_Number, "=",  Int32_Seq_Number); 

			return UofmSchedule.DataConnector.Load(this, w);
		}
		

		// String_UofM_Schedule is Primary Key
		// String_UofM is Primary Key
		// Int32_Seq_Number is Primary Key
		public UofmSchedule Find(
			string String_UofM_Schedule, 
			string String_UofM, 
			int? Int32_Seq_Number
		)
		{
			// Builds the same key filter, then searches in memory with DataTable.Select, using the
			// SqlWhere text as the filter expression. When several rows match, the first is
			// returned; when none match, the result is null.
			SqlWhere w = new SqlWhere();

			if (String_UofM_Schedule != null)
				w = w.And (UofmSchedule.Cols.UofM_Schedule, "=",  String_UofM_Schedule);
			if (String_UofM != null)
				w = w.And (UofmSchedule.Cols.UofM, "=",  String_UofM);
			if (Int32_Seq_Number != null)
				w = w.And (UofmSchedule.Cols.Seq_Number, "=",  Int32_Seq_Number); 

			DataRow[] array = DataTable.Select(w.ToString());
			if (array.Length == 0) {return null;}
			// BusinessObj is set when a UofmSchedule wraps the row; a row without one yields null
			// from the cast.
			return (((array[0] as XDataRow).BusinessObj) as UofmSchedule);
		}
		
		/// <summary>
		/// Same in-memory search as the keyed Find, but with a filter supplied by the caller.
		/// </summary>
		public UofmSchedule Find(SqlWhere w)
		{
			DataRow[] array = DataTable.Select(w.ToString());
			if (array.Length == 0) {return null;}
			return (((array[0] as XDataRow).BusinessObj) as UofmSchedule);
		}
	}

	/// <summary>
	/// Ties the generic SQLite connector to this type and its table name; the static constructor
	/// installs an instance of it.
	/// </summary>
	public class UofmSchedule_SqlLiteConnector : SqlLiteConnector<UofmSchedule>
	{
		public UofmSchedule_SqlLiteConnector() : base(typeof(UofmSchedule), "UofmSchedule")
		{
		}
	}
}
