/*
 * Wraps one row of the QueuedProspectConversion table as a business object. Each instance works on
 * an XDataRow: a fresh row in its own one-row table from CreateNewTable, or a row taken from an
 * existing table. TableVals and TableNullableVals read and write that row by column position,
 * while the static DataConnector does loading and saving. Positions 0 to 5 must line up across
 * CreateNewTable, Clear, Cols and the Vals classes, with user columns appended after them. The
 * static constructor swaps the connector and drops cached user columns whenever the global
 * connection changes.
 */
namespace MiveNia.Mobile.Bus
{
    using MiveNia.Data.Ares.Data;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using MiveNia.Mobile.Localization.Device.PCL;
    
    
    [System.Serializable()]
    public class QueuedProspectConversion : BusinessObj
    {
        /// <summary>
        /// Lazily filled by UserColumns and reset to null on a connection change, so the next table
        /// build reads the user columns again.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// Shared by every instance and by QueuedProspectConversion_List; on a connection change it
		/// is replaced, not cleared.
		/// </summary>
		private static DataConnector _dataConnector;

		public QueuedProspectConversion.TableVals _vals;

		static QueuedProspectConversion()
		{
			DataConnector = new QueuedProspectConversion_SqlLiteConnector();

			// After a global connection switch, later tables pick up the new user columns and
			// loads use a fresh connector; instances built earlier keep their existing tables.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				DataConnector = new QueuedProspectConversion_SqlLiteConnector();
			};
		}

        #region Constructors
		
        public QueuedProspectConversion()
			: base(QueuedProspectConversion.TableName)
        {
            // Each new instance gets its own single-row table, so it carries the fixed six columns
            // plus whatever user columns are cached at that moment.
            var t = _tempTable = CreateNewTable();
        
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
			
			// Clear writes the fixed defaults and copies each user column's DefaultValue before
			// base.Clear runs.
			Clear(); //set defaults
			
			_vals = NewTableVals();
			
			// OnNew and Clear run only here; the XDataRow constructor skips both, so a wrapped row
			// keeps its values.
			OnNew();
        }
        
		/// <summary>
		/// Android.Runtime.Preserve keeps the Android linker from stripping this constructor.
		/// </summary>
		[Android.Runtime.Preserve]
        public QueuedProspectConversion(XDataRow dr)
			: base(QueuedProspectConversion.TableName)
		{
			// If the row's table is not an XDataTable, the as-cast leaves _tempTable null.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// This back-link lets list Find map a selected row to its business object.
			_dataRow.BusinessObj = this;
			
			_vals = NewTableVals();
		}

		/// <summary>
		/// Starts from defaults through this(), then loads; with 7 the where is ID = 7, with null
		/// the where is empty and carries no ID filter.
		/// </summary>
		public QueuedProspectConversion(int? Int32_ID)
			: this()
		{
			var w = new SqlWhere();
			if (Int32_ID.HasValue)
				w = w.And(Cols.ID, "=", Int32_ID);

			DataConnector.Load<QueuedProspectConversion>(this, w);
		}
        #endregion Constructors


		#region UserColumns

