using System;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// This is the Business Object Class for the CatalogLineItemDefinition data table.
	/// </summary>
	[Serializable]
	public class CatalogLineItemDefinition : BusinessObj
	{
		#region private variables
		/// <summary>
		/// These indexes must match the order in which CreateNewTable adds its columns, because
		/// Clear and TableNullableVals address row cells by position.
		/// </summary>
		private const int c_idxCatalog_ID = 0;
		private const int c_idxCatalogLineItem_ID = 1;
		private const int c_idxSeq = 2;
		private const int c_idxItem_Number = 3;
		private const int c_idxPar_Qty = 4;
		private const int c_idxItem_Description = 5;
		private const int c_idxItem_Short_Name = 6;
		/// <summary>
		/// User-defined columns are added after the seven fixed ones, so they start at index 7.
		/// </summary>
		private const int FIRST_USER_COLUMN = 7;

		private static System.Collections.Generic.Dictionary<string, BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;
		public TableVals _vals;
		#endregion

		#region Constructors
		/// <summary>
		/// The connector is built once per type; when the global connection changes, the cached
		/// user columns and the connector are thrown away so both get rebuilt against the new
		/// database.
		/// </summary>
		static CatalogLineItemDefinition()
		{
			_dataConnector = new CatalogLineItemDefinition_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				// Clearing the cache makes the next UserColumns read fetch the column list again,
				// and that list shapes every later CreateNewTable.
				_userColumns = null;
				_dataConnector = new CatalogLineItemDefinition_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Creates a NEW CatalogLineItemDefinition object.
		/// </summary>
		public CatalogLineItemDefinition()
			: base(TableName)
		{
			// A new object gets its own one-row table; the row has to be added before Clear writes
			// to it through _dataRow.
			XDataTable dt = _tempTable = CreateNewTable();
			_dataRow = dt.NewRow();
			dt.Rows.Add(_dataRow);
			// Clear runs before _vals is created, so it must not read through Vals.
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Returns a filled CatalogLineItemDefinition object
		/// </summary>
		[Android.Runtime.Preserve]
		public CatalogLineItemDefinition(XDataRow dr): base(TableName)
		{
			// Wraps an existing row and does not clear it, so the loaded values stay; the row is
			// pointed back at this object so that a list's Find can return it.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Returns a filled CatalogLineItemDefinition object
		/// </summary>
		public CatalogLineItemDefinition(int? Int32_Catalog_ID,
										 int? Int32_CatalogLineItem_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Catalog_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.Catalog_ID, "=", Int32_Catalog_ID);
			if (Int32_CatalogLineItem_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.CatalogLineItem_ID, "=", Int32_CatalogLineItem_ID);
			// Filling stays in the object that this() just created; with both ids null the filter
			// is empty and the first row is taken from an unfiltered query.
			DataConnector.Load(this, w);
		}
		#endregion

		#region Properties

		#region Standard
		public static System.Collections.Generic.Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				// Built lazily on first use and kept until the connection changes or someone sets
				// it directly.
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(CatalogLineItemDefinition));
				}
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		/// <summary>
		/// Returns the name of the datatable as a string to the consumer.
		/// </summary>
		public static string TableName
		{
			get { return "CatalogLineItemDefinition"; }
		}

		/// <summary>
		/// Returns the TableVals object for the datatable.
		/// </summary>
		public TableVals Vals
		{
			get { return _vals; }
		}

		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Returns a dictionary of the columns in the table.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return CatalogLineItemDefinition.Cols.AllColumns; }
		}


		/// <summary>
		/// Returns a dictionary of the key columns in the table.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, BusinessColumn> KeyCols
		{
			get { return CatalogLineItemDefinition.Cols.KeyColumns; }
		}
		#endregion
		#endregion

		#region Methods

		#region NewTable methods
		/// <summary>
		/// Returns a new table with empty rows for insertion into a DataSet.
		/// </summary>
		public override XDataTable NewTable()
		{
			return CatalogLineItemDefinition.CreateNewTable();
		}


		/// <summary>
		/// Returns a new table with empty rows for insertion into a DataSet.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable dt = new XDataTable(TableName);
			// The column order here fixes the positional indexes used elsewhere; changing it
			// breaks Clear, TableVals and TableNullableVals.
			dt.Columns.Add("Catalog_ID", typeof(int)).DefaultValue = 0;
			dt.Columns.Add("CatalogLineItem_ID", typeof(int)).DefaultValue = 0;
			dt.Columns.Add("Seq", typeof(int)).DefaultValue = 0;
			dt.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
			// Par_Qty has a default with five decimal places, which matches the scale of 5 given
			// for its BusinessColumn.
			dt.Columns.Add("Par_Qty", typeof(decimal)).DefaultValue = 0.00000M;
			dt.Columns.Add("Item_Description", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Item_Short_Name", typeof(string)).DefaultValue = string.Empty;

			// User columns are added after the fixed seven and keep their own types and defaults;
			// reading UserColumns here can trigger the lazy load.
			foreach (UserColumn bCol in UserColumns.Values)
			{
				dt.Columns.Add(bCol.Name, bCol.ColumnType).DefaultValue = bCol.DefaultValue;
			}
			return dt;
		}

		#endregion

		/// <summary>
		/// Returns a new TableVals object.
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		#region Clear method
		/// <summary>
		/// Clears the data in all columns.
		/// </summary>
		public override void Clear()
		{
			_dataRow[c_idxCatalog_ID] = 0;
			_dataRow[c_idxCatalogLineItem_ID] = 0;
			_dataRow[c_idxSeq] = 0;
			_dataRow[c_idxItem_Number] = string.Empty;
			_dataRow[c_idxPar_Qty] = 0.00000M;
			_dataRow[c_idxItem_Description] = string.Empty;
			_dataRow[c_idxItem_Short_Name] = string.Empty;

			// User columns are reset to their own defaults, not to a fixed value, from index 7 to
			// the end of the row.
			for (int i = FIRST_USER_COLUMN; i < _dataRow.Table.Columns.Count; ++i)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			// The base reset runs last, after every cell has been given its default.
			base.Clear();
		}
		#endregion

		#region ToString method
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			// Both key columns are written whatever their value, so an unsaved object shows up as
			// 0 and 0.
			w = w.And(CatalogLineItemDefinition.Cols.Catalog_ID, "=", this.Vals.Catalog_ID);
			w = w.And(CatalogLineItemDefinition.Cols.CatalogLineItem_ID, "=", this.Vals.CatalogLineItem_ID);
			// Example output: the row state, a comma, and then the where clause built from the two
			// key values.
			return string.Format("{0},{1}", RowState, w);
		}
		#endregion

		#region DB methods

		/// <summary>
		/// Saves the row to the database.
		/// </summary>
		public override void Save()
		{
			base.Save(CatalogLineItemDefinition.DataConnector);
		}


		/// <summary>
		/// Refreshes a CatalogLineItemDefinition object from the database.
		/// </summary>
		/// <returns></returns>
		public override bool Load()
		{
			// The filter is built from both key values, so this reloads the object's own row.
			SqlWhere w = new SqlWhere();
			w = w.And(CatalogLineItemDefinition.Cols.Catalog_ID, "=", this.Vals.Catalog_ID);
			w = w.And(CatalogLineItemDefinition.Cols.CatalogLineItem_ID, "=", this.Vals.CatalogLineItem_ID);
					   
			return DataConnector.Load(this, w);
		}


		/// <summary>
		/// Loads a CatalogLineItemDefinition object from the database based on any given SqlWhere object.
		/// </summary>
		/// <returns></returns>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}


		/// <summary>
		/// Refreshes a CatalogLineItemDefinition object from the database based on the
		/// columns that comprise the primary key on the CatalogLineItemDefinition table.
		/// </summary>
		/// <param name="Int32_Catalog_ID">This parameter corresponds to the database column: Catalog_ID.</param>
		/// <param name="Int32_CatalogLineItem_ID">This parameter corresponds to the database column: CatalogLineItem_ID.</param>
		/// <returns></returns>
		public bool Load(int? Int32_Catalog_ID,
						 int? Int32_CatalogLineItem_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Catalog_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.Catalog_ID, "=", Int32_Catalog_ID);
			if (Int32_CatalogLineItem_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.CatalogLineItem_ID, "=", Int32_CatalogLineItem_ID);
			return DataConnector.Load(this, w);
		}
		#endregion

		#endregion

		#region Class Cols
		/// <summary>
		/// This is the default ColumnList class that contains members representing
		/// all the columns in the CatalogLineItemDefinition table.
		/// </summary>
		public class Cols
		{
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every read, so changes a caller makes to it do
					// not stick; user columns are left out.
					System.Collections.Generic.Dictionary<string, BusinessColumn> cols = new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					cols.Add(CatalogLineItemDefinition.Cols.Catalog_ID.Name, CatalogLineItemDefinition.Cols.Catalog_ID);
					cols.Add(CatalogLineItemDefinition.Cols.CatalogLineItem_ID.Name, CatalogLineItemDefinition.Cols.CatalogLineItem_ID);
					cols.Add(CatalogLineItemDefinition.Cols.Seq.Name, CatalogLineItemDefinition.Cols.Seq);
					cols.Add(CatalogLineItemDefinition.Cols.Item_Number.Name, CatalogLineItemDefinition.Cols.Item_Number);
					cols.Add(CatalogLineItemDefinition.Cols.Par_Qty.Name, CatalogLineItemDefinition.Cols.Par_Qty);
					cols.Add(CatalogLineItemDefinition.Cols.Item_Description.Name, CatalogLineItemDefinition.Cols.Item_Description);
					cols.Add(CatalogLineItemDefinition.Cols.Item_Short_Name.Name, CatalogLineItemDefinition.Cols.Item_Short_Name);
					return cols;
				}
			}

			/// <summary>
			/// Catalog_ID and CatalogLineItem_ID together form the key; Find and ToString use both.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, BusinessColumn> cols = new System.Collections.Generic.Dictionary<string, BusinessColumn>();
					cols.Add(CatalogLineItemDefinition.Cols.Catalog_ID.Name, CatalogLineItemDefinition.Cols.Catalog_ID);
					cols.Add(CatalogLineItemDefinition.Cols.CatalogLineItem_ID.Name, CatalogLineItemDefinition.Cols.CatalogLineItem_ID);
					return cols;
				}
			}

			/// <summary>
			/// The positional arguments hold the SQL type, the .NET type and size figures such as
			/// precision 10, scale 0 and length 4; the flags that follow differ between the key
			/// columns and the others.
			/// </summary>
			public static BusinessColumn Catalog_ID = new BusinessColumn("CatalogLineItemDefinition",
															ResourceStrings.TBL_CATALOGLINEITEMDEFINITION,
															ResourceStrings.COL_CATALOG_ID,SqlDbType.Int,
															"Catalog_ID",typeof(int),10,0,4,true,false,
															false,false,false,null,true);
			public static BusinessColumn CatalogLineItem_ID = new BusinessColumn("CatalogLineItemDefinition",
															ResourceStrings.TBL_CATALOGLINEITEMDEFINITION,
															ResourceStrings.COL_CATALOGLINEITEM_ID,SqlDbType.Int,
															"CatalogLineItem_ID",typeof(int),10,0,4,true,
															true,false,false,false,null,true);
			public static BusinessColumn Seq = new BusinessColumn("CatalogLineItemDefinition",
															ResourceStrings.TBL_CATALOGLINEITEMDEFINITION,
															ResourceStrings.COL_SEQ,SqlDbType.Int,
															"Seq",typeof(int),10,0,4,false,
															false,false,false,false,null,true);
			/// <summary>
			/// String columns have length limits of 50 here, 255 for Item_Description and 15 for
			/// Item_Short_Name.
			/// </summary>
			public static BusinessColumn Item_Number = new BusinessColumn("CatalogLineItemDefinition",
															ResourceStrings.TBL_CATALOGLINEITEMDEFINITION,
															ResourceStrings.COL_ITEM_NUMBER,SqlDbType.NVarChar,
															"Item_Number",typeof(string),0,0,50,false,
															false,false,false,false,null,true);
			/// <summary>
			/// Decimal with precision 19 and scale 5, matching the 0.00000M defaults.
			/// </summary>
			public static BusinessColumn Par_Qty = new BusinessColumn("CatalogLineItemDefinition",
															ResourceStrings.TBL_CATALOGLINEITEMDEFINITION,
															ResourceStrings.COL_PAR_QTY,SqlDbType.Decimal,
															"Par_Qty",typeof(decimal),19,5,9,false,
															false,false,false,false,null,true);
			public static BusinessColumn Item_Description = new BusinessColumn("CatalogLineItemDefinition",
															ResourceStrings.TBL_CATALOGLINEITEMDEFINITION,
															ResourceStrings.COL_ITEM_DESCRIPTION,SqlDbType.NVarChar,
															"Item_Description",typeof(string),0,0,255,false,
															false,false,false,false,null,true);
			public static BusinessColumn Item_Short_Name = new BusinessColumn("CatalogLineItemDefinition",
															ResourceStrings.TBL_CATALOGLINEITEMDEFINITION,
															ResourceStrings.COL_ITEM_SHORT_NAME,SqlDbType.NVarChar,
															"Item_Short_Name",typeof(string),0,0,15,false,
															false,false,false,false,null,true);
		}
		#endregion
		#region TableVals Class
		/// <summary>
		/// Returns a .Net strong typed class that contains properties representing each
		/// column in the datatable.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			#region private variables
			#endregion

			#region Constructor
			public TableVals(CatalogLineItemDefinition t) : base(t)
			{
			}
			#endregion

			#region Properties
			public int Catalog_ID
			{
				// The literal indexes must stay in line with the c_idx constants; the second
				// argument is the fallback value that GetValue is given.
				get { return (int)_t.GetValue(0, 0); }
				set { _t.SetValue(0, value); }
			}

			public int CatalogLineItem_ID
			{
				get { return (int)_t.GetValue(1, 0); }
				set { _t.SetValue(1, value); }
			}

			public int Seq
			{
				get { return (int)_t.GetValue(2, 0); }
				set { _t.SetValue(2, value); }
			}

			public string Item_Number
			{
				get { return (string)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}

			public decimal Par_Qty
			{
				get { return (decimal)_t.GetValue(4, 0.00000M); }
				set { _t.SetValue(4, value); }
			}

			public string Item_Description
			{
				get { return (string)_t.GetValue(5, string.Empty); }
				set { _t.SetValue(5, value); }
			}

			public string Item_Short_Name
			{
				get { return (string)_t.GetValue(6, string.Empty); }
				set { _t.SetValue(6, value); }
			}

			#endregion
		}
		#endregion

		#region TableNullableVals Class
		/// <summary>
		/// Returns a .Net strong typed class that contains properties representing each
		/// column in the datatable.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			#region private variables
			#endregion

			#region Constructor
			public TableNullableVals(CatalogLineItemDefinition t) : base(t)
			{
			}
			#endregion

			#region Properties
			public object Seq
			{
				// Reads the raw cell, so the value can be DBNull instead of a typed default; the
				// key columns have no members here.
				get { return _t.DataRow[c_idxSeq]; }
				set { _t.SetValue(c_idxSeq, value); }
			}

			public object Item_Number
			{
				get { return _t.DataRow[c_idxItem_Number]; }
				set { _t.SetValue(c_idxItem_Number, value); }
			}

			public object Par_Qty
			{
				get { return _t.DataRow[c_idxPar_Qty]; }
				set { _t.SetValue(c_idxPar_Qty, value); }
			}

			public object Item_Description
			{
				get { return _t.DataRow[c_idxItem_Description]; }
				set { _t.SetValue(c_idxItem_Description, value); }
			}

			public object Item_Short_Name
			{
				get { return _t.DataRow[c_idxItem_Short_Name]; }
				set { _t.SetValue(c_idxItem_Short_Name, value); }
			}

			#endregion
		}
		#endregion
	}

	/// <summary>
	/// This is the Business Object List Class for the CatalogLineItemDefinition data table.
	/// </summary>
	public class CatalogLineItemDefinition_List : BusinessObjList<CatalogLineItemDefinition>
	{
		/// <summary>
		/// Creates a NEW list of CatalogLineItemDefinition objects.
		/// </summary>
		public CatalogLineItemDefinition_List():base()
		{
		}

		/// <summary>
		/// Returns a filled list of CatalogLineItemDefinition objects.
		/// </summary>
		public CatalogLineItemDefinition_List(int? Int32_Catalog_ID,
											  int? Int32_CatalogLineItem_ID):base()
		{
	        SqlWhere w = new SqlWhere();
			if (Int32_Catalog_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.Catalog_ID,"=",Int32_Catalog_ID);
			if (Int32_CatalogLineItem_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.CatalogLineItem_ID,"=",Int32_CatalogLineItem_ID);
		    CatalogLineItemDefinition.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Returns a filled list of CatalogLineItemDefinition objects.		/// </summary>
		/// <param name="w">The SqlWhere object used to build the query.</param>
		public CatalogLineItemDefinition_List(SqlWhere w):base()
		{
			Load(w);
		}

		#region Load methods
		/// <summary>
		/// Loads all CatalogLineItemDefinition objects from the Sql database table.
		/// </summary>
		/// <returns></returns>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
					   
			return CatalogLineItemDefinition.DataConnector.Load(this, w);
		}


		/// <summary>
		/// Loads a list of CatalogLineItemDefinition objects from the Sql database table based on the SqlWhere object.
		/// </summary>
		/// <param name="w"></param>
		/// <returns></returns>
		public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
		{
			return CatalogLineItemDefinition.DataConnector.Load(this, w, columns);
		}


		/// <summary>
		/// Loads a list of CatalogLineItemDefinition objects from the Sql database table based on the SqlWhere object.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CatalogLineItemDefinition.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}


		/// <summary>
		/// Loads all CatalogLineItemDefinition objects from the Sql database table based
		/// on the values of the params.
		/// </summary>
		/// <param name="Int32_Catalog_ID">This parameter corresponds to the database column: Catalog_ID.</param>
		/// <param name="Int32_CatalogLineItem_ID">This parameter corresponds to the database column: CatalogLineItem_ID.</param>
		/// <returns></returns>
		public int Load(int? Int32_Catalog_ID,
						int? Int32_CatalogLineItem_ID)
		{
	        SqlWhere w = new SqlWhere();
			if (Int32_Catalog_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.Catalog_ID,"=",Int32_Catalog_ID);
			if (Int32_CatalogLineItem_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.CatalogLineItem_ID,"=",Int32_CatalogLineItem_ID);
		    return CatalogLineItemDefinition.DataConnector.Load(this, w);
		}
		#endregion

		#region Find methods
		/// <summary>
		/// Find a CatalogLineItemDefinition object by the columns that comprise the primary key and return
		///	it, or null if it is not found.
		/// </summary>
		public CatalogLineItemDefinition Find(int? Int32_Catalog_ID, 
											  int? Int32_CatalogLineItem_ID)
		{
			SqlWhere w = new SqlWhere();

			if (Int32_Catalog_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.Catalog_ID, "=", Int32_Catalog_ID);
			if (Int32_CatalogLineItem_ID != null)
				w = w.And(CatalogLineItemDefinition.Cols.CatalogLineItem_ID, "=", Int32_CatalogLineItem_ID);

			// Searches only the rows already loaded into this list, never the database.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			// When more than one row matches, only the first is returned; with both ids null any
			// loaded row can match.
			return (rows[0] as XDataRow).BusinessObj as CatalogLineItemDefinition;
		}

		/// <summary>
		/// Find a CatalogLineItemDefinition object by a where statement and return
		///	it, or null if it is not found.
		/// </summary>
		public CatalogLineItemDefinition Find(SqlWhere w)
		{
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			return (rows[0] as XDataRow).BusinessObj as CatalogLineItemDefinition;
		}

		#endregion
	}


	/// <summary>
	/// The SQLite Data Connector handles the connection between SQLLite CatalogLineItemDefinition
	/// data table.
	/// </summary>
	public class CatalogLineItemDefinition_SqlLiteConnector : SqlLiteConnector<CatalogLineItemDefinition>
	{
		public CatalogLineItemDefinition_SqlLiteConnector()
			: base(typeof(CatalogLineItemDefinition), CatalogLineItemDefinition.TableName)
		{
		}
	}
}
