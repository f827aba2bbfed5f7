using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Business object for one row of the CustomerCreditCard table. Column order is fixed: the
	/// table in CreateNewTable, the index writes in Clear and the indexes in TableVals must all
	/// list the 24 columns in the same order, with user columns after them.
	/// </summary>
	[Serializable]
	public class CustomerCreditCard : BusinessObj
	{
		public class Cols
		{
			/// <summary>
			/// Gets a <see cref="Dictionary{TKey,TValue}"/> of <see cref="BusinessColumn"/> that contains all of the <see cref="BusinessColumn"/> in the table <see cref="CustomerCreditCard"/>.
			/// </summary>
			/// <returns>A <see cref="Dictionary{TKey,TValue}"/> of <see cref="BusinessColumn"/>.</returns>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every read. Callers may change the one they get
					// without affecting other callers. Adding two columns with the same Name would
					// throw.
					Dictionary<string, BusinessColumn> AllCols = new Dictionary<string, BusinessColumn>();
					AllCols.Add(CC_ID.Name, CC_ID);
					AllCols.Add(Customer_Num.Name, Customer_Num);
					AllCols.Add(CC_Number_Masked.Name, CC_Number_Masked);
					AllCols.Add(CC_Type.Name, CC_Type);
					AllCols.Add(CC_Number_Secure.Name, CC_Number_Secure);
					AllCols.Add(CC_Expiration_Date.Name, CC_Expiration_Date);
					AllCols.Add(Cardholder_Name.Name, Cardholder_Name);
					AllCols.Add(Cardholder_Street_Address.Name, Cardholder_Street_Address);
					AllCols.Add(Cardholder_City.Name, Cardholder_City);
					AllCols.Add(Cardholder_State.Name, Cardholder_State);
					AllCols.Add(Cardholder_Zip.Name, Cardholder_Zip);
					AllCols.Add(Cardholder_Country.Name, Cardholder_Country);
					AllCols.Add(Cardholder_Country_Code.Name, Cardholder_Country_Code);
					AllCols.Add(Cardholder_Phones.Name, Cardholder_Phones);
					AllCols.Add(CC_Description.Name, CC_Description);
					AllCols.Add(Created_On.Name, Created_On);
					AllCols.Add(Created_By.Name, Created_By);
					AllCols.Add(Changed_On.Name, Changed_On);
					AllCols.Add(Changed_By.Name, Changed_By);
					AllCols.Add(Dtstamp.Name, Dtstamp);
					AllCols.Add(IsDefault.Name, IsDefault);
					AllCols.Add(Type.Name, Type);
					AllCols.Add(TokenStorage.Name, TokenStorage);
					AllCols.Add(Card_Type.Name, Card_Type);
					return AllCols;
				}
			}
			
			/// <summary>
			/// Gets a <see cref="Dictionary{TKey,TValue}"/> of <see cref="BusinessColumn"/> that contains the Key <see cref="BusinessColumn"/> in the table <see cref="CustomerCreditCard"/>.
			/// </summary>
			/// <returns>A <see cref="Dictionary{TKey,TValue}"/> of <see cref="BusinessColumn"/>.</returns>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> KeyCols = new Dictionary<string, BusinessColumn>();
					// CC_ID is the only key column, so loads by key filter on this column alone.
					KeyCols.Add(CC_ID.Name, CC_ID);
					return KeyCols;
				}
			}
			/// <summary>
			/// <see cref="CustomerCreditCard"/> int CC_ID BusinessColumn.
			/// </summary>
			public static BusinessColumn CC_ID = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CC_ID, System.Data.SqlDbType.Int,"CC_ID",typeof(int),10,0,4,true,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Customer_Num BusinessColumn.
			/// </summary>
			public static BusinessColumn Customer_Num = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CUSTOMER_NUM, System.Data.SqlDbType.NVarChar,"Customer_Num",typeof(string),0,0,50,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string CC_Number_Masked BusinessColumn.
			/// </summary>
			public static BusinessColumn CC_Number_Masked = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CC_NUMBER_MASKED, System.Data.SqlDbType.NVarChar,"CC_Number_Masked",typeof(string),0,0,50,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string CC_Type BusinessColumn.
			/// </summary>
			public static BusinessColumn CC_Type = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CC_TYPE, System.Data.SqlDbType.NVarChar,"CC_Type",typeof(string),0,0,50,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string CC_Number_Secure BusinessColumn.
			/// </summary>
			public static BusinessColumn CC_Number_Secure = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CC_NUMBER_SECURE, System.Data.SqlDbType.NVarChar,"CC_Number_Secure",typeof(string),0,0,255,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> DateTime CC_Expiration_Date BusinessColumn.
			/// </summary>
			public static BusinessColumn CC_Expiration_Date = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CC_EXPIRATION_DATE, System.Data.SqlDbType.DateTime,"CC_Expiration_Date",typeof(System.DateTime),0,0,8,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Cardholder_Name BusinessColumn.
			/// </summary>
			public static BusinessColumn Cardholder_Name = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARDHOLDER_NAME, System.Data.SqlDbType.NVarChar,"Cardholder_Name",typeof(string),0,0,255,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Cardholder_Street_Address BusinessColumn.
			/// </summary>
			public static BusinessColumn Cardholder_Street_Address = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARDHOLDER_STREET_ADDRESS, System.Data.SqlDbType.NVarChar,"Cardholder_Street_Address",typeof(string),0,0,0,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Cardholder_City BusinessColumn.
			/// </summary>
			public static BusinessColumn Cardholder_City = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARDHOLDER_CITY, System.Data.SqlDbType.NVarChar,"Cardholder_City",typeof(string),0,0,255,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Cardholder_State BusinessColumn.
			/// </summary>
			public static BusinessColumn Cardholder_State = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARDHOLDER_STATE, System.Data.SqlDbType.NVarChar,"Cardholder_State",typeof(string),0,0,255,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Cardholder_Zip BusinessColumn.
			/// </summary>
			public static BusinessColumn Cardholder_Zip = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARDHOLDER_ZIP, System.Data.SqlDbType.NVarChar,"Cardholder_Zip",typeof(string),0,0,255,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Cardholder_Country BusinessColumn.
			/// </summary>
			public static BusinessColumn Cardholder_Country = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARDHOLDER_COUNTRY, System.Data.SqlDbType.NVarChar,"Cardholder_Country",typeof(string),0,0,255,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Cardholder_Country_Code BusinessColumn.
			/// </summary>
			public static BusinessColumn Cardholder_Country_Code = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARDHOLDER_COUNTRY_CODE, System.Data.SqlDbType.NVarChar,"Cardholder_Country_Code",typeof(string),0,0,255,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Cardholder_Phones BusinessColumn.
			/// </summary>
			public static BusinessColumn Cardholder_Phones = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARDHOLDER_PHONES, System.Data.SqlDbType.NVarChar,"Cardholder_Phones",typeof(string),0,0,0,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string CC_Description BusinessColumn.
			/// </summary>
			public static BusinessColumn CC_Description = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CC_DESCRIPTION, System.Data.SqlDbType.NVarChar,"CC_Description",typeof(string),0,0,500,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> DateTime Created_On BusinessColumn.
			/// </summary>
			public static BusinessColumn Created_On = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CREATED_ON, System.Data.SqlDbType.DateTime,"Created_On",typeof(System.DateTime),0,0,8,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Created_By BusinessColumn.
			/// </summary>
			public static BusinessColumn Created_By = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CREATED_BY, System.Data.SqlDbType.NVarChar,"Created_By",typeof(string),0,0,100,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> DateTime Changed_On BusinessColumn.
			/// </summary>
			public static BusinessColumn Changed_On = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CHANGED_ON, System.Data.SqlDbType.DateTime,"Changed_On",typeof(System.DateTime),0,0,8,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> string Changed_By BusinessColumn.
			/// </summary>
			public static BusinessColumn Changed_By = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CHANGED_BY, System.Data.SqlDbType.NVarChar,"Changed_By",typeof(string),0,0,50,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> byte[] Dtstamp BusinessColumn.
			/// </summary>
			public static BusinessColumn Dtstamp = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_DTSTAMP, System.Data.SqlDbType.Timestamp,"Dtstamp",typeof(byte[]),0,0,8,false,false,true,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> bool IsDefault BusinessColumn.
			/// </summary>
			public static BusinessColumn IsDefault = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_ISDEFAULT, System.Data.SqlDbType.Bit,"IsDefault",typeof(bool),0,0,1,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> int Type BusinessColumn.
			/// </summary>
			public static BusinessColumn Type = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_TYPE, System.Data.SqlDbType.Int,"Type",typeof(int),10,0,4,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> int TokenStorage BusinessColumn.
			/// </summary>
			public static BusinessColumn TokenStorage = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_TOKENSTORAGE, System.Data.SqlDbType.Int,"TokenStorage",typeof(int),10,0,4,false,false,false,false,false,null,true);
			/// <summary>
			/// <see cref="CustomerCreditCard"/> int Card_Type BusinessColumn.
			/// </summary>
			public static BusinessColumn Card_Type = new BusinessColumn("CustomerCreditCard", ResourceStrings.TBL_CUSTOMERCREDITCARD, ResourceStrings.COL_CARD_TYPE, System.Data.SqlDbType.Int,"Card_Type",typeof(int),10,0,4,false,false,false,false,false,null,true);

		}
		public CustomerCreditCard()
			: base("CustomerCreditCard")
		{
			// Create a new row and put it in a new table.
			XDataTable t = this._tempTable = CreateNewTable();
			// The row must be added to its table before Clear runs, because Clear writes by column
			// index through the row and reads the table's column list for user columns.
			this._dataRow = t.NewRow();
			t.Rows.Add(this._dataRow);
		
			// Clear runs before the values wrapper is created. This way the new record starts from
			// the defaults, and only then is the new-record hook raised.
			Clear();
			this._vals = NewTableVals();

			// OnNew fires only on this path. Wrapping an existing row does not raise it.
			OnNew();
		}

		/// <summary>
		/// Preserve tells the Android linker to keep this constructor even when no code refers to
		/// it directly.
		/// </summary>
		[Android.Runtime.Preserve]
		public CustomerCreditCard(XDataRow dr)
			: base("CustomerCreditCard")
		{
			// Wrap an existing row.
			this._tempTable = dr.Table as XDataTable;
			this._dataRow = dr;
			// This links the row back to its wrapper, so code holding only the row can reach this
			// object.
			this._dataRow.BusinessObj = this;
			this._vals = NewTableVals();
		}

		public CustomerCreditCard(System.Nullable<int> Int32_CC_ID)
			: this()
		{
			SqlWhere where = new SqlWhere();
			// When the id is null, the where clause stays empty and the load runs with no filter.
			if (Int32_CC_ID.HasValue) { where = where.And(Cols.CC_ID, "=", Int32_CC_ID); }
			DataConnector.Load<CustomerCreditCard>(this, where, null);
		}

		static private Dictionary<string, BusinessColumn> _userColumns;

		static CustomerCreditCard()
		{
			// Each class has one shared connector. Save and all Load overloads go through the
			// DataConnector property, so replacing it changes where every instance reads and
			// writes.
			_dataConnector = new CustomerCreditCard_SqlLiteConnector();
			// When the global connection changes, the cached user columns are dropped and a new
			// connector is made. The next table build then reads the user columns of the new
			// store, not the old one.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
				{
					// Setting this to null makes the next read of UserColumns fetch the columns
					// again.
					_userColumns = null;
					_dataConnector = new CustomerCreditCard_SqlLiteConnector();
				};
		}

		static private DataConnector _dataConnector;

		/// <summary>
		/// Dynamic list of user columns.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				// The user columns are loaded once and then cached until the connection changes or
				// someone assigns a new value. Assigning null forces them to load again.
				if (_userColumns == null)
					_userColumns = GetUserColumns(typeof(CustomerCreditCard));
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		/// <summary>
		/// Gets or sets the DataConnector for CustomerCreditCard.
		/// </summary>
		/// <value>
		/// The <see cref="DataConnector"/> for <see cref="CustomerCreditCard"/>.
		/// </value>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		/// <summary>
		/// Gets the CustomerCreditCard table name.
		/// </summary>
		/// <value>The CustomerCreditCard table name.</value>
		public static string TableName
		{
			get { return "CustomerCreditCard"; }
		}
		
		public TableVals _vals;
		public TableVals Vals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Gets the Values object that should be used in a binding.
		/// </summary>
		/// <value>The Values Object</value>
		public override BusinessObjVals BindingVals
		{
			// Binding uses the same values object as Vals, so changes made through either one are
			// seen by both.
			get { return _vals; }
		}

		/// <summary>
		/// Gets a <see cref="Dictionary{TKey,TValue}"/> of <see cref="BusinessColumn"/> that contains all of the <see cref="BusinessColumn"/> in the table <see cref="CustomerCreditCard"/>.
		/// </summary>
		/// <returns>A <see cref="Dictionary{TKey,TValue}"/> of <see cref="BusinessColumn"/>.</returns>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			// This builds a new column dictionary on every read, and the dictionary does not
			// include user columns.
			get { return CustomerCreditCard.Cols.AllColumns; }
		}
	
		/// <summary>
		/// Gets a <see cref="Dictionary{TKey,TValue}"/> of <see cref="BusinessColumn"/> that contains the Key <see cref="BusinessColumn"/> in the table <see cref="CustomerCreditCard"/>.
		/// </summary>
		/// <returns>A <see cref="Dictionary{TKey,TValue}"/> of <see cref="BusinessColumn"/>.</returns>
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return CustomerCreditCard.Cols.KeyColumns; }
		}

		/// <summary>
		/// Creates a new table with the columns that is in the <see cref="CustomerCreditCard"/> table.
		/// </summary>
		/// <returns><see cref="XDataTable"/></returns>
		public override XDataTable NewTable()
		{
			// This uses the static builder, so instance and static creation always produce the
			// same columns, including the current user columns.
			return CreateNewTable();
		}

		/// <summary>
		/// Creates a new table with the columns that is in the <see cref="CustomerCreditCard"/> table and is static.
		/// </summary>
		/// <returns>A new table with <see cref="CustomerCreditCard"/> columns.</returns>
		public static XDataTable CreateNewTable()
		{
			// The table name here must be the same as TableName and the name passed to the base
			// constructor.
			XDataTable dt = new XDataTable("CustomerCreditCard");
            // The default values set here are what a new row holds before Clear runs. They must
            // match the values Clear writes and the fallbacks in TableVals.
            dt.Columns.Add("CC_ID", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("Customer_Num", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("CC_Number_Masked", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("CC_Type", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("CC_Number_Secure", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("CC_Expiration_Date", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
            dt.Columns.Add("Cardholder_Name", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Cardholder_Street_Address", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Cardholder_City", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Cardholder_State", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Cardholder_Zip", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Cardholder_Country", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Cardholder_Country_Code", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Cardholder_Phones", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("CC_Description", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Created_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
            dt.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Changed_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
            dt.Columns.Add("Changed_By", typeof(string)).DefaultValue = string.Empty;
			// Each read of this default gets the same empty array instance, which is held by the
			// column.
			dt.Columns.Add("Dtstamp", typeof(byte[])).DefaultValue = new byte[0];
            dt.Columns.Add("IsDefault", typeof(bool)).DefaultValue = false;
            dt.Columns.Add("Type", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("TokenStorage", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("Card_Type", typeof(int)).DefaultValue = 0;

			// User columns are appended after the fixed columns in the order UserColumns returns
			// them. Clear depends on that order when it starts from index 24.
			foreach (UserColumn userCol in UserColumns.Values)
			{
				dt.Columns.Add(userCol.Name, userCol.ColumnType).DefaultValue = userCol.DefaultValue;
			}

			return dt;
		}

		/// <summary>
		/// Creates a new <see cref="TableVals"/>.
		/// </summary>
		/// <returns>A <see cref="TableVals"/> associated with this instance.</returns>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		public override void Clear()
		{
            // Each index here is a position in the table built by CreateNewTable (0 = CC_ID … 23 =
            // Card_Type). Reordering columns there without changing these writes would put values
            // into the wrong columns.
            this._dataRow[0] = 0;
            this._dataRow[1] = string.Empty;
            this._dataRow[2] = string.Empty;
            this._dataRow[3] = string.Empty;
            this._dataRow[4] = string.Empty;
            // The 1900-01-01 date here matches the column default in CreateNewTable and the getter
            // fallback in TableVals. Keep all three the same so a cleared row and a new row read
            // back the same date.
            this._dataRow[5] = System.DateTime.Parse("1900/1/1");
            this._dataRow[6] = string.Empty;
            this._dataRow[7] = string.Empty;
            this._dataRow[8] = string.Empty;
            this._dataRow[9] = string.Empty;
            this._dataRow[10] = string.Empty;
            this._dataRow[11] = string.Empty;
            this._dataRow[12] = string.Empty;
            this._dataRow[13] = string.Empty;
            this._dataRow[14] = string.Empty;
            this._dataRow[15] = System.DateTime.Parse("1900/1/1");
            this._dataRow[16] = string.Empty;
            this._dataRow[17] = System.DateTime.Parse("1900/1/1");
            this._dataRow[18] = string.Empty;
			// Dtstamp is reset to DBNull rather than to the empty byte array the table gives it as
			// a default. When the value is DBNull, the Dtstamp getter in TableVals passes an empty
			// array as its fallback.
			this._dataRow[19] = System.DBNull.Value;
            this._dataRow[20] = false;
            this._dataRow[21] = 0;
            this._dataRow[22] = 0;
            this._dataRow[23] = 0;
			// User columns always start at index 24, right after the 24 fixed columns, so they are
			// reset to the defaults their table columns were given. If a fixed column is added,
			// this start index and the indexes above must move with it.
			for (int i = 24; i < this._dataRow.Table.Columns.Count; i++)
			{
				this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}
		
			base.Clear();
		}

		public override string ToString()
		{
			// The result looks like the row state, a comma, then the key filter. For example, a
			// new row with CC_ID 0 gives the row state followed by the CC_ID = 0 condition.
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.CC_ID, "=", Vals.CC_ID);
			return String.Format("{0},{1}",
							RowState, where);
		}

		public override void Save()
		{
			// The save goes through the current static connector, so a connector replaced after a
			// connection change is picked up.
			base.Save(DataConnector);
		}

		public override bool Load()
		{
			// The where clause is empty, so the load has no filter.
			SqlWhere where = new SqlWhere();
			return DataConnector.Load<CustomerCreditCard>(this, where, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<CustomerCreditCard>(this, w, null);		
		}

		/// <summary>
		/// Loads the <see cref="CustomerCreditCard"/> by its CC_ID.
		/// </summary>
		public bool Load(System.Nullable<int> Int32_CC_ID)
		{
			SqlWhere where = new SqlWhere();
            // When the id is null, the where clause stays empty and the call loads with no filter.
            if (Int32_CC_ID.HasValue) { where = where.And(Cols.CC_ID, "=", Int32_CC_ID); }
			return DataConnector.Load<CustomerCreditCard>(this, where, null);
		}

		#region TableVals

        /// <summary>
        /// These are typed accessors over the wrapped row. Each property reads and writes one fixed
        /// column index. When the stored value is missing, the getter returns the given fallback,
        /// and the cast must match the column type.
        /// </summary>
        public class TableVals : BusinessObjVals
		{
			public TableVals(CustomerCreditCard t)
				: base(t)
			{
			}

            /// <summary>
            /// No description available.
            /// </summary>
            public int CC_ID
            {
                // Index 0 is CC_ID, so the cast to int depends on the column being created as int.
                get { return (int)this._t.GetValue(0, 0, false); }
                set { this._t.SetValue(0, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Customer_Num
            {
                get { return (string)this._t.GetValue(1, string.Empty, false); }
                set { this._t.SetValue(1, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string CC_Number_Masked
            {
                get { return (string)this._t.GetValue(2, string.Empty, false); }
                set { this._t.SetValue(2, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string CC_Type
            {
                get { return (string)this._t.GetValue(3, string.Empty, false); }
                set { this._t.SetValue(3, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string CC_Number_Secure
            {
                get { return (string)this._t.GetValue(4, string.Empty, false); }
                set { this._t.SetValue(4, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public System.DateTime CC_Expiration_Date
            {
                get { return (System.DateTime)this._t.GetValue(5, System.DateTime.Parse("1900/1/1"), false); }
                set { this._t.SetValue(5, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Cardholder_Name
            {
                get { return (string)this._t.GetValue(6, string.Empty, false); }
                set { this._t.SetValue(6, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Cardholder_Street_Address
            {
                get { return (string)this._t.GetValue(7, string.Empty, false); }
                set { this._t.SetValue(7, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Cardholder_City
            {
                get { return (string)this._t.GetValue(8, string.Empty, false); }
                set { this._t.SetValue(8, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Cardholder_State
            {
                get { return (string)this._t.GetValue(9, string.Empty, false); }
                set { this._t.SetValue(9, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Cardholder_Zip
            {
                get { return (string)this._t.GetValue(10, string.Empty, false); }
                set { this._t.SetValue(10, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Cardholder_Country
            {
                get { return (string)this._t.GetValue(11, string.Empty, false); }
                set { this._t.SetValue(11, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Cardholder_Country_Code
            {
                get { return (string)this._t.GetValue(12, string.Empty, false); }
                set { this._t.SetValue(12, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Cardholder_Phones
            {
                get { return (string)this._t.GetValue(13, string.Empty, false); }
                set { this._t.SetValue(13, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string CC_Description
            {
                get { return (string)this._t.GetValue(14, string.Empty, false); }
                set { this._t.SetValue(14, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public System.DateTime Created_On
            {
                get { return (System.DateTime)this._t.GetValue(15, System.DateTime.Parse("1900/1/1"), false); }
                set { this._t.SetValue(15, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Created_By
            {
                get { return (string)this._t.GetValue(16, string.Empty, false); }
                set { this._t.SetValue(16, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public System.DateTime Changed_On
            {
                get { return (System.DateTime)this._t.GetValue(17, System.DateTime.Parse("1900/1/1"), false); }
                set { this._t.SetValue(17, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public string Changed_By
            {
                get { return (string)this._t.GetValue(18, string.Empty, false); }
                set { this._t.SetValue(18, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public byte[] Dtstamp
            {
				// When the value is missing, for example after Clear sets DBNull, this returns a
				// new empty array.
				get { return (byte[])this._t.GetValue(19, new byte[0], false); }
                set { this._t.SetValue(19, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public bool IsDefault
            {
                get { return (bool)this._t.GetValue(20, false, false); }
                set { this._t.SetValue(20, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public int Type
            {
                get { return (int)this._t.GetValue(21, 0, false); }
                set { this._t.SetValue(21, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
			public int TokenStorage
            {
                get { return (int)this._t.GetValue(22, 0, false); }
                set { this._t.SetValue(22, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public int Card_Type
            {
                get { return (int)this._t.GetValue(23, 0, false); }
                set { this._t.SetValue(23, value); }
            }
        }

        #endregion TableVals

        #region TableNullableVals

        /// <summary>
        /// These accessors return the raw row value as an object, so DBNull comes back as it is,
        /// without any fallback.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(CustomerCreditCard t)
                : base(t)
            {
            }

            /// <summary>
            /// No description available.
            /// </summary>
            public object CC_Type
            {
                get { return this._t.DataRow[3]; }
                set { this._t.SetValue(3, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object CC_Number_Secure
            {
                get { return this._t.DataRow[4]; }
                set { this._t.SetValue(4, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object CC_Expiration_Date
            {
                get { return this._t.DataRow[5]; }
                set { this._t.SetValue(5, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Cardholder_Name
            {
                get { return this._t.DataRow[6]; }
                set { this._t.SetValue(6, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Cardholder_Street_Address
            {
                get { return this._t.DataRow[7]; }
                set { this._t.SetValue(7, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Cardholder_City
            {
                get { return this._t.DataRow[8]; }
                set { this._t.SetValue(8, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Cardholder_State
            {
                get { return this._t.DataRow[9]; }
                set { this._t.SetValue(9, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Cardholder_Zip
            {
                get { return this._t.DataRow[10]; }
                set { this._t.SetValue(10, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Cardholder_Country
            {
                get { return this._t.DataRow[11]; }
                set { this._t.SetValue(11, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Cardholder_Country_Code
            {
                get { return this._t.DataRow[12]; }
                set { this._t.SetValue(12, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Cardholder_Phones
            {
                get { return this._t.DataRow[13]; }
                set { this._t.SetValue(13, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object CC_Description
            {
                get { return this._t.DataRow[14]; }
                set { this._t.SetValue(14, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Created_On
            {
                get { return this._t.DataRow[15]; }
                set { this._t.SetValue(15, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Created_By
            {
                get { return this._t.DataRow[16]; }
                set { this._t.SetValue(16, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Changed_On
            {
                get { return this._t.DataRow[17]; }
                set { this._t.SetValue(17, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Changed_By
            {
                get { return this._t.DataRow[18]; }
                set { this._t.SetValue(18, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Dtstamp
            {
                get { return this._t.DataRow[19]; }
                set { this._t.SetValue(19, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object IsDefault
            {
                get { return this._t.DataRow[20]; }
                set { this._t.SetValue(20, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Type
            {
                get { return this._t.DataRow[21]; }
                set { this._t.SetValue(21, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object TokenStorage
            {
                get { return this._t.DataRow[22]; }
                set { this._t.SetValue(22, value); }
            }
            /// <summary>
            /// No description available.
            /// </summary>
            public object Card_Type
            {
                get { return this._t.DataRow[23]; }
                set { this._t.SetValue(23, value); }
            }
        }

        #endregion TableNullableVals
    }
}
