namespace MiveNia.Mobile.Bus
{
	using System;
	using System.Collections.Generic;
	using MiveNia.Data.Ares.Data;
	using System.Data;

	using System.Data.SqlClient;

	/// <summary>
	/// Object for one link row between a tax schedule and a tax detail. Its key is made of both
	/// columns together.
	/// </summary>
	[Serializable()]
	public class TaxScheduleDetailLink : BusinessObj
	{
		new public class Cols
		{

			/// <summary>
			/// Both columns are keys, so one schedule can link to many details and one detail to
			/// many schedules.
			/// </summary>
			public static BusinessColumn Tax_Schedule = new BusinessColumn("TaxScheduleDetailLink", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TAXSCHEDULEDETAILLINK, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.NVarChar, "Tax_Schedule", typeof(string), 0, 0, 50, true,false,false,false,false);
			public static BusinessColumn Tax_Detail = new BusinessColumn("TaxScheduleDetailLink", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TAXSCHEDULEDETAILLINK, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_DETAIL, SqlDbType.NVarChar, "Tax_Detail", typeof(string), 0, 0, 50, true,false,false,false,false);

			/// <summary>
			/// Builds a new dictionary on every call.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns {
				get {
					var cols = new Dictionary<string, BusinessColumn>();

					cols.Add(TaxScheduleDetailLink.Cols.Tax_Schedule.Name, TaxScheduleDetailLink.Cols.Tax_Schedule);
					cols.Add(TaxScheduleDetailLink.Cols.Tax_Detail.Name, TaxScheduleDetailLink.Cols.Tax_Detail);
					return cols;

				}
			}

			public static Dictionary<string, BusinessColumn> KeyColumns {
				get {
					var cols = new Dictionary<string, BusinessColumn>();

					cols.Add(TaxScheduleDetailLink.Cols.Tax_Schedule.Name, TaxScheduleDetailLink.Cols.Tax_Schedule);
					cols.Add(TaxScheduleDetailLink.Cols.Tax_Detail.Name, TaxScheduleDetailLink.Cols.Tax_Detail);

					return cols;
				}
			}

		}

		private static Dictionary<string, BusinessColumn> _userColumns;

		private static DataConnector _dataConnector;
		public TableVals _vals;

