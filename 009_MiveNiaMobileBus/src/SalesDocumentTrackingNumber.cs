/*
 * Maps one row of the SalesDocumentTrackingNumber table onto a business object, in the same shape
 * as SalesDocumentSignature. CreateNewTable builds a table with four fixed columns plus any user
 * columns, and each instance owns one row, whose cells TableVals, TableNullableVals and Clear
 * address by position. Sales_Doc_Type, Sales_Doc_Num and Tracking_Number together form the key,
 * and the display names of the table and columns come from ResourceStrings. Loading and saving use
 * a per-type static DataConnector that is rebuilt, together with the user column cache, on each
 * global connection change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.OS;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
/*
	Controller class of business object 'SalesDocumentTrackingNumber'
    includes properties to get and set columns; properties to access columns in data source by name
    methods to load and save this business object through its data connector
*/
    [Serializable]
	public class SalesDocumentTrackingNumber : BusinessObj
	{
		#region statics
		/// <summary>
		/// Lazily filled cache of user columns, reset to null by the connection-change handler so
		/// that the next read fetches it again.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
        public static Dictionary<string,BusinessColumn> UserColumns
		{
			get
			{
				if(_userColumns == null)
					_userColumns = GetUserColumns(typeof(SalesDocumentTrackingNumber));
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

        static DataConnector _dataConnector;
        static SalesDocumentTrackingNumber() 
        { 
             _dataConnector = new SalesDocumentTrackingNumber_SqlLiteConnector();

             // Replacing both fields here means tables created after a connection change include
             // the new connection's user columns, and queries go to the new connector.
             DataConnection.GlobalConnectionChanged += delegate
             {
                 _userColumns = null;
                 _dataConnector = new SalesDocumentTrackingNumber_SqlLiteConnector();
             };
        }

		/// <summary>
		/// Shared by all instances and by SalesDocumentTrackingNumber_List. A value set here is
		/// overwritten by the next connection change.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		
		public static string TableName { get { return "SalesDocumentTrackingNumber"; } }
		#endregion

        public TableVals Vals { get { return _vals; } }
        public TableVals _vals;


		/// <summary>
		/// The row is added to its table before Clear writes defaults by position, and OnNew runs
		/// last, after _vals is set.
		/// </summary>
		public SalesDocumentTrackingNumber() : base("SalesDocumentTrackingNumber")
		{
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();	
			t.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			this.OnNew();	
		}

        
        /// <summary>
        /// Adopts an existing row without calling Clear or OnNew, so its values stay. The
        /// back-reference set on the row lets the list's Find methods return this object.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
		public SalesDocumentTrackingNumber(XDataRow dr) : base("SalesDocumentTrackingNumber")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}		

		/// <summary>
		/// Each non-null argument adds an equality condition; passing all three key values selects
		/// by the full composite key. The result of Load is discarded.
		/// </summary>
		public SalesDocumentTrackingNumber(String String_Sales_Doc_Type, String String_Sales_Doc_Num, String String_Tracking_Number ) : this()
		{
            SqlWhere w = new SqlWhere();
            
            if(String_Sales_Doc_Type != null)
            {
                w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if(String_Sales_Doc_Num != null)
            {
                w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            if(String_Tracking_Number != null)
            {
                w = w.And(Cols.Tracking_Number, "=", String_Tracking_Number);
            }
            DataConnector.Load<SalesDocumentTrackingNumber>(this, w, null);
		}
		#region DB Columns
		public class Cols
		{
			public static Dictionary<string,BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string,BusinessColumn> d = new Dictionary<string,BusinessColumn>();
					d.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
					d.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num);
					d.Add(Cols.Tracking_Number.Name, Cols.Tracking_Number);
					d.Add(Cols.Synced.Name, Cols.Synced);
					return d;
				}
			}
			/// <summary>
			/// The first three columns are the ones KeyColumns returns, so a row is identified by
			/// all three together, not by any one of them.
			/// </summary>
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesDocumentTrackingNumber",ResourceStrings.TBL_SALESDOCUMENTTRACKINGNUMBER,ResourceStrings.COL_SALES_DOC_TYPE,SqlDbType.VarChar, "Sales_Doc_Type", typeof(String), 0, 0, 16, true, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesDocumentTrackingNumber",ResourceStrings.TBL_SALESDOCUMENTTRACKINGNUMBER,ResourceStrings.COL_SALES_DOC_NUM,SqlDbType.Char, "Sales_Doc_Num", typeof(String), 0, 0, 21, true, false, false, false, false, null, true);
			public static BusinessColumn Tracking_Number = new BusinessColumn("SalesDocumentTrackingNumber",ResourceStrings.TBL_SALESDOCUMENTTRACKINGNUMBER,ResourceStrings.COL_TRACKING_NUMBER,SqlDbType.Char, "Tracking_Number", typeof(String), 0, 0, 41, true, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn("SalesDocumentTrackingNumber",ResourceStrings.TBL_SALESDOCUMENTTRACKINGNUMBER,ResourceStrings.COL_SYNCED,SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static Dictionary<string,BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string,BusinessColumn> d = new Dictionary<string,BusinessColumn>();
					d.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
					d.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num);
					d.Add(Cols.Tracking_Number.Name, Cols.Tracking_Number);
					return d;
				}
			}
		}


		public override Dictionary<string,BusinessColumn> BusinessCols
		{
			get
			{
				return SalesDocumentTrackingNumber.Cols.AllColumns;
			}
		}
		public override Dictionary<string,BusinessColumn> KeyCols
		{
			get
			{
				return SalesDocumentTrackingNumber.Cols.KeyColumns;
			}
		}
		#endregion
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// The fixed columns take positions 0 to 3 and user columns follow. TableVals,
		/// TableNullableVals and the loop start in Clear all depend on this order.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable("SalesDocumentTrackingNumber");
			t.Columns.Add("Sales_Doc_Type", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Sales_Doc_Num", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Tracking_Number", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false;
			
            foreach (UserColumn usr in UserColumns.Values)
			{
				t.Columns.Add(usr.Name, usr.ColumnType).DefaultValue = usr.DefaultValue;	
			}
			
			return t;
		}

        public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Typed accessors by position. Each getter passes the column's own empty value
		/// (String.Empty or false) along with the index, and each setter writes to that same index.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(SalesDocumentTrackingNumber t) : base(t) { }
            			
			public String Sales_Doc_Type
			{
				get {
					return ((String)(_t.GetValue(0, String.Empty, false)));
				}
				set {
					_t.SetValue(0, value);
				}
			}
			public String Sales_Doc_Num
			{
				get {
					return ((String)(_t.GetValue(1, String.Empty, false)));
				}
				set {
					_t.SetValue(1, value);
				}
			}
			public String Tracking_Number
			{
				get {
					return ((String)(_t.GetValue(2, String.Empty, false)));
				}
				set {
					_t.SetValue(2, value);
				}
			}
			public Boolean Synced
			{
				get {
					return ((Boolean)(_t.GetValue(3, false, false)));
				}
				set {
					_t.SetValue(3, value);
				}
			}
		}

		/// <summary>
		/// Exposes only Synced as a raw cell object; the key columns have no accessor of this kind
		/// here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SalesDocumentTrackingNumber t) : base(t) { }
			//nullable properties		
			public Object Synced
			{
				get {
					return _t.DataRow[3];
				}
				set {
					
					_t.SetValue(3, value);
				}
			}
		}

		public override BusinessObjVals BindingVals { get { return _vals; } }

		/// <summary>
		/// Writes the fixed defaults first, then user column defaults from position 4 onward, and
		/// calls base.Clear last.
		/// </summary>
		public override void Clear()
		{
			{
				_dataRow[0] = String.Empty;
				_dataRow[1] = String.Empty;
				_dataRow[2] = String.Empty;
				_dataRow[3] = false;
			}		
			//set the default values on column for all user columns added
			for(int i = 4; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}

		/// <summary>
		/// Includes all three key columns, since none of them alone identifies the row.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			w = w.And(Cols.Tracking_Number, "=", Vals.Tracking_Number);
			return string.Format("{0},{1}", this.RowState, w);
		}

		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Passes an empty SqlWhere, so the current key values in Vals are not used, unlike
		/// SalesDocumentSignature.Load().
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<SalesDocumentTrackingNumber>(this, w, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<SalesDocumentTrackingNumber>(this, w, null);
		}
		
		/// <summary>
		/// Returns the connector's result. To target a single row by its composite key, set all
		/// three arguments.
		/// </summary>
		public bool Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, string String_Tracking_Number)
		{
            SqlWhere w = new SqlWhere();
            
			if(String_Sales_Doc_Type != null)
			{
				w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if(String_Sales_Doc_Num != null)
			{
				w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if(String_Tracking_Number != null)
			{
				w = w.And(Cols.Tracking_Number, "=", String_Tracking_Number);
			}
            return DataConnector.Load<SalesDocumentTrackingNumber>(this, w, null);
		}
		
	}
}
