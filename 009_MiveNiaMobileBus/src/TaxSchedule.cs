namespace MiveNia.Mobile.Bus
{
	using System;
	using System.Collections.Generic;
	using MiveNia.Data.Ares.Data;
	using System.Data;

	using System.Data.SqlClient;

	/// <summary>
	/// Business object for one TaxSchedule row, keyed by Tax_Schedule alone.
	/// </summary>
	[Serializable()]
	public class TaxSchedule : BusinessObj
	{
		new public class Cols
		{

			/// <summary>
			/// Key column, NVarChar of up to 50 characters.
			/// </summary>
			public static BusinessColumn Tax_Schedule = new BusinessColumn("TaxSchedule", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TAXSCHEDULE, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.NVarChar, "Tax_Schedule", typeof(string), 0, 0, 50, true,false,false,false,false);
			public static BusinessColumn Description = new BusinessColumn("TaxSchedule", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TAXSCHEDULE, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DESCRIPTION, SqlDbType.NVarChar, "Description", typeof(string), 0, 0, 255, false,false,false,false,false);
			/// <summary>
			/// Decimal column with 19 and 5 passed as its precision and scale values.
			/// </summary>
			public static BusinessColumn Tax_Percent = new BusinessColumn("TaxSchedule", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_TAXSCHEDULE, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_PERCENT, SqlDbType.Decimal, "Tax_Percent", typeof(decimal), 19, 5, 9, false,false,false,false,false);

			/// <summary>
			/// Builds a new dictionary on every call, so callers may change it without touching the
			/// shared columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns {
				get {
					var cols = new Dictionary<string, BusinessColumn>();

					cols.Add(TaxSchedule.Cols.Tax_Schedule.Name, TaxSchedule.Cols.Tax_Schedule);
					cols.Add(TaxSchedule.Cols.Description.Name, TaxSchedule.Cols.Description);
					cols.Add(TaxSchedule.Cols.Tax_Percent.Name, TaxSchedule.Cols.Tax_Percent);
					return cols;

				}
			}

			public static Dictionary<string, BusinessColumn> KeyColumns {
				get {
					var cols = new Dictionary<string, BusinessColumn>();

					cols.Add(TaxSchedule.Cols.Tax_Schedule.Name, TaxSchedule.Cols.Tax_Schedule);

					return cols;
				}
			}

		}

		private static Dictionary<string, BusinessColumn> _userColumns;

		private static DataConnector _dataConnector;
		public TableVals _vals;

		/// <summary>
		/// Each time the global connection changes, the connector is replaced and the cached user
		/// columns are dropped so they are read again.
		/// </summary>
		static TaxSchedule()
		{
			_dataConnector = new TaxSchedule_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e) {

				_userColumns = null;
				//when our global connection changes, reflect that with our Static connector also
				_dataConnector = new TaxSchedule_SqlLiteConnector();

			};

		}

		//our default constructor
		public TaxSchedule() : base("TaxSchedule")
		{

			//wire our new, empty data into this object
			XDataTable t = _tempTable = TaxSchedule.CreateNewTable();
			// The row is added to its table before Clear writes to it, so every object starts with
			// a row that is attached.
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
		public TaxSchedule(XDataRow dr) : base("TaxSchedule")
		{

			// Shares the list's row and table instead of copying them; edits through this object
			// change the list's data.
			_tempTable = dr.Table as XDataTable;

			_dataRow = dr;
			// Back-link that lets list Find calls map a DataRow to this object.
			_dataRow.BusinessObj = this;

			//New instances of our "Vals" classes
			_vals = this.NewTableVals();
		}

		/* ****************************************************
		 * Convenience constructors for checking only certain conditions
		 **************************************************** */
		public TaxSchedule(string String_Tax_Schedule) : this()
		{

			SqlWhere w = new SqlWhere();

			// A null key adds no condition, so the load may match any row.
			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxSchedule.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}

			DataConnector.Load<TaxSchedule>(this, w);

		}


		/* ****************************************************
		 * Global Properties and Methods for the entire class 
		 **************************************************** */

		//This is the closest to being a "global" var we can get for our UserColumns
		public static Dictionary<string, BusinessColumn> UserColumns {
			get {
				//we pull the first time it is called only, to always ensure up to date columns
				if (_userColumns == null) {
					_userColumns = BusinessObj.GetUserColumns(typeof(TaxSchedule));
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
			get { return "TaxSchedule"; }
		}


		public TaxSchedule.TableVals Vals {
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
			// The column order must match the fixed indexes in Clear and TableVals: 0
			// Tax_Schedule, 1 Description, 2 Tax_Percent.
			XDataTable t = new XDataTable("TaxSchedule");
			t.Columns.Add("Tax_Schedule", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Tax_Percent", typeof(decimal)).DefaultValue = 0M;


			//Add "UserDefined" columns
			foreach (UserColumn col in UserColumns.Values)
			{
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}



			return t;

		}

		public TaxSchedule.TableVals NewTableVals()
		{
			return new TaxSchedule.TableVals(this);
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
			_dataRow[2] = 0M;

			//Reset any "UserDefined" columns
			for (int i = 3; i < _dataRow.Table.Columns.Count; i++) {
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

			// For example, this gives the row state followed by the key condition built by
			// SqlWhere.
			w = w.And(TaxSchedule.Cols.Tax_Schedule, "=", Vals.Tax_Schedule);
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

			return DataConnector.Load<TaxSchedule>(this, w);

		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<TaxSchedule>(this, w);
		}
		public bool Load(string String_Tax_Schedule)
		{

			SqlWhere w = new SqlWhere();

			if (String_Tax_Schedule != null)
			{
				w = w.And(TaxSchedule.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			return DataConnector.Load<TaxSchedule>(this, w);
		}





		/*===========================================================
		 * TABLE VALS
		 *============================================================*/
		public class TableVals : BusinessObjVals
		{
			public TableVals(TaxSchedule t)
				: base(t)
			{
			}
			/// <summary>
			/// The index passed to GetValue and SetValue must match the column position set in
			/// CreateNewTable.
			/// </summary>
			public string Tax_Schedule {
				get{ return (string)_t.GetValue(0, string.Empty); }
				set{ _t.SetValue(0, value); }
			}
			public string Description {
				get{ return (string)_t.GetValue(1, string.Empty); }
				set{ _t.SetValue(1, value); }
			}
			public decimal Tax_Percent {
				get{ return (decimal)_t.GetValue(2, 0M); }
				set{ _t.SetValue(2, value); }
			}
		}

		/*===========================================================
		 * TABLE Nullable VALS
		 *============================================================*/
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(TaxSchedule t)
				: base(t)
			{
			}

			public object Description {
				// Reads the raw cell, so a DBNull is returned as it is rather than replaced by a
				// default.
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
		}
	}
}
