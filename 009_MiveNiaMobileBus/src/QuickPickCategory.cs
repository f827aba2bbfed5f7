using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Defines the business logic for QuickPickCategory
	/// </summary>
	[Serializable]
	public class QuickPickCategory : BusinessObj
	{
		static QuickPickCategory()
		{
			// Every instance shares this one connector; Save and all Load overloads go through it.
			DataConnector = new QuickPickCategory_SqlLiteConnector();
			// When the global connection changes, the cached user columns are dropped so they are
			// read again on next use, and a fresh connector replaces the old one.
			DataConnection.GlobalConnectionChanged += delegate { _userColumns = null; DataConnector = new QuickPickCategory_SqlLiteConnector(); };
		}

		#region Fields and Properties

		private static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// Gets or sets a list of user defined columns.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			// Built lazily on first use and cached until the connection changes or a caller
			// assigns a new dictionary.
			get { return _userColumns ?? (_userColumns = GetUserColumns(typeof(QuickPickCategory))); }
			set { _userColumns = value; }
		}

		private static DataConnector _dataConnector;

		/// <summary>
		/// Gets or sets the data connector. The data connector for this class was auto generated based on the provided database.
		/// If you change the database below, you may need to update the auot generated DataConnector classes
		/// </summary>
		/// <value>The data connector.</value>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		/// <summary>
		/// Gets the name of the database table associated with this class
		/// </summary>
		public static string TableName { get { return "QuickPickCategory"; } }

		public TableVals _vals;
		public TableVals Vals
		{
			get { return _vals; }
		}

		public override BusinessObjVals BindingVals { get { return _vals; } }

		public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }

		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }
		#endregion

		#region Columns
		public class Cols
		{
			public static BusinessColumn Category_ID = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_CATEGORY_ID, SqlDbType.Int, "Category_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Category_Name = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_CATEGORY_NAME, SqlDbType.NVarChar, "Category_Name", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Parent_Category_ID = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_PARENT_CATEGORY_ID, SqlDbType.Int, "Parent_Category_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Sequence = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_SEQUENCE, SqlDbType.Int, "Sequence", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Created_By = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_CREATED_BY, SqlDbType.NVarChar, "Created_By", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_By = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_UPDATED_BY, SqlDbType.NVarChar, "Updated_By", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_On = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Security_Group = new BusinessColumn("QuickPickCategory", ResourceStrings.TBL_QUICKPICKCATEGORY, ResourceStrings.COL_SECURITY_GROUP, SqlDbType.VarChar, "Security_Group", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);

			/// <summary>
			/// Builds a new dictionary on each read, so callers may change it without touching the
			/// column definitions. A duplicate column name would make Add throw.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Category_ID.Name, Category_ID);
					cols.Add(Category_Name.Name, Category_Name);
					cols.Add(Parent_Category_ID.Name, Parent_Category_ID);
					cols.Add(Sequence.Name, Sequence);
					cols.Add(Created_By.Name, Created_By);
					cols.Add(Created_On.Name, Created_On);
					cols.Add(Updated_By.Name, Updated_By);
					cols.Add(Updated_On.Name, Updated_On);
					cols.Add(Security_Group.Name, Security_Group);
					return cols;
				}
			} 
			
			/// <summary>
			/// Category_ID is the only key column, so ToString and the id lookups all filter on it
			/// alone.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var keycols = new Dictionary<string, BusinessColumn>();
					keycols.Add(Category_ID.Name, Category_ID);
					return keycols;
				} 
			} 

		}
		#endregion

		#region Table Creation
		public override XDataTable NewTable() { return CreateNewTable(); }

		/// <summary>
		/// Creates a new typed data table for this business object
		/// </summary>
		/// <returns>
		/// The new, typed XDataTable
		/// </returns>
		public static XDataTable CreateNewTable()
		{
			// The fixed columns are added in this order: Clear and TableVals address them by
			// position 0 to 8, so a change in order or an insert here breaks both.
			XDataTable dt = new XDataTable("QuickPickCategory");
			dt.Columns.Add("Category_ID", typeof(System.Int32)).DefaultValue = 0;
			dt.Columns.Add("Category_Name", typeof(System.String)).DefaultValue = String.Empty;
			dt.Columns.Add("Parent_Category_ID", typeof(System.Int32)).DefaultValue = 0;
			dt.Columns.Add("Sequence", typeof(System.Int32)).DefaultValue = 0;
			dt.Columns.Add("Created_By", typeof(System.String)).DefaultValue = String.Empty;
			// 1900/1/1 stands for "no date" in this table, and Clear and the TableVals getters use
			// the same date.
			dt.Columns.Add("Created_On", typeof(System.DateTime)).DefaultValue = Convert.ToDateTime("1900/1/1");
			dt.Columns.Add("Updated_By", typeof(System.String)).DefaultValue = String.Empty;
			dt.Columns.Add("Updated_On", typeof(System.DateTime)).DefaultValue = Convert.ToDateTime("1900/1/1");
			dt.Columns.Add("Security_Group", typeof(System.String)).DefaultValue = String.Empty;
			// User columns always come after the nine fixed ones, from index 9 on, which is where
			// the loop in Clear starts.
			foreach (UserColumn uc in UserColumns.Values)
			{
				dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			}
			return dt;
		}
		#endregion

		#region Accessing Data
		public TableVals NewTableVals()
		{
		    return new TableVals(this);
		}
		public QuickPickCategory() : base(TableName) 
		{ 
			// Each new instance owns a private one-row table, so its values can be set before
			// anything is loaded or saved.
			var dt = _tempTable = CreateNewTable();
			_dataRow = dt.NewRow();
			dt.Rows.Add(_dataRow);
			// Clear runs after the row is added, so the row holds the defaults before the value
			// wrapper is made and OnNew runs.
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="QuickPickCategory" /> class.
		/// </summary>
		/// <param name="dr">The dr.</param>
		[Android.Runtime.Preserve()]
		public QuickPickCategory(XDataRow dr) : base(TableName)
		{ 
			// Wraps a row that already belongs to a loaded table rather than creating one, and
			// links the row back to this object so list lookups can return it.
			_tempTable = (dr.Table as XDataTable);
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="QuickPickCategory"/> class.
		/// </summary>
		/// <param name="Category_ID">The Category_ID.</param>
		public QuickPickCategory(int? Int32_Category_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			// A null id adds no condition, so the load runs with an empty filter instead of
			// matching on the id.
			if  (Int32_Category_ID != null )
			{
				w = w.And(Cols.Category_ID, "=", Int32_Category_ID);
			}
			DataConnector.Load<QuickPickCategory>(this, w);

		}

		public override void Clear()
		{
			// The indexes match the column order in CreateNewTable: 0 is Category_ID and 8 is
			// Security_Group.
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = 0;
			_dataRow[3] = 0;
			_dataRow[4] = string.Empty;
			_dataRow[5] = System.Convert.ToDateTime("1900/1/1");
			_dataRow[6] = string.Empty;
			_dataRow[7] = System.Convert.ToDateTime("1900/1/1");
			_dataRow[8] = string.Empty;
			// Any user column is reset to the default value it was given when the table was built.
			for (int i = 9; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			} 
			base.Clear();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Category_ID, "=", Vals.Category_ID);
			// The key filter goes into the text, for example a row state followed by the
			// Category_ID condition.
			return String.Format("{0},{1}", RowState, w.ToString());
		}

		/// <summary>
		/// Saves this instance. This method uses the already established data connector for this business object and calls its save method
		/// </summary>
		public override void Save()
		{
			 base.Save(DataConnector);
		}
		
		
		/// <summary>
		/// Loads this instance using the default w. Suitable for new business objects.
		/// </summary>
		public override bool Load()
		{
			// An empty filter puts no limit on the rows read.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<QuickPickCategory>(this, w);
		}

		/// <summary>
		/// Load this instance using the provided w.
		/// </summary>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<QuickPickCategory>(this, w);
		}

		public bool Load(int? Int32_Category_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Category_ID != null)
			{
				w = w.And(Cols.Category_ID, "=", Int32_Category_ID);
			}
			return DataConnector.Load<QuickPickCategory>(this, w);
		}
		#endregion

		#region Nested Classes

		/// <summary>
		/// Typed access by column position. A null cell yields the given fallback: 0, an empty
		/// string or 1900/1/1.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(QuickPickCategory t) : base(t) { }

			#region Column: Category_ID
			public int Category_ID
			{
				get{ return (int)_t.GetValue(0, 0, false); }
				set{ _t.SetValue(0, value);}
			}
			#endregion
			#region Column: Category_Name
			public string Category_Name
			{
				get{ return (string)_t.GetValue(1, string.Empty, false); }
				set{ _t.SetValue(1, value);}
			}
			#endregion
			#region Column: Parent_Category_ID
			public int Parent_Category_ID
			{
				get{ return (int)_t.GetValue(2, 0, false); }
				set{ _t.SetValue(2, value);}
			}
			#endregion
			#region Column: Sequence
			public int Sequence
			{
				get{ return (int)_t.GetValue(3, 0, false); }
				set{ _t.SetValue(3, value);}
			}
			#endregion
			#region Column: Created_By
			public string Created_By
			{
				get{ return (string)_t.GetValue(4, string.Empty, false); }
				set{ _t.SetValue(4, value);}
			}
			#endregion
			#region Column: Created_On
			public DateTime Created_On
			{
				get{ return (DateTime)_t.GetValue(5, Convert.ToDateTime("1900/1/1"), false); }
				set{ _t.SetValue(5, value);}
			}
			#endregion
			#region Column: Updated_By
			public string Updated_By
			{
				get{ return (string)_t.GetValue(6, string.Empty, false); }
				set{ _t.SetValue(6, value);}
			}
			#endregion
			#region Column: Updated_On
			public DateTime Updated_On
			{
				get{ return (DateTime)_t.GetValue(7, Convert.ToDateTime("1900/1/1"), false); }
				set{ _t.SetValue(7, value);}
			}
			#endregion
			#region Column: Security_Group
			public string Security_Group
			{
				get{ return (string)_t.GetValue(8, string.Empty, false); }
				set{ _t.SetValue(8, value);}
			}
			#endregion
		}

		/// <summary>
		/// Returns the raw cell value, so a null there is not swapped for a default. The positions
		/// 0 to 5 used here differ from the table's column order.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(QuickPickCategory t) : base(t) { }
			
			#region Column: Category_Name
			public object Category_Name
			{
				get{ object o = _t.DataRow[1]; return o; }
				set{ _t.SetValue(1, value);}
			}
			#endregion
			#region Column: Created_By
			public object Created_By
			{
				get{ object o = _t.DataRow[4]; return o; }
				set{ _t.SetValue(4, value);}
			}
			#endregion
			#region Column: Created_On
			public object Created_On
			{
				get{ object o = _t.DataRow[5]; return o; }
				set{ _t.SetValue(5, value);}
			}
			#endregion
			#region Column: Updated_By
			public object Updated_By
			{
				get{ object o = _t.DataRow[6]; return o; }
				set{ _t.SetValue(6, value);}
			}
			#endregion
			#region Column: Updated_On
			public object Updated_On
			{
				get{ object o = _t.DataRow[7]; return o; }
				set{ _t.SetValue(7, value);}
			}
			#endregion
			#region Column: Security_Group
			public object Security_Group
			{
				get{ object o = _t.DataRow[8]; return o; }
				set{ _t.SetValue(8, value);}
			}
			#endregion
		}

		#endregion

	}

	/// <summary>
	/// Defines the business logic for QuickPickCategory
	/// </summary>
	public class QuickPickCategory_List : BusinessObjList<QuickPickCategory>
	{
	    /// <summary>
	    /// Initializes a new instance of the <see cref="QuickPickCategory_List"/> class.
	    /// </summary>
	    public QuickPickCategory_List()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="QuickPickCategory_List"/> class.
		/// </summary>
		/// <param name="Category_ID">The Category_ID.</param>
		public QuickPickCategory_List(int? Int32_Category_ID)
		{
			SqlWhere w = new SqlWhere();
			// With a null id the list loads with an empty filter and no id condition.
			if  (Int32_Category_ID != null )
			{
				w = w.And(QuickPickCategory.Cols.Category_ID, "=", Int32_Category_ID);
			}
		 	QuickPickCategory.DataConnector.Load<QuickPickCategory>(this, w);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="QuickPickCategory_List"/> class.
		/// </summary>
		/// <param name="w">The w.</param>
		public QuickPickCategory_List(SqlWhere w)
		{
			Load(w);
		}

		/// <summary>
		/// Loads this instance using the default w. Suitable for new business object lists
		/// </summary>
		/// <returns></returns>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return QuickPickCategory.DataConnector.Load<QuickPickCategory>(this, w);
		}

		/// <summary>
		/// Loads this instance using the provided w, and optionally sprecifying the columns to return. The columns returned must be all from the same business object.
		/// This is used to load a list in a more performant way. You can load the full object instances without loading all of the data for those instances.
		/// Useful for displaying a list of business objects in a grid.
		/// </summary>
		/// <param name="w"></param>
		/// <param name="columns"></param>
		/// <returns></returns>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return QuickPickCategory.DataConnector.Load<QuickPickCategory>(this, w, columns);
		}

        /// <summary>
        /// The handler h is called when loading ends, with invokeProvider passed through to the
        /// connector.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            QuickPickCategory.DataConnector.LoadAsync<QuickPickCategory>(this, w, h, invokeProvider);
        }

		/// <summary>
		/// Loads this instance.
		/// </summary>
		/// <param name="Category_ID">The Category_ID.</param>
		/// <returns></returns>
		public int Load(int? Int32_Category_ID)
		{
			SqlWhere w = new SqlWhere();
			if  (Int32_Category_ID != null )
			{
				w = w.And(QuickPickCategory.Cols.Category_ID, "=", Int32_Category_ID);
			}

			return QuickPickCategory.DataConnector.Load<QuickPickCategory>(this, w);
		}

		/// <summary>
		/// Finds the specified Category_ID.
		/// </summary>
		/// <param name="Category_ID">The Category_ID.</param>
		/// <returns></returns>
		public QuickPickCategory Find(int? Int32_Category_ID)
		{
			SqlWhere w = new SqlWhere();
			if  (Int32_Category_ID != null )
			{
				w = w.And(QuickPickCategory.Cols.Category_ID, "=", Int32_Category_ID);
			}

			// Searches only the rows already loaded into this list and runs no database query.
			// With a null id the filter is empty.
			var rows = DataTable.Select(w.ToString());
			if(rows.Length == 0)
			{
				return null;
			}
			else
			{
				// Only the first match is returned. The row must have been built through the row
				// constructor so that its BusinessObj is set.
				return (rows[0] as XDataRow).BusinessObj as QuickPickCategory;
			}
		}

		public QuickPickCategory Find(SqlWhere w)
		{
			// The filter text is used as a DataTable select expression over the loaded rows, and
			// the first match is returned or null if none.
			var rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				return (rows[0] as XDataRow).BusinessObj as QuickPickCategory;
			}
		}
	}
}
