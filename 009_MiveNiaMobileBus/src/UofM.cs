using System;
using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[System.Serializable]
	public class UofM : BusinessObj
	{
		/// <summary>
		/// Cache of the extra user columns. It is filled lazily by UserColumns and reset to null
		/// when the global connection changes.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;
		public TableVals _vals;
		
		/// <summary>
		/// Runs once per process. When the global connection changes, the connector is rebuilt and
		/// the user-column cache is dropped, so the next table built re-reads the extra columns for
		/// the new connection.
		/// </summary>
		static UofM()
		{
			_dataConnector = new UofM_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
				{
					_userColumns = null;
					_dataConnector = new UofM_SqlLiteConnector();		
				};
		}

		public UofM() : base(TableName)
		{
			// The row must be added to its table before Clear, because Clear reads the column
			// defaults through _dataRow.Table.
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			Clear();
			// _vals is created after the row exists because the typed accessors read and write
			// this object's row. OnNew runs last so it sees a cleared row and ready accessors.
			_vals = NewTableVals();
			OnNew();
		}
		
		[Preserve]
		public UofM(XDataRow dr) : base(TableName)
		{
			// Wraps a row that already sits in a loaded table instead of creating one. Setting
			// BusinessObj lets the list Find methods map a selected row back to this object.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary> Loads a UofM using the primary key </summary>
		public UofM(string String_UofM_Schedule, string String_Base_UofM, string String_UofM) : this()
		{
			// A null key argument adds no condition. If all three are null the filter is empty,
			// and the loaded row is then whichever one the connector picks.
			var where = new SqlWhere();
			if (String_UofM_Schedule != null)
			{
				where = where.And(Cols.UofM_Schedule, "=", String_UofM_Schedule);
			}
			if (String_Base_UofM != null)
			{
				where = where.And(Cols.Base_UofM, "=", String_Base_UofM);
			}
			if (String_UofM != null)
			{
				where = where.And(Cols.UofM, "=", String_UofM);
			}
			DataConnector.Load(this, where);
		}
		
		/// <summary>
		/// Collection of UserColumn objects for all Users
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
			    	_userColumns =  BusinessObj.GetUserColumns(typeof(UofM));
				}
				return UofM._userColumns;
			}
			set { UofM._userColumns = value; }
		}
		
		/// <summary>
		/// Gets and sets the DataConnector class used by this object. This provides the method in which to load and save.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		/// <summary>
		/// Gets the actual table name used for this object, not the display friendly name
		/// </summary>
		public static string TableName
		{
			get { return "UofM"; }
		}

		public TableVals Vals
		{
			get { return _vals; }
		}
		
		/// <summary>
		/// The strongly-typed version of the TableVals object, as the base type never changes.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}
		
		/// <summary>
		/// Column descriptors for each database column. Returns a dictionary of BusinessColumn objects, indexed by column name.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}

		/// <summary>
		/// Return dictionary of key columns
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}
		
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		
		/// <summary>
		/// The column order here is positional. Clear and TableVals address columns by index 0 to
		/// 6, so a reorder or insert here must be matched there. User columns always come after
		/// index 6.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			t.Columns.Add("UofM_Schedule", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Base_UofM", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Tag", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Conversion_Factor", typeof(decimal)).DefaultValue = decimal.Zero;
			t.Columns.Add("UofM", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Abbreviation", typeof(string)).DefaultValue = string.Empty;
			
			// Add extended user columns
			foreach (UserColumn c in UserColumns.Values)
			{
				// Each user column gets its own default, which Clear later restores by reading
				// DefaultValue back from the table.
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			
			return t;
		}

		public TableVals NewTableVals()
		{
		    return new TableVals(this);
		}
	
		public override void Clear()
		{
			// Indexes follow CreateNewTable. For example, index 4 is Conversion_Factor, so it gets
			// decimal.Zero rather than an empty string.
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = decimal.Zero;
			_dataRow[5] = string.Empty;
			_dataRow[6] = string.Empty;
			
			// Set default values for user columns
			for (int i = 7; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			// The fixed values are reset before the base Clear runs.
			base.Clear();
		}

		public override string ToString()
		{
			// Unlike the key loaders, all three key conditions are always added here, even when a
			// value is empty. The result is the row state, a comma, and then the key filter.
			var where = new SqlWhere();
			where = where.And(Cols.UofM_Schedule, "=", Vals.UofM_Schedule);
			where = where.And(Cols.Base_UofM, "=", Vals.Base_UofM);
			where = where.And(Cols.UofM, "=", Vals.UofM);
			return string.Format("{0},{1}", RowState, where);
		}

		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary> Loads the UofM based on the primary Key vals.</summary>
		public override bool Load()
		{			
			return Load(Vals.UofM_Schedule, Vals.Base_UofM, Vals.UofM);
		}
		
		/// <summary> Loads the UofM based on the passed in SqlWhere instance. Normally used for view based primary keys.</summary>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}

		/// <summary> Loads a UofM using the primary key </summary>
		public bool Load(string String_UofM_Schedule, string String_Base_UofM, string String_UofM)
		{
			var where = new SqlWhere();
			if (String_UofM_Schedule != null)
			{
				where = where.And(Cols.UofM_Schedule, "=", String_UofM_Schedule);
			}
			if (String_Base_UofM != null)
			{
				where = where.And(Cols.Base_UofM, "=", String_Base_UofM);
			}
			if (String_UofM != null)
			{
				where = where.And(Cols.UofM, "=", String_UofM);
			}
			return DataConnector.Load(this, where);
		}

		
		public class Cols	// column names
		{
			/// <summary>
			/// Builds a new dictionary on every get, so callers may change the result without
			/// affecting other callers. The insertion order follows the table column order.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var a = new Dictionary<string, BusinessColumn>();
					a.Add(UofM_Schedule.Name, UofM_Schedule);
					a.Add(Description.Name, Description);
					a.Add(Base_UofM.Name, Base_UofM);
					a.Add(Tag.Name, Tag);
					a.Add(Conversion_Factor.Name, Conversion_Factor);
					a.Add(UofM.Name, UofM);
					a.Add(Abbreviation.Name, Abbreviation);
					return a;
				}
			}
			
			/// <summary>
			/// Dictionary containing all of the columns that make up the primary key
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				// Key of a UofM row: schedule, base unit and unit together. Any one alone can
				// repeat.
				get
				{
					var a = new Dictionary<string, BusinessColumn>();
					a.Add(UofM_Schedule.Name, UofM_Schedule);
					a.Add(Base_UofM.Name, Base_UofM);
					a.Add(UofM.Name, UofM);
					return a;
				}
			}
			
			public static BusinessColumn UofM_Schedule = new BusinessColumn("UofM", ResourceStrings.TBL_UOFM, ResourceStrings.COL_UOFM_SCHEDULE, SqlDbType.NVarChar, "UofM_Schedule", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Description = new BusinessColumn("UofM", ResourceStrings.TBL_UOFM, ResourceStrings.COL_DESCRIPTION, SqlDbType.NVarChar, "Description", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Base_UofM = new BusinessColumn("UofM", ResourceStrings.TBL_UOFM, ResourceStrings.COL_BASE_UOFM, SqlDbType.NVarChar, "Base_UofM", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Tag = new BusinessColumn("UofM", ResourceStrings.TBL_UOFM, ResourceStrings.COL_TAG, SqlDbType.NVarChar, "Tag", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);
			public static BusinessColumn Conversion_Factor = new BusinessColumn("UofM", ResourceStrings.TBL_UOFM, ResourceStrings.COL_CONVERSION_FACTOR, SqlDbType.Decimal, "Conversion_Factor", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn UofM = new BusinessColumn("UofM", ResourceStrings.TBL_UOFM, ResourceStrings.COL_UOFM, SqlDbType.NVarChar, "UofM", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Abbreviation = new BusinessColumn("UofM", ResourceStrings.TBL_UOFM, ResourceStrings.COL_ABBREVIATION, SqlDbType.NVarChar, "Abbreviation", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
		}
		
		/// <summary>
		/// Strong typed representation of the TableName and all of the columns
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(UofM t)
				: base(t)
			{
			}
						/// <summary>
			/// Gets or sets the value for the Column UofM_Schedule, which this TableName maps to in the PRODUCT Entity Implementation. 
			/// </summary>
			public string UofM_Schedule
			{
				// Reads column 0 and returns an empty string as the fallback value.
				get { return (string)_t.GetValue(0, string.Empty); }
				set { _t.SetValue(0, value); }
			}

			/// <summary>
			/// Gets or sets the value for the Column Description, which this TableName maps to in the PRODUCT Entity Implementation. 
			/// </summary>
			public string Description
			{
				get { return (string)_t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value); }
			}

			/// <summary>
			/// Gets or sets the value for the Column Base_UofM, which this TableName maps to in the PRODUCT Entity Implementation. 
			/// </summary>
			public string Base_UofM
			{
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}

			/// <summary>
			/// Gets or sets the value for the Column Tag, which this TableName maps to in the PRODUCT Entity Implementation. 
			/// </summary>
			public string Tag
			{
				get { return (string)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}

			/// <summary>
			/// Gets or sets the value for the Column Conversion_Factor, which this TableName maps to in the PRODUCT Entity Implementation. 
			/// </summary>
			public decimal Conversion_Factor
			{
				// Index 4 holds a decimal column. A value of decimal.Zero is returned as the
				// fallback.
				get { return (decimal)_t.GetValue(4, decimal.Zero); }
				set { _t.SetValue(4, value); }
			}

			/// <summary>
			/// Gets or sets the value for the Column UofM, which this TableName maps to in the PRODUCT Entity Implementation. 
			/// </summary>
			public string UofM
			{
				get { return (string)_t.GetValue(5, string.Empty); }
				set { _t.SetValue(5, value); }
			}

			/// <summary>
			/// Gets or sets the value for the Column Abbreviation, which this TableName maps to in the PRODUCT Entity Implementation. 
			/// </summary>
			public string Abbreviation
			{
				get { return (string)_t.GetValue(6, string.Empty); }
				set { _t.SetValue(6, value); }
			}

						
		}
		
		/// <summary>
		/// Strong typed representation of the TableName and all of the columns but nullable
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(UofM t)
				: base(t)
			{
			}
							/// <summary>
				/// Gets or Sets the DB value for the Column Description, which this TableName maps to in the PRODUCT Entity Implementation. 
				/// </summary>
				public object Description
				{
					get { return _t.DataRow[1]; }
					set { _t.SetValue(1, value); }
				}
				/// <summary>
				/// Gets or Sets the DB value for the Column Tag, which this TableName maps to in the PRODUCT Entity Implementation. 
				/// </summary>
				public object Tag
				{
					get { return _t.DataRow[3]; }
					set { _t.SetValue(3, value); }
				}
				/// <summary>
				/// Gets or Sets the DB value for the Column Conversion_Factor, which this TableName maps to in the PRODUCT Entity Implementation. 
				/// </summary>
				public object Conversion_Factor
				{
					get { return _t.DataRow[4]; }
					set { _t.SetValue(4, value); }
				}
				/// <summary>
				/// Gets or Sets the DB value for the Column Abbreviation, which this TableName maps to in the PRODUCT Entity Implementation. 
				/// </summary>
				public object Abbreviation
				{
					get { return _t.DataRow[6]; }
					set { _t.SetValue(6, value); }
				}
							}

		
	}
	
}