		/// <summary>
		/// Each time the global connection changes, the connector is replaced and the cached user
		/// columns are dropped.
		/// </summary>
		static TaxScheduleDetailLink()
		{
			_dataConnector = new TaxScheduleDetailLink_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e) {

				_userColumns = null;
				//when our global connection changes, reflect that with our Static connector also
				_dataConnector = new TaxScheduleDetailLink_SqlLiteConnector();

			};

		}

		//our default constructor
		public TaxScheduleDetailLink() : base("TaxScheduleDetailLink")
		{

			//wire our new, empty data into this object
			XDataTable t = _tempTable = TaxScheduleDetailLink.CreateNewTable();
			// The row is attached to its table before Clear writes to it.
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);

			//Clear variables to default values
			this.Clear();

			//New instances of our "Vals" classes
			_vals = this.NewTableVals();


			//special method for whenever we open a new one
			this.OnNew();

		}


		//our datarow based constructor, used for list wrappers
		[Android.Runtime.PreserveAttribute()]
		public TaxScheduleDetailLink(XDataRow dr) : base("TaxScheduleDetailLink")
		{

			// Shares the list's row and table; edits through this object show in the list.
			_tempTable = dr.Table as XDataTable;

			_dataRow = dr;
			// Back-link used when a list maps a found DataRow to its object.
			_dataRow.BusinessObj = this;

			//New instances of our "Vals" classes
			_vals = this.NewTableVals();
		}

		/* ****************************************************
		 * Convenience constructors for checking only certain conditions
		 **************************************************** */
		public TaxScheduleDetailLink(string String_Tax_Schedule, string String_Tax_Detail) : this()
		{

			SqlWhere w = new SqlWhere();

			// Each null argument drops its condition; with only one given, the load can match
			// several links, and with none it can match any row.
			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxScheduleDetailLink.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			if (String_Tax_Detail != null)
			{
				w = w.And(TaxScheduleDetailLink.Cols.Tax_Detail, "=", String_Tax_Detail);
			}

			DataConnector.Load<TaxScheduleDetailLink>(this, w);

		}


		/* ****************************************************
		 * Global Properties and Methods for the entire class 
		 **************************************************** */

		//This is the closest to being a "global" var we can get for our UserColumns
		public static Dictionary<string, BusinessColumn> UserColumns {
			get {
				//we pull the first time it is called only, to always ensure up to date columns
				if (_userColumns == null) {
					_userColumns = BusinessObj.GetUserColumns(typeof(TaxScheduleDetailLink));
				}
				return _userColumns;

			}
			set {
				_userColumns = value;
			}
		}


		public static DataConnector DataConnector {
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName {
			get { return "TaxScheduleDetailLink"; }
		}


		public TaxScheduleDetailLink.TableVals Vals {
			get { return _vals;}
		}

		public override BusinessObjVals BindingVals {
			get { return _vals; }
		}
		public override Dictionary<string,BusinessColumn> BusinessCols {
			get { return Cols.AllColumns; }
		}
		public override Dictionary<string, BusinessColumn> KeyCols {
			get {return Cols.KeyColumns; }
		}

		public override XDataTable NewTable() {
			return CreateNewTable();
		}

		/* ****************************************************
		 * CreateNewTable() : constructs a new blank table with 
		 * 		this classes' columns defined
		 **************************************************** */
		public static XDataTable CreateNewTable()
		{
			// The column order must match the fixed indexes used in Clear and TableVals: 0
			// Tax_Schedule, 1 Tax_Detail.
			XDataTable t = new XDataTable("TaxScheduleDetailLink");
			t.Columns.Add("Tax_Schedule", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Tax_Detail", typeof(string)).DefaultValue = string.Empty;


			//Add "UserDefined" columns
			foreach (UserColumn col in UserColumns.Values)
			{
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}



			return t;

		}

		public TaxScheduleDetailLink.TableVals NewTableVals()
		{
			return new TaxScheduleDetailLink.TableVals(this);
		}

		/* ****************************************************
		 * CLEAR() : used to set all of our values but not 
		 * 		replace the row in the table like NEW does
		 **************************************************** */
		public override void Clear()
		{
			//Don't use the Property, go directly thru the DataRow to avoid deferral
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;

			//Reset any "UserDefined" columns
			for (int i = 2; i < _dataRow.Table.Columns.Count; i++) {
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}


			base.Clear();
		}



		/* ****************************************************
		 * Return the row state and the KEY values as a string
		 **************************************************** */
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();

			// Both key columns are included, giving the row state followed by the schedule and
			// detail conditions.
			w = w.And(TaxScheduleDetailLink.Cols.Tax_Schedule, "=", Vals.Tax_Schedule);
			w = w.And(TaxScheduleDetailLink.Cols.Tax_Detail, "=", Vals.Tax_Detail);
			return string.Format("{0},{1}", RowState, w);
		}

		/* ****************************************************
		 * SAVE() : saves through our DataConnector
		 **************************************************** */
		public override void Save()
		{
			base.Save(DataConnector);
		}

		public override bool Load()
		{
			// An empty where puts no key condition on the load.
			SqlWhere w = new SqlWhere();

			return DataConnector.Load<TaxScheduleDetailLink>(this, w);

		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<TaxScheduleDetailLink>(this, w);
		}
		public bool Load(string String_Tax_Schedule, string String_Tax_Detail)
		{

			SqlWhere w = new SqlWhere();

			// A null argument leaves its key out of the condition.
			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxScheduleDetailLink.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			if (String_Tax_Detail != null)
			{
				w = w.And(TaxScheduleDetailLink.Cols.Tax_Detail, "=", String_Tax_Detail);
			}
			return DataConnector.Load<TaxScheduleDetailLink>(this, w);
		}





		/*===========================================================
		 * TABLE VALS
		 *============================================================*/
		public class TableVals : BusinessObjVals
		{
			public TableVals(TaxScheduleDetailLink t)
				: base(t)
			{
			}
			/// <summary>
			/// Index 0 must stay in step with the column order in CreateNewTable.
			/// </summary>
			public string Tax_Schedule {
				get{ return (string)_t.GetValue(0, string.Empty); }
				set{ _t.SetValue(0, value); }
			}
			/// <summary>
			/// Index 1 must stay in step with the column order in CreateNewTable.
			/// </summary>
			public string Tax_Detail {
				get{ return (string)_t.GetValue(1, string.Empty); }
				set{ _t.SetValue(1, value); }
			}
		}

		/*===========================================================
		 * TABLE Nullable VALS
		 *============================================================*/
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// There are no nullable non-key columns, so this class adds no properties.
			/// </summary>
			public TableNullableVals(TaxScheduleDetailLink t)
				: base(t)
			{
			}
		}
	}
}
