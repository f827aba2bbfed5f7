using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
	public class TabManagerFilter : BusinessObj
	{
		#region Member Variables

		/// <summary>
		/// Extra columns defined per database. They are read lazily and reset when the connection
		/// changes.
		/// </summary>
		private static Dictionary<String, BusinessColumn> _userColumns = null;

        private static DataConnector _dataConnector = null;
        	
		public TableVals _vals;

		#endregion Member Variables

		/// <summary>
		/// TabManagerFilter Class static constructor
		/// </summary>
		static TabManagerFilter()
		{
            // One connector is shared by every instance and by TabManagerFilter_List.
            _dataConnector = new TabManagerFilter_SqlLiteConnector();	
			// When the global connection changes, the cached user columns are dropped and a fresh
			// connector is made, so the next use reads from the new database.
			DataConnection.GlobalConnectionChanged += new EventHandler(delegate(object sender, EventArgs e)
			{
				_userColumns = null;

                _dataConnector = new TabManagerFilter_SqlLiteConnector();	
			});
		}

		#region Default and Data Contructors

		/// <summary>
		/// TabManagerFilter Class Default Constructor
		/// </summary>
		public TabManagerFilter() : base("TabManagerFilter")
		{
			// The object always owns a one-row table, so the indexed access in Clear and TableVals
			// has a row to work on.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			// Clear runs after the row has been added to the table, because it walks that table's
			// columns.
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// TabManagerFilter Class Constructor ( data row )
		/// </summary>
		/// <param name="dr">Data row</param>
		[Android.Runtime.Preserve]
		public TabManagerFilter(XDataRow dr) : base("TabManagerFilter")
		{
			// Wraps an existing row without clearing it and links the row back to this object,
			// which Find relies on to return the object.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// This back link is what TabManagerFilter_List.Find reads to turn a selected row into
			// a TabManagerFilter.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		#endregion Default and Data Contructors

		#region Custom Constructors

		/// <summary>
		/// Custom constructor that build the business object from table keys
		///     Int32_TabFilter_ID: With a data type of '[int]'
		/// </summary>
		public TabManagerFilter(
			Int32? Int32_TabFilter_ID): this()
		{
			// With no ID given, the where clause stays empty and the load is not narrowed by key.
			SqlWhere w = new SqlWhere();
			if(Int32_TabFilter_ID.HasValue)
			{
				w = w.And(Cols.TabFilter_ID, "=", Int32_TabFilter_ID);
			}
			DataConnector.Load(this, w);
		}

		#endregion Custom Constructors

		#region Properties

		/// <summary>
		/// Gets a dictionary of the user columns for the database connection being used.
		/// </summary>
		public static Dictionary<String, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					// Computed on first access for the current connection and reused until reset.
					_userColumns = BusinessObj.GetUserColumns(typeof(TabManagerFilter));
				}

				return _userColumns;
			}
			set { _userColumns = value; }
		}
                
        /// <summary>
        /// Gets or sets the data connector being used for SQL commands.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>
        /// Gets the name of the table in the database.
        /// </summary>
        public static String TableName
        {
            get { return "TabManagerFilter"; }
        }

        /// <summary>
        /// Gets the database column values of the current instance.
        /// </summary>
        public TableVals Vals
        {
            get { return _vals; }
        }
                
        /// <summary>
        /// Gets the BindingVals for the object
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }
        
        /// <summary>
        /// Gets a dictionary of columns accessible via the business object
        /// </summary>
        public override Dictionary<String, BusinessColumn> BusinessCols
        {
            get { return TabManagerFilter.Cols.AllColumns; }
        }

        /// <summary>
        /// Gets a dictionary of the key columns for the table.
        /// </summary>
        public override Dictionary<String, BusinessColumn> KeyCols
        {
            get { return TabManagerFilter.Cols.KeyColumns; }
        }

		#endregion Properties

		#region Table

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Creates a new table with the table structure.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable newTable = new XDataTable(TableName);
            DataColumn dcTemp = null;
			// Column order here must match the fixed indexes 0 to 6 used by Clear and TableVals.
			// User columns always follow from index 7.
			dcTemp = newTable.Columns.Add("TabFilter_ID", typeof(Int32));
			dcTemp.DefaultValue = 0;
			dcTemp = newTable.Columns.Add("Tab_ID", typeof(Int32));
			dcTemp.DefaultValue = 0;
			dcTemp = newTable.Columns.Add("Column_Name", typeof(String));
			dcTemp.DefaultValue = String.Empty;
			dcTemp = newTable.Columns.Add("Operator", typeof(Operators));
			dcTemp.DefaultValue = Operators.Equals;
			dcTemp = newTable.Columns.Add("Value", typeof(String));
			dcTemp.DefaultValue = String.Empty;
			dcTemp = newTable.Columns.Add("Enabled", typeof(Boolean));
			dcTemp.DefaultValue = false;
			dcTemp = newTable.Columns.Add("Column_Type", typeof(String));
			dcTemp.DefaultValue = String.Empty;

			// User columns are appended after the seven fixed columns using their own types and
			// defaults.
			foreach (UserColumn uc in UserColumns.Values)
			{
                dcTemp = newTable.Columns.Add(uc.Name, uc.ColumnType);
                dcTemp.DefaultValue = uc.DefaultValue;
			}
			return newTable;
		}

		/// <summary>
		/// Creates a new instance of the TableVals class.  This class is used
		/// to access the column values in the table.
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Resets values to the default values for the table.
		/// </summary>
		public override void Clear()
		{
			// Indexes follow the column order set in CreateNewTable.
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = String.Empty;
			_dataRow[3] = Operators.Equals;
			_dataRow[4] = String.Empty;
			_dataRow[5] = false;
			_dataRow[6] = String.Empty;
			// User columns start at index 7 and are reset to the defaults given in CreateNewTable.
			for (int i = 7; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}

		public override String ToString()
		{
			SqlWhere s = new SqlWhere();
            // Gives the row state and a key where clause, for example the row state followed by a
            // clause on TabFilter_ID = 5.
            s = s.And(Cols.TabFilter_ID, "=", Vals.TabFilter_ID);
			return String.Format("{0},{1}", RowState, s);
		}
		#endregion Table

		#region Datasource Interaction

        /// <summary>
        /// Saves any changes to the row using SqlDataAdapter mechanisms.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

		/// <summary>
		/// Loads using the table's primary key values
		/// </summary>
		public override Boolean Load()
		{
			// The where clause is empty, so any key filtering is left to the connector.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load(this, w);
		}

        /// <summary>
        /// Load with no parameters (defaults to load using the PK values assigned to the business object)
        /// </summary>
        public override Boolean Load(SqlWhere w)
        {
            return DataConnector.Load(this, w);
        }
        
        /// <summary> 
        /// Loads using table keys if they are set
        /// </summary>
        public Boolean Load(
            Int32? Int32_TabFilter_ID)
		{
			// A null ID leaves the where clause empty.
			SqlWhere w = new SqlWhere();
			if(Int32_TabFilter_ID.HasValue)
			{
				w = w.And(Cols.TabFilter_ID, "=", Int32_TabFilter_ID);
			}
			return DataConnector.Load(this, w);
        }

		#endregion Datasource Interaction

        /// <summary>
        /// Tells whether a tab may be shown for the given record. The record's field named by
        /// Column_Name is compared against Value using Operator. Any operator a comparer does not
        /// list gives false.
        /// </summary>
        public Boolean TabIsAllowed(BusinessObj bo)
        {
            // Column_Type must hold a type name that Type.GetType can resolve, such as
            // "System.Int32". The same type is used to read the record's field and to convert
            // Value.
            Type t = Type.GetType(Vals.Column_Type);
            object currVal = bo.GetValue(Vals.Column_Name, t);
            
            // A DateTime rule stores a day offset rather than a date, so Value is converted to int
            // for DateTime columns and to the column's own type for all others.
            Type type = t == typeof(DateTime) ? typeof(int) : t;
            object comp = Convert.ChangeType(Vals.Value, type);

            // The checks test the runtime type of the field value. Comp was converted from the
            // same Column_Type, so each cast below matches except in the DateTime branch, where
            // comp is an int day count.
            if (currVal is String)
            {
                return CompareString((String)currVal, (String)comp);
            }

            if (currVal is Boolean)
            {
                return CompareBool((Boolean)currVal, (Boolean)comp);
            }

            if (currVal is DateTime)
            {
                return CompareDateTime((DateTime)currVal, (Int32)comp);
            }

            if (currVal is Int32)
            {
                return CompareInt((Int32)currVal, (Int32)comp);
            }

            if (currVal is Decimal)
            {
                return CompareDecimal((Decimal)currVal, (Decimal)comp);
            }

            //otherwise just try the normal compare
            return currVal.Equals(comp);
        }

        private Boolean CompareString(String colVal, String comp)
        {
            switch (Vals.Operator)
            {
                case Operators.Equals:
                    {
                        // String comparison is ordinal and case sensitive.
                        return colVal.Equals(comp);
                    }
                case Operators.NotEqual:
                    {
                        return !colVal.Equals(comp);
                    }
                case Operators.In:
                    {
                        // For In, Value is a comma list of exact matches. Spaces are removed
                        // first, so "A, B" matches "A" or "B" but not " B". A field value that
                        // contains a space can never match.
                        comp = comp.Replace(" ", "");
                        var parts = comp.Split(',').ToList();
                        return parts.Contains(colVal);
                    }
                default:
                    return false;
            }
        }
        private Boolean CompareBool(Boolean colVal, Boolean comp)
        {
            switch (Vals.Operator)
            {
                case Operators.Equals:
                    {
                        return colVal == comp;
                    }
                case Operators.NotEqual:
                    {
                        return colVal != comp;
                    }
                default:
                    return false;
            }
        }
        /// <summary>
        /// The days value is the Value string converted to int by TabIsAllowed.
        /// </summary>
        private Boolean CompareDateTime(DateTime colVal, Int32 days)
        {
            // The rule date is the current local time shifted by the stored days, time of day
            // included. For example, -7 means seven days before now and 0 means now. Equals and
            // NotEqual compare the dates alone, as two times to the tick practically never match.
            DateTime selectedDate = DateTime.Now.AddDays(days);
            switch (Vals.Operator)
            {
                case Operators.Equals:
                    {
                        return colVal.Date == selectedDate.Date;
                    }
                case Operators.EqualsOrGreater:
                    {
                        return colVal >= selectedDate;
                    }
                case Operators.EqualsOrLess:
                    {
                        return colVal <= selectedDate;
                    }
                case Operators.Greater:
                    {
                        return colVal > selectedDate;
                    }
                case Operators.Less:
                    {
                        return colVal < selectedDate;
                    }
                case Operators.NotEqual:
                    {
                        return colVal.Date != selectedDate.Date;
                    }
                default:
                    return false;
            }
        }

        private Boolean CompareInt(Int32 colVal, Int32 comp)
        {
            switch (Vals.Operator)
            {
                case Operators.Equals:
                    {
                        return colVal == comp;
                    }
                case Operators.EqualsOrGreater:
                    {
                        return colVal >= comp;
                    }
                case Operators.EqualsOrLess:
                    {
                        return colVal <= comp;
                    }
                case Operators.Greater:
                    {
                        return colVal > comp;
                    }
                case Operators.Less:
                    {
                        return colVal < comp;
                    }
                case Operators.NotEqual:
                    {
                        return colVal != comp;
                    }
                default:
                    return false;
            }
            
        }

        private Boolean CompareDecimal(Decimal colVal, Decimal comp)
        {
            switch (Vals.Operator)
            {
                case Operators.Equals:
                    {
                        return colVal == comp;
                    }
                case Operators.EqualsOrGreater:
                    {
                        return colVal >= comp;
                    }
                case Operators.EqualsOrLess:
                    {
                        return colVal <= comp;
                    }
                case Operators.Greater:
                    {
                        return colVal > comp;
                    }
                case Operators.Less:
                    {
                        return colVal < comp;
                    }
                case Operators.NotEqual:
                    {
                        return colVal != comp;
                    }
                default:
                    return false;
            }
        }

		#region Cols

		/// <summary>
		/// A class which contains static BusinessColumn objects that correspond
		/// to columns in the database.
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// Gets a dictionary of all the database columns in the table.
			/// </summary>
			public static Dictionary<String, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on each call, so callers may change it freely. The
					// fixed columns only; user columns are not included.
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add(TabFilter_ID.Name, TabFilter_ID);
					cols.Add(Tab_ID.Name, Tab_ID);
					cols.Add(Column_Name.Name, Column_Name);
					cols.Add(Operator.Name, Operator);
					cols.Add(Value.Name, Value);
					cols.Add(Enabled.Name, Enabled);
					cols.Add(Column_Type.Name, Column_Type);
					return cols;
				}  
			}
			
			/// <summary>
			///     Gets a dictionary of the key columns for the table.
			/// </summary>
			public static Dictionary<String, BusinessColumn> KeyColumns
			{
				get
				{
					// TabFilter_ID is the only key, so Find and the key loads filter on it alone.
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add(TabFilter_ID.Name, TabFilter_ID);
					return cols;
				}
			}

			/// <summary>
			/// Column metadata: table, localized table and column names, SQL type, name, CLR type,
			/// precision, scale and size. TabFilter_ID is the one marked with the key flags.
			/// </summary>
			public static BusinessColumn TabFilter_ID = new BusinessColumn("TabManagerFilter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERFILTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TABFILTER_ID, SqlDbType.Int, "TabFilter_ID", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);
			public static BusinessColumn Tab_ID = new BusinessColumn("TabManagerFilter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERFILTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAB_ID, SqlDbType.Int, "Tab_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Column_Name = new BusinessColumn("TabManagerFilter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERFILTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COLUMN_NAME, SqlDbType.VarChar, "Column_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Operator = new BusinessColumn("TabManagerFilter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERFILTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPERATOR, SqlDbType.Int, "Operator", typeof(Operators), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Value = new BusinessColumn("TabManagerFilter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERFILTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_VALUE, SqlDbType.VarChar, "Value", typeof(String), 0, 0, 500, false, false, false, false, false, null, true);
			public static BusinessColumn Enabled = new BusinessColumn("TabManagerFilter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERFILTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ENABLED, SqlDbType.Bit, "Enabled", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Column_Type = new BusinessColumn("TabManagerFilter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TABMANAGERFILTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COLUMN_TYPE, SqlDbType.VarChar, "Column_Type", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
		
		}//end Cols

		#endregion

		#region TableVals

		/// <summary>
		/// A class which represents the table and allows access to typed column values.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(TabManagerFilter t) : base(t){}
		
			public Int32 TabFilter_ID
			{
				// Reads the column at the fixed index and falls back to the given default for that
				// column.
				get { return (Int32)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}
			
			public Int32 Tab_ID
			{
				get { return (Int32)_t.GetValue(1, 0, false); }
				set { _t.SetValue(1, value); }
			}
			
			public String Column_Name
			{
				get { return (String)_t.GetValue(2, String.Empty, false); }
				set { _t.SetValue(2, value); }
			}
			
			public Operators Operator
			{
				get { return (Operators)_t.GetValue(3, Operators.Equals, false); }
				set { _t.SetValue(3, value); }
			}
			
			public String Value
			{
				get { return (String)_t.GetValue(4, String.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			
			public Boolean Enabled
			{
				get { return (Boolean)_t.GetValue(5, false, false); }
				set { _t.SetValue(5, value); }
			}
			
			public String Column_Type
			{
				get { return (String)_t.GetValue(6, String.Empty, false); }
				set { _t.SetValue(6, value); }
			}
			
		}//end TableVals

		/// <summary>
		/// A class which represents the table and allows access to typed nullable
		/// column values.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(TabManagerFilter t) : base(t){}
		
			public Object Column_Name
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			
			public Object Value
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}
			
			public Object Enabled
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}
			
			public Object Column_Type
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}
		}

		#endregion TableVals

	}//end TabManagerFilter
    
	/// <summary>
	/// A class which represents a collection of TabManagerFilter objects.
	/// </summary>
    public class TabManagerFilter_List : BusinessObjList<TabManagerFilter>
    {
        #region Construct/Destroy
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TabManagerFilter_List()
        {
        }

		/// <summary>
		/// Custom constructor that loads using TabManagerFilter_ID values if they are set
		/// </summary>
		public TabManagerFilter_List(
			Int32? Int32_TabFilter_ID)
		{
			// A null ID leaves the where clause empty and the load is not narrowed by key.
			SqlWhere w = new SqlWhere();
			if(Int32_TabFilter_ID.HasValue)
			{
				w = w.And(TabManagerFilter.Cols.TabFilter_ID, "=", Int32_TabFilter_ID);
			}
            TabManagerFilter.DataConnector.Load(this, w);
        }

		/// <summary>
		/// Custom constructor that loads using a where statement
		/// </summary>
		/// <param name="w">A where condition that defines which rows to retrieve</param>
		public TabManagerFilter_List(SqlWhere w)
		{
			// Uses this class's Load override, which goes through the shared connector.
			Load(w);
		}


		#endregion Construct/Destroy

		#region Methods
        
        public override Int32 Load()
        {
            SqlWhere w = new SqlWhere();
			return TabManagerFilter.DataConnector.Load(this, w);
        }
        
        public override Int32 Load(SqlWhere w, List<String> columns = null)
        {
            return TabManagerFilter.DataConnector.Load(this, w, columns);
        }

        /// <summary>
        /// The handler runs when loading finishes, with invokeProvider passed through to the
        /// connector.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
        {
            TabManagerFilter.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Loads using the table keys if they are set
        /// </summary>
        public Int32 Load(
            Int32? Int32_TabFilter_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_TabFilter_ID.HasValue)
			{
				w = w.And(TabManagerFilter.Cols.TabFilter_ID, "=", Int32_TabFilter_ID);
			}
			return TabManagerFilter.DataConnector.Load(this, w);
		}

        /// <summary>
        /// Retrieves the first object found in the collection using the keys
        /// provided.
        /// </summary>
        public TabManagerFilter Find(
            Int32? Int32_TabFilter_ID)
		{			
			SqlWhere w = new SqlWhere();
			if(Int32_TabFilter_ID.HasValue)
			{
				w = w.And(TabManagerFilter.Cols.TabFilter_ID, "=", Int32_TabFilter_ID);
			}
			// Searches only the rows already loaded into this list. Nothing is read from the
			// database.
			DataRow[] drows = DataTable.Select(w.ToString());
			// Returns null when no loaded row matches. When several match, the first in table
			// order is returned.
			if(drows.Length == 0)
			{
				return null;
			}
			// This relies on each row having its BusinessObj set, as done by the data-row
			// constructor.
			return (drows[0] as XDataRow).BusinessObj as TabManagerFilter;
		}
	
        /// <summary>
        /// Retrieves the first object found in the collection that meets the where statement.
        /// </summary>
        public TabManagerFilter Find(SqlWhere w)
        {			
            // The where clause is rendered to a DataTable.Select filter and run over the loaded
            // rows only.
            DataRow[] drows = DataTable.Select(w.ToString());
			if(drows.Length == 0)
			{
				return null;
			}
			return (drows[0] as XDataRow).BusinessObj as TabManagerFilter;
        }

		#endregion Misc
    };//end TabManagerFilter_List
}
