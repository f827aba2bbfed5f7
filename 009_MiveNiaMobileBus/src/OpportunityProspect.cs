/*
 * Represents one opportunity–prospect pairing as a business object whose values live in a single
 * XDataRow, keyed by Opportunity_ID together with Prospect_ID. A new instance builds its own
 * one-row table with CreateNewTable and resets it with Clear. An instance built from an existing
 * XDataRow shares that row's table and registers itself as the row's BusinessObj. Fixed columns
 * sit at ordinals 0 to 12 and user columns follow from 13; CreateNewTable, Clear, TableVals and
 * TableNullableVals all address them by those ordinals. Loads and saves go through a static
 * DataConnector and a cached user-column set, and both are rebuilt when DataConnection raises
 * GlobalConnectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// OpportunityProspect
	/// </summary>
    [Serializable]
    public class OpportunityProspect : BusinessObj
	{
		#region Statics

		/// <summary>
		/// Cache of user-defined columns. Null means not yet read, and the getter fills it on first
		/// use.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get { 
				// GetUserColumns runs only while the cache is null, so it runs again after the
				// connection-change handler clears the cache.
				if (_userColumns == null)
					_userColumns = GetUserColumns(typeof(OpportunityProspect));
				return _userColumns; 
			}
			// Assigning null forces a re-read on the next get.
			set { _userColumns = value; }
		}

        static OpportunityProspect()
        {
            // A static constructor runs before the first instance or static member access, so
            // DataConnector is set before any constructor or Load reaches it.
            _dataConnector = new OpportunityProspect_SqlLiteConnector();

            // The handler clears the user-column cache and swaps in a fresh connector, so tables
            // created afterwards read the columns again. DataTables built earlier keep the columns
            // they were created with.
            DataConnection.GlobalConnectionChanged += delegate(object sender, System.EventArgs e)
            {
                _userColumns = null;
                _dataConnector = new OpportunityProspect_SqlLiteConnector();
            };
        }
        
		#endregion

		#region Fields

        /// <summary>
        /// Shared by every instance. It is replaced by the DataConnector setter or by the
        /// connection-change handler.
        /// </summary>
        private static DataConnector _dataConnector;

        /// <summary>
        /// Typed accessor over this instance's row, set in both row-building constructors.
        /// BindingVals returns the same object.
        /// </summary>
        public TableVals _vals;

		#endregion

        #region ctor	

		public OpportunityProspect() : base("OpportunityProspect")
		{
			// Each new object owns a private one-row table, so its values have a DataRow to live
			// in from the start.
			_tempTable = CreateNewTable ();
			_dataRow = _tempTable.NewRow ();
			_tempTable.Rows.Add (_dataRow);
			
			// Clear needs _dataRow already set, because it writes defaults by ordinal and reads
			// the column count from the row's table.
			Clear ();
			
			_vals = NewTableVals();

            OnNew();
		}

		[Android.Runtime.Preserve]
		public OpportunityProspect(XDataRow dr) : base("OpportunityProspect")
		{
			// Attaches to a row that already sits in a loaded table instead of copying it. Clear
			// and OnNew are not called, so the loaded values stay as they are.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// This back-reference lets code that holds only the row reach this object through
			// BusinessObj.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Runs the parameterless constructor first, so the object has its own cleared row before
		/// the keyed load.
		/// </summary>
		public OpportunityProspect(int? Int32_Opportunity_ID, int? Int32_Prospect_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			
			// A null key part adds no condition. With both parts null, the load runs with nothing
			// added to the SqlWhere.
			if(Int32_Opportunity_ID != null)
                w = w.And(OpportunityProspect.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);

			if(Int32_Prospect_ID != null)
                w = w.And(OpportunityProspect.Cols.Prospect_ID, "=", Int32_Prospect_ID);

			DataConnector.Load<OpportunityProspect>(this, w);
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// The property is static, so replacing the connector changes it for every
		/// OpportunityProspect, including ones already created.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName
		{
			get { return "OpportunityProspect"; }
		}
		
		
		public TableVals Vals
		{
            get { return _vals; }  
		}


		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return OpportunityProspect.Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return OpportunityProspect.Cols.KeyColumns; }
        }

		#endregion

        #region Methods

        public override XDataTable NewTable()
		{
            return CreateNewTable();
		}

        public static XDataTable CreateNewTable()
        {
            // The column order here fixes the ordinals used by Clear, TableVals and
            // TableNullableVals. Inserting or reordering a column shifts all of them, and also
            // moves the index where Clear's user-column loop must start.
            XDataTable workTable = new XDataTable(TableName);

            workTable.Columns.Add("Opportunity_ID", typeof(int)).DefaultValue = 0;
            workTable.Columns.Add("Opportunity_Number", typeof(string)).DefaultValue = string.Empty;
            workTable.Columns.Add("Opportunity_Description", typeof(string)).DefaultValue = string.Empty;
            workTable.Columns.Add("Opportunity_Amount", typeof(decimal)).DefaultValue = decimal.Zero;
            workTable.Columns.Add("Opportunity_Status_ID", typeof(int)).DefaultValue = 0;
            // Clear writes the same default date, and the Expected_Close_Date getter passes it
            // too.
            workTable.Columns.Add("Expected_Close_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            workTable.Columns.Add("Prospect_ID", typeof(int)).DefaultValue = 0;
            workTable.Columns.Add("Prospect_Name", typeof(string)).DefaultValue = string.Empty;
            workTable.Columns.Add("Historical", typeof(bool)).DefaultValue = false;
            workTable.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
            workTable.Columns.Add("Sales_Territory", typeof(string)).DefaultValue = string.Empty;
            workTable.Columns.Add("Opportunity_Status", typeof(string)).DefaultValue = string.Empty;
            workTable.Columns.Add("Total", typeof(decimal)).DefaultValue = decimal.Zero;

            // User columns are appended after the 13 fixed ones. The foreach casts each dictionary
            // value to UserColumn, so a value of any other type throws InvalidCastException here.
            foreach (UserColumn uc in UserColumns.Values)
            {
                DataColumn col = workTable.Columns.Add(uc.Name, uc.ColumnType);
                col.DefaultValue = uc.DefaultValue;
            }

            return workTable;
        }

		public TableVals NewTableVals()
		{
			// Each call returns a new wrapper over this object; the constructors keep one in
			// _vals.
			return new TableVals (this);
		}

		/// <summary>
		/// Restores the defaults for the fields of this instance
		/// </summary>
		public override void Clear()
		{
            // Ordinals 0 to 12 mirror the column order in CreateNewTable. Each value written
            // equals that column's DefaultValue, for example ordinal 3 (Opportunity_Amount) gets
            // decimal.Zero and ordinal 6 (Prospect_ID) gets 0.
            _dataRow[0] = 0;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = decimal.Zero;
            _dataRow[4] = 0;
            _dataRow[5] = DateTime.Parse("1900/1/1");
            _dataRow[6] = 0;
            _dataRow[7] = string.Empty;
            _dataRow[8] = false;
            _dataRow[9] = string.Empty;
            _dataRow[10] = string.Empty;
            _dataRow[11] = string.Empty;
            _dataRow[12] = decimal.Zero;

            // User columns take the DefaultValue that CreateNewTable copied from
            // UserColumn.DefaultValue. With no user columns, the count is 13 and the loop body
            // never runs.
            for (int i = 13; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            
			base.Clear();
		}
		
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			
			// Both key parts are always added, even when zero, so the text names the exact key
			// pair. The result is the RowState, a comma, then the SqlWhere text.
			w = w.And(OpportunityProspect.Cols.Opportunity_ID, "=", Vals.Opportunity_ID);
			w = w.And(OpportunityProspect.Cols.Prospect_ID, "=", Vals.Prospect_ID);
			
			return string.Format("{0},{1}", RowState, w.ToString());
		}

		
		/// <summary>
		/// Saves this instance through the data connector.
		/// </summary>
		public override void Save()
		{
			// Hands the shared static connector to the base save.
			base.Save(DataConnector);
		}
		
		
		
		public override bool Load()
		{
            // No conditions are added before the load.
            SqlWhere w = new SqlWhere();
			
			return DataConnector.Load<OpportunityProspect>(this, w);
		}
		
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<OpportunityProspect>(this, w);
		}

		public bool Load(int? Int32_Opportunity_ID, int? Int32_Prospect_ID)
		{
            SqlWhere w = new SqlWhere();
			
			// Same filter rules as the keyed constructor, but this method works on an existing
			// object and does not reset its row first.
			if(Int32_Opportunity_ID != null)
                w = w.And(OpportunityProspect.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);

			if(Int32_Prospect_ID != null)
                w = w.And(OpportunityProspect.Cols.Prospect_ID, "=", Int32_Prospect_ID);

			return DataConnector.Load<OpportunityProspect>(this, w);
		}
		#endregion

		#region Columns

		/// <summary>
		/// Column metadata for the 13 fixed columns only; user columns are not listed here. The
		/// first boolean argument is true only for Opportunity_ID and Prospect_ID, the two entries
		/// that KeyColumns returns.
		/// </summary>
		public class Cols
		{
			// Properties
			public static BusinessColumn Opportunity_ID = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPPORTUNITY_ID,   System.Data.SqlDbType.Int, "Opportunity_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Number = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPPORTUNITY_NUMBER,   System.Data.SqlDbType.VarChar, "Opportunity_Number", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Description = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPPORTUNITY_DESCRIPTION,   System.Data.SqlDbType.VarChar, "Opportunity_Description", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Amount = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPPORTUNITY_AMOUNT,   System.Data.SqlDbType.Decimal, "Opportunity_Amount", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Status_ID = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPPORTUNITY_STATUS_ID,   System.Data.SqlDbType.Int, "Opportunity_Status_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Expected_Close_Date = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_EXPECTED_CLOSE_DATE,   System.Data.SqlDbType.DateTime, "Expected_Close_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_ID = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PROSPECT_ID,   System.Data.SqlDbType.Int, "Prospect_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Name = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PROSPECT_NAME,   System.Data.SqlDbType.VarChar, "Prospect_Name", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Historical = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_HISTORICAL,   System.Data.SqlDbType.Bit, "Historical", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_PERSON_ID,   System.Data.SqlDbType.VarChar, "Sales_Person_ID", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Territory = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_TERRITORY,   System.Data.SqlDbType.VarChar, "Sales_Territory", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Status = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPPORTUNITY_STATUS,   System.Data.SqlDbType.VarChar, "Opportunity_Status", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Total = new BusinessColumn("OpportunityProspect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYPROSPECT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TOTAL,   System.Data.SqlDbType.Decimal, "Total", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);

			/// <summary>
			/// Builds a new dictionary on every get, so callers can change the result without
			/// affecting later calls. Dictionary.Add throws ArgumentException if two columns report
			/// the same Name.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
					
					d.Add(OpportunityProspect.Cols.Opportunity_ID.Name, OpportunityProspect.Cols.Opportunity_ID);
					d.Add(OpportunityProspect.Cols.Opportunity_Number.Name, OpportunityProspect.Cols.Opportunity_Number);
					d.Add(OpportunityProspect.Cols.Opportunity_Description.Name, OpportunityProspect.Cols.Opportunity_Description);
					d.Add(OpportunityProspect.Cols.Opportunity_Amount.Name, OpportunityProspect.Cols.Opportunity_Amount);
					d.Add(OpportunityProspect.Cols.Opportunity_Status_ID.Name, OpportunityProspect.Cols.Opportunity_Status_ID);
					d.Add(OpportunityProspect.Cols.Expected_Close_Date.Name, OpportunityProspect.Cols.Expected_Close_Date);
					d.Add(OpportunityProspect.Cols.Prospect_ID.Name, OpportunityProspect.Cols.Prospect_ID);
					d.Add(OpportunityProspect.Cols.Prospect_Name.Name, OpportunityProspect.Cols.Prospect_Name);
					d.Add(OpportunityProspect.Cols.Historical.Name, OpportunityProspect.Cols.Historical);
					d.Add(OpportunityProspect.Cols.Sales_Person_ID.Name, OpportunityProspect.Cols.Sales_Person_ID);
					d.Add(OpportunityProspect.Cols.Sales_Territory.Name, OpportunityProspect.Cols.Sales_Territory);
					d.Add(OpportunityProspect.Cols.Opportunity_Status.Name, OpportunityProspect.Cols.Opportunity_Status);
					d.Add(OpportunityProspect.Cols.Total.Name, OpportunityProspect.Cols.Total);
					
					return d;
				}
			}
			
			/// <summary>
			/// Composite key: a record is identified by the pair. ToString and the keyed loads
			/// filter on the same two columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
					
					d.Add(OpportunityProspect.Cols.Opportunity_ID.Name, OpportunityProspect.Cols.Opportunity_ID);
					d.Add(OpportunityProspect.Cols.Prospect_ID.Name, OpportunityProspect.Cols.Prospect_ID);
					
					return d;
				}
			}
		}
		#endregion

		#region TableVals

		/// <summary>
		/// Typed view over the owning object. Each property reads or writes through it at a fixed
		/// ordinal taken from CreateNewTable, and there are typed properties only for ordinals 0 to
		/// 12.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(OpportunityProspect t) : base(t){}

		// Properties
		public int Opportunity_ID
		{
            get { return (int)_t.GetValue(0, 0); } 
            set { _t.SetValue(0, value); }
		}
		public string Opportunity_Number
		{
            get { return (string)_t.GetValue(1, string.Empty); } 
            set { _t.SetValue(1, value); }
		}
		public string Opportunity_Description
		{
            get { return (string)_t.GetValue(2, string.Empty); } 
            set { _t.SetValue(2, value); }
		}
		public decimal Opportunity_Amount
		{
            get { return (decimal)_t.GetValue(3, decimal.Zero); } 
            set { _t.SetValue(3, value); }
		}
		public int Opportunity_Status_ID
		{
            get { return (int)_t.GetValue(4, 0); } 
            set { _t.SetValue(4, value); }
		}
		public DateTime Expected_Close_Date
		{
            // Passes the same default date that CreateNewTable and Clear use for this column.
            get { return (DateTime)_t.GetValue(5, DateTime.Parse("1900/1/1")); } 
            set { _t.SetValue(5, value); }
		}
		public int Prospect_ID
		{
            // Ordinal 6 is the second key part. Opportunity_Amount and Opportunity_Status_ID sit
            // between the two keys, at 3 and 4.
            get { return (int)_t.GetValue(6, 0); } 
            set { _t.SetValue(6, value); }
		}
		public string Prospect_Name
		{
            get { return (string)_t.GetValue(7, string.Empty); } 
            set { _t.SetValue(7, value); }
		}
		public bool Historical
		{
            get { return (bool)_t.GetValue(8, false); } 
            set { _t.SetValue(8, value); }
		}
		public string Sales_Person_ID
		{
            get { return (string)_t.GetValue(9, string.Empty); } 
            set { _t.SetValue(9, value); }
		}
		public string Sales_Territory
		{
            get { return (string)_t.GetValue(10, string.Empty); } 
            set { _t.SetValue(10, value); }
		}
		public string Opportunity_Status
		{
            get { return (string)_t.GetValue(11, string.Empty); } 
            set { _t.SetValue(11, value); }
		}
		public decimal Total
		{
            // Ordinal 12 is the last fixed column. User columns from 13 onward are reachable only
            // through the row itself.
            get { return (decimal)_t.GetValue(12, decimal.Zero); } 
            set { _t.SetValue(12, value); }
		}
		}
		#endregion

		#region TableNullableVals

		/// <summary>
		/// Untyped view: the getters return the raw DataRow value, so a null stored in the row
		/// comes back as DBNull.Value. It covers 9 of the 13 fixed columns and leaves out
		/// Opportunity_ID, Opportunity_Amount, Opportunity_Status_ID and Prospect_ID.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(OpportunityProspect t) : base(t){}

        // Properties
			public object Opportunity_Number
			{
				// Reads the row directly but writes through SetValue, the same path the TableVals
				// setters use.
				get { return _t.DataRow[1]; } 
				set { _t.SetValue(1, value); }
			}
			public object Opportunity_Description
			{
				get { return _t.DataRow[2]; } 
				set { _t.SetValue(2, value); }
			}
			public object Expected_Close_Date
			{
				get { return _t.DataRow[5]; } 
				set { _t.SetValue(5, value); }
			}
			public object Prospect_Name
			{
				get { return _t.DataRow[7]; } 
				set { _t.SetValue(7, value); }
			}
			public object Historical
			{
				get { return _t.DataRow[8]; } 
				set { _t.SetValue(8, value); }
			}
			public object Sales_Person_ID
			{
				get { return _t.DataRow[9]; } 
				set { _t.SetValue(9, value); }
			}
			public object Sales_Territory
			{
				get { return _t.DataRow[10]; } 
				set { _t.SetValue(10, value); }
			}
			public object Opportunity_Status
			{
				get { return _t.DataRow[11]; } 
				set { _t.SetValue(11, value); }
			}
			public object Total
			{
				get { return _t.DataRow[12]; } 
				set { _t.SetValue(12, value); }
			}
		}
		#endregion
	}
}