		/// <summary>
		/// Hides the base member so this type keeps its own cache; the getter computes it once per
		/// connection, and the setter can replace or clear it.
		/// </summary>
		public static new Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(QueuedProspectConversion));
				}

				return _userColumns;
			}

			set { _userColumns = value; }
		}

		#endregion UserColumns

		#region Properties

		public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }
		public static string TableName { get { return "QueuedProspectConversion"; } }

		public QueuedProspectConversion.TableVals Vals { get { return _vals; } }

		public override BusinessObjVals BindingVals { get { return _vals; } }
		public override System.Collections.Generic.Dictionary<string, BusinessColumn> BusinessCols { get { return QueuedProspectConversion.Cols.AllColumns; } }
		public override System.Collections.Generic.Dictionary<string, BusinessColumn> KeyCols { get { return QueuedProspectConversion.Cols.KeyColumns; } }

		#endregion Properties
		#region Columns Helpers

		public class Cols
		{
			#region Protected Static Columns
			public static BusinessColumn ID = new BusinessColumn("QueuedProspectConversion", ResourceStrings.TBL_QUEUEDPROSPECTCONVERSION, ResourceStrings.COL_ID, System.Data.SqlDbType.Int, "ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Prospect_ID = new BusinessColumn("QueuedProspectConversion", ResourceStrings.TBL_QUEUEDPROSPECTCONVERSION, ResourceStrings.COL_PROSPECT_ID, System.Data.SqlDbType.Int, "Prospect_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Customer_Num = new BusinessColumn("QueuedProspectConversion", ResourceStrings.TBL_QUEUEDPROSPECTCONVERSION, ResourceStrings.COL_CUSTOMER_NUM, System.Data.SqlDbType.NVarChar, "Customer_Num", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Conversion_Status = new BusinessColumn("QueuedProspectConversion", ResourceStrings.TBL_QUEUEDPROSPECTCONVERSION, ResourceStrings.COL_CONVERSION_STATUS, System.Data.SqlDbType.Int, "Conversion_Status", typeof(Conversion_Statuss), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Failure_Message = new BusinessColumn("QueuedProspectConversion", ResourceStrings.TBL_QUEUEDPROSPECTCONVERSION, ResourceStrings.COL_FAILURE_MESSAGE, System.Data.SqlDbType.NVarChar, "Failure_Message", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Did_Copy_UDFs_Offline = new BusinessColumn("QueuedProspectConversion", ResourceStrings.TBL_QUEUEDPROSPECTCONVERSION, ResourceStrings.COL_DID_COPY_UDFS_OFFLINE, System.Data.SqlDbType.Bit, "Did_Copy_UDFs_Offline", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			#endregion Protected Static Columns

			/// <summary>
			/// Builds a new dictionary keyed by column name on every access, so callers may change
			/// it without affecting later reads.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var ret = new Dictionary<string, BusinessColumn>();
					ret.Add(ID.Name, ID);
					ret.Add(Prospect_ID.Name, Prospect_ID);
					ret.Add(Customer_Num.Name, Customer_Num);
					ret.Add(Conversion_Status.Name, Conversion_Status);
					ret.Add(Failure_Message.Name, Failure_Message);
					ret.Add(Did_Copy_UDFs_Offline.Name, Did_Copy_UDFs_Offline);
					return ret;
				}
			}

			/// <summary>
			/// ID is the only key column, matching the ID filter used by every ID-based load and
			/// Find.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var ret = new Dictionary<string, BusinessColumn>();
					ret.Add(ID.Name, ID);
					return ret;
				}
			}
		}
		#endregion Columns Helpers

		#region DataTable
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// The order of Add calls fixes the indexes used elsewhere: ID 0, Prospect_ID 1,
		/// Customer_Num 2, Conversion_Status 3, Failure_Message 4, Did_Copy_UDFs_Offline 5.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(QueuedProspectConversion.TableName);

			t.Columns.Add("ID", typeof(int)).DefaultValue = 0; //1
		    t.Columns.Add("Prospect_ID", typeof(int)).DefaultValue = 0; //2
		    t.Columns.Add("Customer_Num", typeof(string)).DefaultValue = string.Empty; //3
		    t.Columns.Add("Conversion_Status", typeof(Conversion_Statuss)).DefaultValue = Conversion_Statuss.Unknown; //4
		    t.Columns.Add("Failure_Message", typeof(string)).DefaultValue = string.Empty; //5
		    t.Columns.Add("Did_Copy_UDFs_Offline", typeof(bool)).DefaultValue = false; //6

			// User columns start at index 6 with their own defaults; reading UserColumns here may
			// trigger the lazy lookup.
			foreach (UserColumn c in UserColumns.Values) { t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue; }

			return t;
		}
        
		public QueuedProspectConversion.TableVals NewTableVals() { return new QueuedProspectConversion.TableVals(this); }

		#region Basic Methods

		  public override void Clear()
		  {
            // Writes by position, so these must follow the column order set in CreateNewTable.
            _dataRow[0] = 0; //ID
		    _dataRow[1] = 0; //Prospect_ID
		    _dataRow[2] = string.Empty; //Customer_Num
		    _dataRow[3] = Conversion_Statuss.Unknown; //Conversion_Status
		    _dataRow[4] = string.Empty; //Failure_Message
		    _dataRow[5] = false; //Did_Copy_UDFs_Offline

			// Only user columns reach this loop; a table with six columns skips it.
			for (int i = 6; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;

			base.Clear();
		  }

		public override string ToString()
		{
			//Builds a unique string for a row based on DataRowState and ID
			var w = new SqlWhere();
			// Gives "RowState,where text" with the ID filter, for example for a row with ID 7 the
			// state followed by its ID = 7 where.
			w = w.And(Cols.ID, "=", Vals.ID);
			return string.Format("{0},{1}", RowState, w);
		}

		#endregion Basic Methods

		#region Database Methods

		public override void Save()
		{
			// Passes this type's connector to the shared save logic in the base class.
			base.Save(DataConnector);
		}

		public override bool Load()
		{
			var w = new SqlWhere();
			// An empty where hands the connector no filter at all.
			return DataConnector.Load<QueuedProspectConversion>(this, w);
		}
		
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<QueuedProspectConversion>(this, w);
		}

		/// <summary>
		/// Same filter as the ID constructor, but it reuses this instance and returns the
		/// connector's result.
		/// </summary>
		public bool Load(int? Int32_ID)
		{
			var w = new SqlWhere();
			if (Int32_ID.HasValue)
				w = w.And(Cols.ID, "=", Int32_ID);

			return DataConnector.Load<QueuedProspectConversion>(this, w);
		}
        #endregion Database Methods
        #endregion DataTable

		#region TableVals
		/// <summary>
		/// Getters pass GetValue a fallback (0, empty string, Unknown, false) matching the column
		/// defaults, then cast to the property type, so a stored value of another type throws on
		/// read.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(QueuedProspectConversion t)
				: base(t)
			{
			}

            #region Properties
			public int ID
			{
				get { return (int)_t.GetValue(0, 0); }
				set { _t.SetValue(0, value); }
			}

			public int Prospect_ID
			{
				get { return (int)_t.GetValue(1, 0); }
				set { _t.SetValue(1, value); }
			}

			public string Customer_Num
			{
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}

			public Conversion_Statuss Conversion_Status
			{
				get { return (Conversion_Statuss)_t.GetValue(3, Conversion_Statuss.Unknown); }
				set { _t.SetValue(3, value); }
			}

			public string Failure_Message
			{
				get { return (string)_t.GetValue(4, string.Empty); }
				set { _t.SetValue(4, value); }
			}

			public bool Did_Copy_UDFs_Offline
			{
				get { return (bool)_t.GetValue(5, false); }
				set { _t.SetValue(5, value); }
			}

            #endregion Properties
		}


		/// <summary>
		/// Indexes 3 to 5 here are raw row positions, which in this table are Conversion_Status,
		/// Failure_Message and Did_Copy_UDFs_Offline, the columns these properties are named after.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(QueuedProspectConversion t)
				: base(t)
			{
			}

			#region Properties
			public object Conversion_Status
			{
				// Reads the raw cell with no fallback or cast, so callers see the stored object as
				// is; writes still go through SetValue.
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}

			public object Failure_Message
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}

			public object Did_Copy_UDFs_Offline
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}

			#endregion Properties
		}

        #endregion TableVals
	}
}
