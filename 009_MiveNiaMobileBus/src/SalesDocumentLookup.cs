/*
 * Maps one row of the SalesDocumentLookup table to a business object. Cols describes the 68
 * built-in columns and their key. CreateNewTable builds a matching XDataTable with defaults, and
 * TableVals and TableNullableVals read and write the row by column position. Each instance works
 * on one row in _dataRow, which is either a fresh row in its own one-row table or an existing row
 * handed in. Every Save and Load in the class goes through a static DataConnector, and user
 * columns from UserColumns are appended after the built-in ones; both static values are rebuilt
 * when DataConnection raises GlobalConnectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Business object for one SalesDocumentLookup row. Per-instance state lives in the base fields
    /// _tempTable and _dataRow and in _vals. Per-type state lives in static fields shared by every
    /// instance, so changing DataConnector or UserColumns affects all instances at once.
    /// </summary>
    [Serializable]
    public class SalesDocumentLookup : BusinessObj
    {
        #region Constructors
        /// <summary>
        /// Cache of user-defined columns for this type. The UserColumns getter fills it lazily, and
        /// it is set back to null when the global connection changes, so the next read fetches the
        /// columns again.
        /// </summary>
        static Dictionary<String, BusinessColumn> _userColumns;
        /// <summary>
        /// Connector used by Save and every Load overload in this class. Replacing it through the
        /// DataConnector property redirects all instances. A global connection change replaces it
        /// with a new SalesDocumentLookup_SqlLiteConnector, which drops any connector assigned
        /// earlier.
        /// </summary>
        static DataConnector _dataConnector;
        /// <summary>
        /// Typed accessor over this instance's row. Both instance constructors create it after
        /// _dataRow is set, and Vals and BindingVals return this same object.
        /// </summary>
        public TableVals _vals;

        /// <summary>
        /// Runs once before the type is first used. It gives DataConnector its starting value and
        /// subscribes to GlobalConnectionChanged for the life of the process.
        /// </summary>
        static SalesDocumentLookup()
        {
            _dataConnector = new SalesDocumentLookup_SqlLiteConnector();

            // On a connection change both static values are rebuilt. Clearing _userColumns makes
            // the next UserColumns read call GetUserColumns again, so tables created after the
            // change get the user columns for the new connection.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;

                _dataConnector = new SalesDocumentLookup_SqlLiteConnector();
            };
        }

        /// <summary>
        /// Creates a blank object backed by its own one-row table. The order matters: the row must
        /// exist and belong to a table that has all columns before Clear can write into it by
        /// position, and OnNew runs last, when the values are already reset and _vals exists.
        /// </summary>
        public SalesDocumentLookup()
            : base("SalesDocumentLookup")
        {
            // CreateNewTable reads UserColumns, so the new table has the 68 built-in columns plus
            // the user columns cached at this moment.
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            // NewRow only builds a detached row; adding it makes it row 0 of the private table, so
            // it has a table and a row state.
            _tempTable.Rows.Add(_dataRow);

            // Writes every built-in default and every user-column default into the new row, then
            // calls base.Clear.
            Clear();

            _vals = NewTableVals();

            // Called last so it sees a fully built object, with cleared values and a live _vals.
            OnNew();
        }

        /// <summary>
        /// Wraps a row that already exists instead of creating one, so the values already in that
        /// row are kept; unlike the parameterless constructor it calls neither Clear nor OnNew.
        /// Preserve asks the Android linker to keep this constructor even though no code in this
        /// class calls it.
        /// </summary>
        [Preserve]
        public SalesDocumentLookup(XDataRow dr)
            : base("SalesDocumentLookup")
        {
            // The row's own table becomes this object's table. Because the cast uses as, a table
            // of another type leaves _tempTable null.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // Records this object on the row, tying the row and the business object together in
            // both directions.
            _dataRow.BusinessObj = this;

            // Made after the row is linked, so the accessor works on the wrapped row and its
            // existing values.
            _vals = NewTableVals();
        }

        /// <summary>
        /// Creates a blank object, then loads the row matching the given key parts. A null argument
        /// drops that key part from the filter: ("A", null, "B") applies only Sales_Doc_Type = "A"
        /// and Source = "B". The bool returned by Load is discarded, so a caller cannot tell from
        /// the constructor alone whether the load reported success.
        /// </summary>
        public SalesDocumentLookup(String String_Sales_Doc_Type, String String_Sales_Doc_Num, String String_Source)
            : this()
        {
            // Starts with no conditions. Each And result is assigned back to wc, so the filter
            // grows one condition per non-null argument.
            var wc = new SqlWhere();

            // Only a null reference skips a key part; an empty string is not null and becomes an
            // equality test against an empty value.
            if (String_Sales_Doc_Type != null)
            {
                wc = wc.And(SalesDocumentLookup.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }

            if (String_Sales_Doc_Num != null)
            {
                wc = wc.And(SalesDocumentLookup.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }

            if (String_Source != null)
            {
                wc = wc.And(SalesDocumentLookup.Cols.Source, "=", String_Source);
            }

            // Uses the static DataConnector, so the load goes to whatever connector is current at
            // construction time.
            DataConnector.Load<SalesDocumentLookup>(this, wc);
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Lazily loaded column cache. The getter calls GetUserColumns only while the cache is
        /// null: on first use and after each connection change. The setter can replace the cache,
        /// and assigning null makes the next read reload it. A table built by CreateNewTable
        /// reflects the cache at the time it was built, not later changes.
        /// </summary>
        public static Dictionary<String, BusinessColumn> UserColumns
        {
            get
            {
                // Null here means the cache was never loaded, or was cleared by a connection
                // change or by the setter.
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(SalesDocumentLookup));
                }

                return _userColumns;
            }

            set
            {
                _userColumns = value;
            }
        }

        /// <summary>
        /// Static access to the shared connector. Setting it affects Save and every Load overload
        /// on all instances until the next global connection change resets it.
        /// </summary>
        public static DataConnector DataConnector
        {
            get
            {
                return _dataConnector;
            }

            set
            {
                _dataConnector = value;
            }
        }

        /// <summary>
        /// Name given to each new XDataTable in CreateNewTable. The same literal is repeated in the
        /// base constructor calls and as the first argument of each BusinessColumn.
        /// </summary>
        public static string TableName => "SalesDocumentLookup";
		#endregion

		#region Binding Class
		/// <summary>
		/// Metadata for the built-in columns: one static BusinessColumn per column, plus two
		/// properties that group them. The entry order in AllColumns matches the row positions 0 to
		/// 67 used by CreateNewTable, Clear and the value classes.
		/// </summary>
		public class Cols 
		{
			/// <summary>
			/// Builds a new dictionary of all 68 built-in columns on every read, keyed by each
			/// column's Name, so changes a caller makes to the result do not carry into later
			/// reads. Dictionary.Add throws on a repeated key, so two columns with the same Name
			/// would make every read fail. User columns are not included.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// Entries are added in row position order, from Sales_Doc_Type at 0 to
					// Ship_To_Phone_3 at 67.
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					
					cols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					cols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					cols.Add(Sales_Doc_ID.Name, Sales_Doc_ID);
					cols.Add(Doc_Date.Name, Doc_Date);
					cols.Add(Source.Name, Source);
					cols.Add(Sales_Batch.Name, Sales_Batch);
					cols.Add(Customer_Num.Name, Customer_Num);
					cols.Add(Customer_PO_Num.Name, Customer_PO_Num);
					cols.Add(Total.Name, Total);
					cols.Add(Req_Ship_Date.Name, Req_Ship_Date);
					cols.Add(Sales_Person_ID.Name, Sales_Person_ID);
					cols.Add(Payment_Terms.Name, Payment_Terms);
					cols.Add(Notes.Name, Notes);
					cols.Add(Created_By.Name, Created_By);
					cols.Add(Customer_Name.Name, Customer_Name);
					cols.Add(Shipping_Method.Name, Shipping_Method);
					cols.Add(Holds.Name, Holds);
					cols.Add(Ship_To_Contact.Name, Ship_To_Contact);
					cols.Add(Ship_To_Address_1.Name, Ship_To_Address_1);
					cols.Add(Ship_To_Address_2.Name, Ship_To_Address_2);
					cols.Add(Ship_To_Address_3.Name, Ship_To_Address_3);
					cols.Add(Ship_To_City.Name, Ship_To_City);
					cols.Add(Ship_To_State.Name, Ship_To_State);
					cols.Add(Ship_To_Zip.Name, Ship_To_Zip);
					cols.Add(Ship_To_Country.Name, Ship_To_Country);
					cols.Add(Ship_To_Phone.Name, Ship_To_Phone);
					cols.Add(Ship_To_Fax.Name, Ship_To_Fax);
					cols.Add(Ship_To_Email.Name, Ship_To_Email);
					cols.Add(Bill_To_Email.Name, Bill_To_Email);
					cols.Add(Ship_To_Addr_Code.Name, Ship_To_Addr_Code);
					cols.Add(Bill_To_Addr_Code.Name, Bill_To_Addr_Code);
					cols.Add(Misc_Amt.Name, Misc_Amt);
					cols.Add(Freight.Name, Freight);
					cols.Add(Sub_Total.Name, Sub_Total);
					cols.Add(Location_Code.Name, Location_Code);
					cols.Add(Price_Level.Name, Price_Level);
					cols.Add(Tax_Schedule.Name, Tax_Schedule);
					cols.Add(Currency.Name, Currency);
					cols.Add(Tax.Name, Tax);
					cols.Add(Discount.Name, Discount);
					cols.Add(Currency_Decimals.Name, Currency_Decimals);
					cols.Add(Created_On.Name, Created_On);
					cols.Add(DEX_ROW_TS.Name, DEX_ROW_TS);
					cols.Add(Comments.Name, Comments);
					cols.Add(ReadOnly.Name, ReadOnly);
					cols.Add(Ship_To_Name.Name, Ship_To_Name);
					cols.Add(On_Account.Name, On_Account);
					cols.Add(Sales_Territory.Name, Sales_Territory);
					cols.Add(Trade_Discount_Pct.Name, Trade_Discount_Pct);
					cols.Add(Synced.Name, Synced);
					cols.Add(Master_Number.Name, Master_Number);
					cols.Add(UDF_Date_1.Name, UDF_Date_1);
					cols.Add(UDF_Date_2.Name, UDF_Date_2);
					cols.Add(UDF_List_1.Name, UDF_List_1);
					cols.Add(UDF_List_2.Name, UDF_List_2);
					cols.Add(UDF_List_3.Name, UDF_List_3);
					cols.Add(UDF_Text_1.Name, UDF_Text_1);
					cols.Add(UDF_Text_2.Name, UDF_Text_2);
					cols.Add(UDF_Text_3.Name, UDF_Text_3);
					cols.Add(UDF_Text_4.Name, UDF_Text_4);
					cols.Add(UDF_Text_5.Name, UDF_Text_5);
					cols.Add(Comment_ID.Name, Comment_ID);
					cols.Add(Due_Date.Name, Due_Date);
					cols.Add(Functional_Discount.Name, Functional_Discount);
					cols.Add(Tax_Exempt_1.Name, Tax_Exempt_1);
					cols.Add(Tax_Exempt_2.Name, Tax_Exempt_2);
					cols.Add(Ship_To_Phone_2.Name, Ship_To_Phone_2);
					cols.Add(Ship_To_Phone_3.Name, Ship_To_Phone_3);
					
					return cols;
				}
			}

			/// <summary>
			/// The three columns declared with the PK flag true. They are the same three that the
			/// key constructor and Load(String, String, String) accept as optional filters, and the
			/// ones ToString prints.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					
					cols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					cols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					cols.Add(Source.Name, Source);
					
					return cols;
				}
			}

			/// <summary>
			/// First key column, at position 0. Each BusinessColumn receives, in order: the table
			/// name, the ResourceStrings entries for table and column, the SQL type, the column
			/// name used as the dictionary key, the CLR type, two numeric settings, the maximum
			/// length and the PK flag. In every column here the flags after PK are false, the next
			/// argument is null and the last is true.
			/// </summary>
			public static BusinessColumn Sales_Doc_Type =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SALES_DOC_TYPE,
					SqlDbType.VarChar,
					"Sales_Doc_Type",
					typeof(String),
					0,
					0,
					16,  //Maximum Length
					true, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Second key column, at position 1. Unlike Sales_Doc_Type it is declared Char rather
			/// than VarChar, with maximum length 21.
			/// </summary>
			public static BusinessColumn Sales_Doc_Num =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SALES_DOC_NUM,
					SqlDbType.Char,
					"Sales_Doc_Num",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					true, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Declared with PK false, so it is not part of KeyColumns and cannot be passed to the
			/// key constructor or to the three-string Load.
			/// </summary>
			public static BusinessColumn Sales_Doc_ID =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SALES_DOC_ID,
					SqlDbType.Char,
					"Sales_Doc_ID",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// DateTime columns such as this one pass 8 as maximum length. Their table default is
			/// the date parsed from "1900/1/1".
			/// </summary>
			public static BusinessColumn Doc_Date =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_DOC_DATE,
					SqlDbType.DateTime,
					"Doc_Date",
					typeof(DateTime),
					0,
					0,
					8,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Third key column, at position 4, VarChar with maximum length 7. It follows the
			/// non-key columns Sales_Doc_ID and Doc_Date, so the key columns are not contiguous in
			/// the row.
			/// </summary>
			public static BusinessColumn Source =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SOURCE,
					SqlDbType.VarChar,
					"Source",
					typeof(String),
					0,
					0,
					7,  //Maximum Length
					true, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Sales_Batch =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SALES_BATCH,
					SqlDbType.Char,
					"Sales_Batch",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Customer_Num =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_CUSTOMER_NUM,
					SqlDbType.Char,
					"Customer_Num",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Customer_PO_Num =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_CUSTOMER_PO_NUM,
					SqlDbType.Char,
					"Customer_PO_Num",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Decimal columns pass non-zero values in the two numeric slots before the maximum
			/// length. Total alone uses 23 and 5 with length 13; every other Decimal column uses
			/// 19, 5 and 9.
			/// </summary>
			public static BusinessColumn Total =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_TOTAL,
					SqlDbType.Decimal,
					"Total",
					typeof(Decimal),
					23,
					5,
					13,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Req_Ship_Date =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_REQ_SHIP_DATE,
					SqlDbType.DateTime,
					"Req_Ship_Date",
					typeof(DateTime),
					0,
					0,
					8,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Sales_Person_ID =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SALES_PERSON_ID,
					SqlDbType.Char,
					"Sales_Person_ID",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Payment_Terms =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_PAYMENT_TERMS,
					SqlDbType.VarChar,
					"Payment_Terms",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// All three Text columns (Notes, Holds and Comments) pass 16 as maximum length.
			/// </summary>
			public static BusinessColumn Notes =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_NOTES,
					SqlDbType.Text,
					"Notes",
					typeof(String),
					0,
					0,
					16,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Created_By =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_CREATED_BY,
					SqlDbType.Char,
					"Created_By",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Customer_Name =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_CUSTOMER_NAME,
					SqlDbType.Char,
					"Customer_Name",
					typeof(String),
					0,
					0,
					65,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Shipping_Method =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIPPING_METHOD,
					SqlDbType.Char,
					"Shipping_Method",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Holds =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_HOLDS,
					SqlDbType.Text,
					"Holds",
					typeof(String),
					0,
					0,
					16,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Most NVarChar ship-to columns pass 255. The exceptions are Ship_To_Zip, Ship_To_Fax
			/// and the two address code columns, which pass 25, and Ship_To_Phone and Ship_To_Name,
			/// which pass 50.
			/// </summary>
			public static BusinessColumn Ship_To_Contact =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_CONTACT,
					SqlDbType.NVarChar,
					"Ship_To_Contact",
					typeof(String),
					0,
					0,
					255,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Address_1 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_ADDRESS_1,
					SqlDbType.NVarChar,
					"Ship_To_Address_1",
					typeof(String),
					0,
					0,
					255,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Address_2 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_ADDRESS_2,
					SqlDbType.NVarChar,
					"Ship_To_Address_2",
					typeof(String),
					0,
					0,
					255,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Address_3 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_ADDRESS_3,
					SqlDbType.NVarChar,
					"Ship_To_Address_3",
					typeof(String),
					0,
					0,
					255,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_City =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_CITY,
					SqlDbType.NVarChar,
					"Ship_To_City",
					typeof(String),
					0,
					0,
					255,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_State =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_STATE,
					SqlDbType.NVarChar,
					"Ship_To_State",
					typeof(String),
					0,
					0,
					255,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Zip =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_ZIP,
					SqlDbType.NVarChar,
					"Ship_To_Zip",
					typeof(String),
					0,
					0,
					25,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Country =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_COUNTRY,
					SqlDbType.NVarChar,
					"Ship_To_Country",
					typeof(String),
					0,
					0,
					255,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Phone =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_PHONE,
					SqlDbType.NVarChar,
					"Ship_To_Phone",
					typeof(String),
					0,
					0,
					50,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Fax =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_FAX,
					SqlDbType.NVarChar,
					"Ship_To_Fax",
					typeof(String),
					0,
					0,
					25,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Email =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_EMAIL,
					SqlDbType.NVarChar,
					"Ship_To_Email",
					typeof(String),
					0,
					0,
					255,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Unlike Ship_To_Email, which is NVarChar with length 255, this column is NChar with
			/// length 510.
			/// </summary>
			public static BusinessColumn Bill_To_Email =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_BILL_TO_EMAIL,
					SqlDbType.NChar,
					"Bill_To_Email",
					typeof(String),
					0,
					0,
					510,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Addr_Code =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_ADDR_CODE,
					SqlDbType.NVarChar,
					"Ship_To_Addr_Code",
					typeof(String),
					0,
					0,
					25,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Bill_To_Addr_Code =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_BILL_TO_ADDR_CODE,
					SqlDbType.NVarChar,
					"Bill_To_Addr_Code",
					typeof(String),
					0,
					0,
					25,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Misc_Amt =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_MISC_AMT,
					SqlDbType.Decimal,
					"Misc_Amt",
					typeof(Decimal),
					19,
					5,
					9,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Freight =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_FREIGHT,
					SqlDbType.Decimal,
					"Freight",
					typeof(Decimal),
					19,
					5,
					9,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Sub_Total =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SUB_TOTAL,
					SqlDbType.Decimal,
					"Sub_Total",
					typeof(Decimal),
					19,
					5,
					9,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Location_Code =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_LOCATION_CODE,
					SqlDbType.Char,
					"Location_Code",
					typeof(String),
					0,
					0,
					11,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Price_Level =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_PRICE_LEVEL,
					SqlDbType.Char,
					"Price_Level",
					typeof(String),
					0,
					0,
					11,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Tax_Schedule =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_TAX_SCHEDULE,
					SqlDbType.Char,
					"Tax_Schedule",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Currency =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_CURRENCY,
					SqlDbType.Char,
					"Currency",
					typeof(String),
					0,
					0,
					11,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Tax =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_TAX,
					SqlDbType.Decimal,
					"Tax",
					typeof(Decimal),
					19,
					5,
					9,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Discount =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_DISCOUNT,
					SqlDbType.Decimal,
					"Discount",
					typeof(Decimal),
					19,
					5,
					9,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Both Int columns (this one and Master_Number) pass 10 and 0 in the numeric slots and
			/// 4 as maximum length.
			/// </summary>
			public static BusinessColumn Currency_Decimals =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_CURRENCY_DECIMALS,
					SqlDbType.Int,
					"Currency_Decimals",
					typeof(Int32),
					10,
					0,
					4,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Created_On =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_CREATED_ON,
					SqlDbType.DateTime,
					"Created_On",
					typeof(DateTime),
					0,
					0,
					8,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn DEX_ROW_TS =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_DEX_ROW_TS,
					SqlDbType.DateTime,
					"DEX_ROW_TS",
					typeof(DateTime),
					0,
					0,
					8,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Comments =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_COMMENTS,
					SqlDbType.Text,
					"Comments",
					typeof(String),
					0,
					0,
					16,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Both Bit columns (ReadOnly and Synced) map to Boolean with maximum length 1.
			/// </summary>
			public static BusinessColumn ReadOnly =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_READONLY,
					SqlDbType.Bit,
					"ReadOnly",
					typeof(Boolean),
					0,
					0,
					1,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Ship_To_Name =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_NAME,
					SqlDbType.NVarChar,
					"Ship_To_Name",
					typeof(String),
					0,
					0,
					50,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn On_Account =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_ON_ACCOUNT,
					SqlDbType.Decimal,
					"On_Account",
					typeof(Decimal),
					19,
					5,
					9,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Sales_Territory =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SALES_TERRITORY,
					SqlDbType.NVarChar,
					"Sales_Territory",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Trade_Discount_Pct =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_TRADE_DISCOUNT_PCT,
					SqlDbType.Decimal,
					"Trade_Discount_Pct",
					typeof(Decimal),
					19,
					5,
					9,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Synced =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SYNCED,
					SqlDbType.Bit,
					"Synced",
					typeof(Boolean),
					0,
					0,
					1,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Master_Number at position 50 has no property in TableNullableVals, so it is read
			/// only through the typed TableVals accessor.
			/// </summary>
			public static BusinessColumn Master_Number =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_MASTER_NUMBER,
					SqlDbType.Int,
					"Master_Number",
					typeof(Int32),
					10,
					0,
					4,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_Date_1 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_DATE_1,
					SqlDbType.DateTime,
					"UDF_Date_1",
					typeof(DateTime),
					0,
					0,
					8,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_Date_2 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_DATE_2,
					SqlDbType.DateTime,
					"UDF_Date_2",
					typeof(DateTime),
					0,
					0,
					8,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_List_1 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_LIST_1,
					SqlDbType.Char,
					"UDF_List_1",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_List_2 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_LIST_2,
					SqlDbType.Char,
					"UDF_List_2",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_List_3 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_LIST_3,
					SqlDbType.Char,
					"UDF_List_3",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_Text_1 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_TEXT_1,
					SqlDbType.Char,
					"UDF_Text_1",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_Text_2 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_TEXT_2,
					SqlDbType.Char,
					"UDF_Text_2",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_Text_3 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_TEXT_3,
					SqlDbType.Char,
					"UDF_Text_3",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_Text_4 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_TEXT_4,
					SqlDbType.Char,
					"UDF_Text_4",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn UDF_Text_5 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_UDF_TEXT_5,
					SqlDbType.Char,
					"UDF_Text_5",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Comment_ID =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_COMMENT_ID,
					SqlDbType.Char,
					"Comment_ID",
					typeof(String),
					0,
					0,
					15,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Due_Date =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_DUE_DATE,
					SqlDbType.DateTime,
					"Due_Date",
					typeof(DateTime),
					0,
					0,
					8,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Functional_Discount =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_FUNCTIONAL_DISCOUNT,
					SqlDbType.Decimal,
					"Functional_Discount",
					typeof(Decimal),
					19,
					5,
					9,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Tax_Exempt_1 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_TAX_EXEMPT_1,
					SqlDbType.Char,
					"Tax_Exempt_1",
					typeof(String),
					0,
					0,
					25,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			public static BusinessColumn Tax_Exempt_2 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_TAX_EXEMPT_2,
					SqlDbType.Char,
					"Tax_Exempt_2",
					typeof(String),
					0,
					0,
					25,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Ship_To_Phone_2 and Ship_To_Phone_3 are Char with length 21, unlike Ship_To_Phone,
			/// which is NVarChar with length 50.
			/// </summary>
			public static BusinessColumn Ship_To_Phone_2 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_PHONE_2,
					SqlDbType.Char,
					"Ship_To_Phone_2",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);

			/// <summary>
			/// Last built-in column, at position 67. A column added after it would shift the start
			/// of the user-column loop in Clear by one.
			/// </summary>
			public static BusinessColumn Ship_To_Phone_3 =
				new BusinessColumn(
					"SalesDocumentLookup",
					ResourceStrings.TBL_SALESDOCUMENTLOOKUP,
					ResourceStrings.COL_SHIP_TO_PHONE_3,
					SqlDbType.Char,
					"Ship_To_Phone_3",
					typeof(String),
					0,
					0,
					21,  //Maximum Length
					false, //PK
					false,
					false,
					false,
					false,
					null, 
					true);
		}
		#endregion
		
		#region Override Methods 
		/// <summary>
		/// Instance hook that returns the same table shape as the static factory, including the
		/// user columns cached at the time of the call.
		/// </summary>
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Builds an empty XDataTable with every column this type uses, in a fixed order. Clear,
		/// TableVals and TableNullableVals address columns by index, so inserting, removing or
		/// reordering an Add here without changing those indices makes them read and write the
		/// wrong column.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			// Named after TableName, the same name passed to the base constructor.
			XDataTable t = new XDataTable(TableName);

			// Defaults by type: String.Empty for strings, 0.0m for decimals, 0 for integers, false
			// for booleans, and the date parsed from 1900/1/1 for dates. These are the same values
			// Clear writes and the value classes pass to GetValue.
			t.Columns.Add("Sales_Doc_Type", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Sales_Doc_Num", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Sales_Doc_ID", typeof(String)).DefaultValue = String.Empty;
			// DateTime.Parse runs on each call, so every new table parses the default date again.
			t.Columns.Add("Doc_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Source", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Sales_Batch", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Customer_Num", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Customer_PO_Num", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Total", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Req_Ship_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Sales_Person_ID", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Payment_Terms", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Notes", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Created_By", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Customer_Name", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Shipping_Method", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Holds", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Contact", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Address_1", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Address_2", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Address_3", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_City", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_State", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Zip", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Country", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Phone", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Fax", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Email", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Bill_To_Email", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Addr_Code", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Bill_To_Addr_Code", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Misc_Amt", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Freight", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Sub_Total", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Location_Code", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Price_Level", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Tax_Schedule", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Currency", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Tax", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Discount", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Currency_Decimals", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("DEX_ROW_TS", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Comments", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("ReadOnly", typeof(Boolean)).DefaultValue = false;
			t.Columns.Add("Ship_To_Name", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("On_Account", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Sales_Territory", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Trade_Discount_Pct", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false;
			t.Columns.Add("Master_Number", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("UDF_Date_1", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("UDF_Date_2", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("UDF_List_1", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("UDF_List_2", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("UDF_List_3", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("UDF_Text_1", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("UDF_Text_2", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("UDF_Text_3", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("UDF_Text_4", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("UDF_Text_5", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Comment_ID", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Due_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Functional_Discount", typeof(Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Tax_Exempt_1", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Tax_Exempt_2", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Phone_2", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Ship_To_Phone_3", typeof(String)).DefaultValue = String.Empty;

			// User columns follow the built-in ones, starting at position 68. foreach casts each
			// dictionary value to UserColumn, so a value of another type throws
			// InvalidCastException here. A user column whose name matches a built-in column makes
			// Columns.Add throw DuplicateNameException.
			foreach (UserColumn column in UserColumns.Values)
			{
				// Each user column keeps its own type and default value; Clear later copies that
				// default back in by position.
				t.Columns.Add(column.Name, column.ColumnType).DefaultValue = column.DefaultValue;
			}

			return t;
		}

		/// <summary>
		/// Creates a typed accessor bound to this object. Both instance constructors call it once
		/// and keep the result in _vals.
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Resets the row to column defaults by position. Positions 0 to 67 are written with
		/// literal values that match the defaults set in CreateNewTable. Every later position
		/// belongs to a user column and gets that column's DefaultValue. For example, with two user
		/// columns Columns.Count is 70 and the loop sets positions 68 and 69; with none, the loop
		/// does nothing.
		/// </summary>
		public override void Clear()
		{
			// Position 0 is Sales_Doc_Type, position 1 Sales_Doc_Num and position 4 Source, so
			// clearing also empties the key.
			_dataRow[0] = String.Empty;
			_dataRow[1] = String.Empty;
			_dataRow[2] = String.Empty;
			_dataRow[3] = DateTime.Parse("1900/1/1");
			_dataRow[4] = String.Empty;
			_dataRow[5] = String.Empty;
			_dataRow[6] = String.Empty;
			_dataRow[7] = String.Empty;
			// Position 8 is Total. Decimal columns get 0.0m so the boxed value matches the
			// column's Decimal type.
			_dataRow[8] = 0.0m;
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = String.Empty;
			_dataRow[11] = String.Empty;
			_dataRow[12] = String.Empty;
			_dataRow[13] = String.Empty;
			_dataRow[14] = String.Empty;
			_dataRow[15] = String.Empty;
			_dataRow[16] = String.Empty;
			_dataRow[17] = String.Empty;
			_dataRow[18] = String.Empty;
			_dataRow[19] = String.Empty;
			_dataRow[20] = String.Empty;
			_dataRow[21] = String.Empty;
			_dataRow[22] = String.Empty;
			_dataRow[23] = String.Empty;
			_dataRow[24] = String.Empty;
			_dataRow[25] = String.Empty;
			_dataRow[26] = String.Empty;
			_dataRow[27] = String.Empty;
			_dataRow[28] = String.Empty;
			_dataRow[29] = String.Empty;
			_dataRow[30] = String.Empty;
			_dataRow[31] = 0.0m;
			_dataRow[32] = 0.0m;
			_dataRow[33] = 0.0m;
			_dataRow[34] = String.Empty;
			_dataRow[35] = String.Empty;
			_dataRow[36] = String.Empty;
			_dataRow[37] = String.Empty;
			_dataRow[38] = 0.0m;
			_dataRow[39] = 0.0m;
			// Position 40 is Currency_Decimals, an Int32 column, so the literal 0 is an int.
			_dataRow[40] = 0;
			_dataRow[41] = DateTime.Parse("1900/1/1");
			_dataRow[42] = DateTime.Parse("1900/1/1");
			_dataRow[43] = String.Empty;
			// Position 44 is ReadOnly; position 49 below is Synced, and both reset to false.
			_dataRow[44] = false;
			_dataRow[45] = String.Empty;
			_dataRow[46] = 0.0m;
			_dataRow[47] = String.Empty;
			_dataRow[48] = 0.0m;
			_dataRow[49] = false;
			_dataRow[50] = 0;
			_dataRow[51] = DateTime.Parse("1900/1/1");
			_dataRow[52] = DateTime.Parse("1900/1/1");
			_dataRow[53] = String.Empty;
			_dataRow[54] = String.Empty;
			_dataRow[55] = String.Empty;
			_dataRow[56] = String.Empty;
			_dataRow[57] = String.Empty;
			_dataRow[58] = String.Empty;
			_dataRow[59] = String.Empty;
			_dataRow[60] = String.Empty;
			_dataRow[61] = String.Empty;
			_dataRow[62] = DateTime.Parse("1900/1/1");
			_dataRow[63] = 0.0m;
			_dataRow[64] = String.Empty;
			_dataRow[65] = String.Empty;
			_dataRow[66] = String.Empty;
			_dataRow[67] = String.Empty;

			// Starts right after the last built-in position, 67.
			for (int i = 68; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

            // Runs only after all row values are reset.
            base.Clear();
		}

		/// <summary>
		/// Returns the row state and a filter on the three key columns, joined by a comma. The
		/// filter is built from the current Vals, and all three conditions are always included. On
		/// a cleared object they compare against the empty strings Clear wrote, whereas the key
		/// constructor leaves null parts out.
		/// </summary>
		public override string ToString()
		{
			SqlWhere wc = new SqlWhere();
			wc = wc.And(SalesDocumentLookup.Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			wc = wc.And(SalesDocumentLookup.Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			wc = wc.And(SalesDocumentLookup.Cols.Source, "=", Vals.Source);

			// The filter part of the text is whatever SqlWhere's own string conversion produces
			// for three equality conditions.
			return String.Format("{0},{1}", RowState, wc);
		}

		/// <summary>
		/// Saves through the static DataConnector current at the time of the call, not one captured
		/// when the object was made.
		/// </summary>
		public override void Save()
		{
			Save(DataConnector);
		}

		/// <summary>
		/// Loads with a filter that has no conditions. How many rows match, and which one ends up
		/// in this object, is decided by the connector.
		/// </summary>
		public override bool Load()
		{
			// A SqlWhere with no And calls. The three-string Load with all arguments null builds
			// the same empty filter.
			SqlWhere wc = new SqlWhere();
			return DataConnector.Load<SalesDocumentLookup>(this, wc);
		}

		/// <summary>
		/// Loads with a filter built by the caller, which may name any column from Cols, not only
		/// the key.
		/// </summary>
		public override bool Load(SqlWhere wc)
		{
			return DataConnector.Load<SalesDocumentLookup>(this, wc);
		}

		/// <summary>
		/// Builds the filter the same way as the key constructor, but without clearing the row
		/// first. A null argument is left out, and an empty string becomes an equality test on an
		/// empty value. With all three null the filter is empty, so the call matches Load().
		/// </summary>
		public bool Load(
			String String_Sales_Doc_Type,
			String String_Sales_Doc_Num,
			String String_Source)
		{
			var wc = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				wc = wc.And(SalesDocumentLookup.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				wc = wc.And(SalesDocumentLookup.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (String_Source != null)
			{
				wc = wc.And(SalesDocumentLookup.Cols.Source, "=", String_Source);
			}

			// Returns the connector's result unchanged.
			return DataConnector.Load<SalesDocumentLookup>(this, wc);
		}

		/// <summary>
		/// Typed view of the row; BindingVals returns the same object.
		/// </summary>
		public TableVals Vals => _vals;

        /// <summary>
        /// Exposes _vals to the base class as its BusinessObjVals, so base code and Vals work on
        /// the same accessor.
        /// </summary>
        public override BusinessObjVals BindingVals => _vals;

        /// <summary>
        /// Builds a new dictionary on each read, because AllColumns does, so every read costs 68
        /// inserts.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols => Cols.AllColumns;

        /// <summary>
        /// The three key columns, rebuilt on each read.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols => Cols.KeyColumns;
		#endregion
		
		#region Nested Classes
		/// <summary>
		/// Typed read and write access to the 68 built-in columns, each property fixed to the row
		/// position CreateNewTable gives that column. Getters pass the column's default value as
		/// the second argument to GetValue and cast the result to the property type. Setters hand
		/// the value to SetValue. User columns have no property here.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(SalesDocumentLookup t)
			: base(t)
			{

			}

			/// <summary>
			/// Position 0, the first key part. ToString reads it together with Sales_Doc_Num and
			/// Source.
			/// </summary>
			public String Sales_Doc_Type
			{
				get
				{
					// The third argument to GetValue is false in every accessor of this class.
					return (String)_t.GetValue(0, String.Empty, false);
				}
				set
				{
					// SetValue receives the position, not a column name, so the value lands in
					// column 0 whatever that column is named.
					_t.SetValue(0, value);
				}
			}

			public String Sales_Doc_Num
			{
				get
				{
					return (String)_t.GetValue(1, String.Empty, false);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}

			public String Sales_Doc_ID
			{
				get
				{
					return (String)_t.GetValue(2, String.Empty, false);
				}
				set
				{
					_t.SetValue(2, value);
				}
			}

			/// <summary>
			/// Position 3. The default argument is the same 1900/1/1 date that Clear writes, parsed
			/// again on each read.
			/// </summary>
			public DateTime Doc_Date
			{
				get
				{
					return (DateTime)_t.GetValue(3, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(3, value);
				}
			}

			/// <summary>
			/// Position 4, the third key part, between Doc_Date and Sales_Batch.
			/// </summary>
			public String Source
			{
				get
				{
					return (String)_t.GetValue(4, String.Empty, false);
				}
				set
				{
					_t.SetValue(4, value);
				}
			}

			public String Sales_Batch
			{
				get
				{
					return (String)_t.GetValue(5, String.Empty, false);
				}
				set
				{
					_t.SetValue(5, value);
				}
			}

			public String Customer_Num
			{
				get
				{
					return (String)_t.GetValue(6, String.Empty, false);
				}
				set
				{
					_t.SetValue(6, value);
				}
			}

			public String Customer_PO_Num
			{
				get
				{
					return (String)_t.GetValue(7, String.Empty, false);
				}
				set
				{
					_t.SetValue(7, value);
				}
			}

			/// <summary>
			/// Position 8, the first Decimal column. The default argument 0.0m is a decimal,
			/// matching the cast.
			/// </summary>
			public Decimal Total
			{
				get
				{
					return (Decimal)_t.GetValue(8, 0.0m, false);
				}
				set
				{
					_t.SetValue(8, value);
				}
			}

			public DateTime Req_Ship_Date
			{
				get
				{
					return (DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(9, value);
				}
			}

			public String Sales_Person_ID
			{
				get
				{
					return (String)_t.GetValue(10, String.Empty, false);
				}
				set
				{
					_t.SetValue(10, value);
				}
			}

			public String Payment_Terms
			{
				get
				{
					return (String)_t.GetValue(11, String.Empty, false);
				}
				set
				{
					_t.SetValue(11, value);
				}
			}

			public String Notes
			{
				get
				{
					return (String)_t.GetValue(12, String.Empty, false);
				}
				set
				{
					_t.SetValue(12, value);
				}
			}

			public String Created_By
			{
				get
				{
					return (String)_t.GetValue(13, String.Empty, false);
				}
				set
				{
					_t.SetValue(13, value);
				}
			}

			public String Customer_Name
			{
				get
				{
					return (String)_t.GetValue(14, String.Empty, false);
				}
				set
				{
					_t.SetValue(14, value);
				}
			}

			public String Shipping_Method
			{
				get
				{
					return (String)_t.GetValue(15, String.Empty, false);
				}
				set
				{
					_t.SetValue(15, value);
				}
			}

			public String Holds
			{
				get
				{
					return (String)_t.GetValue(16, String.Empty, false);
				}
				set
				{
					_t.SetValue(16, value);
				}
			}

			public String Ship_To_Contact
			{
				get
				{
					return (String)_t.GetValue(17, String.Empty, false);
				}
				set
				{
					_t.SetValue(17, value);
				}
			}

			public String Ship_To_Address_1
			{
				get
				{
					return (String)_t.GetValue(18, String.Empty, false);
				}
				set
				{
					_t.SetValue(18, value);
				}
			}

			public String Ship_To_Address_2
			{
				get
				{
					return (String)_t.GetValue(19, String.Empty, false);
				}
				set
				{
					_t.SetValue(19, value);
				}
			}

			public String Ship_To_Address_3
			{
				get
				{
					return (String)_t.GetValue(20, String.Empty, false);
				}
				set
				{
					_t.SetValue(20, value);
				}
			}

			public String Ship_To_City
			{
				get
				{
					return (String)_t.GetValue(21, String.Empty, false);
				}
				set
				{
					_t.SetValue(21, value);
				}
			}

			public String Ship_To_State
			{
				get
				{
					return (String)_t.GetValue(22, String.Empty, false);
				}
				set
				{
					_t.SetValue(22, value);
				}
			}

			public String Ship_To_Zip
			{
				get
				{
					return (String)_t.GetValue(23, String.Empty, false);
				}
				set
				{
					_t.SetValue(23, value);
				}
			}

			public String Ship_To_Country
			{
				get
				{
					return (String)_t.GetValue(24, String.Empty, false);
				}
				set
				{
					_t.SetValue(24, value);
				}
			}

			public String Ship_To_Phone
			{
				get
				{
					return (String)_t.GetValue(25, String.Empty, false);
				}
				set
				{
					_t.SetValue(25, value);
				}
			}

			public String Ship_To_Fax
			{
				get
				{
					return (String)_t.GetValue(26, String.Empty, false);
				}
				set
				{
					_t.SetValue(26, value);
				}
			}

			public String Ship_To_Email
			{
				get
				{
					return (String)_t.GetValue(27, String.Empty, false);
				}
				set
				{
					_t.SetValue(27, value);
				}
			}

			/// <summary>
			/// Position 28, declared NChar with length 510 in Cols and read here as a plain string.
			/// </summary>
			public String Bill_To_Email
			{
				get
				{
					return (String)_t.GetValue(28, String.Empty, false);
				}
				set
				{
					_t.SetValue(28, value);
				}
			}

			public String Ship_To_Addr_Code
			{
				get
				{
					return (String)_t.GetValue(29, String.Empty, false);
				}
				set
				{
					_t.SetValue(29, value);
				}
			}

			public String Bill_To_Addr_Code
			{
				get
				{
					return (String)_t.GetValue(30, String.Empty, false);
				}
				set
				{
					_t.SetValue(30, value);
				}
			}

			public Decimal Misc_Amt
			{
				get
				{
					return (Decimal)_t.GetValue(31, 0.0m, false);
				}
				set
				{
					_t.SetValue(31, value);
				}
			}

			public Decimal Freight
			{
				get
				{
					return (Decimal)_t.GetValue(32, 0.0m, false);
				}
				set
				{
					_t.SetValue(32, value);
				}
			}

			public Decimal Sub_Total
			{
				get
				{
					return (Decimal)_t.GetValue(33, 0.0m, false);
				}
				set
				{
					_t.SetValue(33, value);
				}
			}

			public String Location_Code
			{
				get
				{
					return (String)_t.GetValue(34, String.Empty, false);
				}
				set
				{
					_t.SetValue(34, value);
				}
			}

			public String Price_Level
			{
				get
				{
					return (String)_t.GetValue(35, String.Empty, false);
				}
				set
				{
					_t.SetValue(35, value);
				}
			}

			public String Tax_Schedule
			{
				get
				{
					return (String)_t.GetValue(36, String.Empty, false);
				}
				set
				{
					_t.SetValue(36, value);
				}
			}

			public String Currency
			{
				get
				{
					return (String)_t.GetValue(37, String.Empty, false);
				}
				set
				{
					_t.SetValue(37, value);
				}
			}

			public Decimal Tax
			{
				get
				{
					return (Decimal)_t.GetValue(38, 0.0m, false);
				}
				set
				{
					_t.SetValue(38, value);
				}
			}

			public Decimal Discount
			{
				get
				{
					return (Decimal)_t.GetValue(39, 0.0m, false);
				}
				set
				{
					_t.SetValue(39, value);
				}
			}

			/// <summary>
			/// Position 40. The default argument is the int 0, matching the Int32 cast.
			/// </summary>
			public Int32 Currency_Decimals
			{
				get
				{
					return (Int32)_t.GetValue(40, 0, false);
				}
				set
				{
					_t.SetValue(40, value);
				}
			}

			public DateTime Created_On
			{
				get
				{
					return (DateTime)_t.GetValue(41, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(41, value);
				}
			}

			public DateTime DEX_ROW_TS
			{
				get
				{
					return (DateTime)_t.GetValue(42, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(42, value);
				}
			}

			public String Comments
			{
				get
				{
					return (String)_t.GetValue(43, String.Empty, false);
				}
				set
				{
					_t.SetValue(43, value);
				}
			}

			/// <summary>
			/// Position 44, a Boolean read with false as the default argument.
			/// </summary>
			public Boolean ReadOnly
			{
				get
				{
					return (Boolean)_t.GetValue(44, false, false);
				}
				set
				{
					_t.SetValue(44, value);
				}
			}

			public String Ship_To_Name
			{
				get
				{
					return (String)_t.GetValue(45, String.Empty, false);
				}
				set
				{
					_t.SetValue(45, value);
				}
			}

			public Decimal On_Account
			{
				get
				{
					return (Decimal)_t.GetValue(46, 0.0m, false);
				}
				set
				{
					_t.SetValue(46, value);
				}
			}

			public String Sales_Territory
			{
				get
				{
					return (String)_t.GetValue(47, String.Empty, false);
				}
				set
				{
					_t.SetValue(47, value);
				}
			}

			public Decimal Trade_Discount_Pct
			{
				get
				{
					return (Decimal)_t.GetValue(48, 0.0m, false);
				}
				set
				{
					_t.SetValue(48, value);
				}
			}

			/// <summary>
			/// Position 49, a Boolean like ReadOnly at 44.
			/// </summary>
			public Boolean Synced
			{
				get
				{
					return (Boolean)_t.GetValue(49, false, false);
				}
				set
				{
					_t.SetValue(49, value);
				}
			}

			/// <summary>
			/// Position 50, one of the columns with no counterpart in TableNullableVals.
			/// </summary>
			public Int32 Master_Number
			{
				get
				{
					return (Int32)_t.GetValue(50, 0, false);
				}
				set
				{
					_t.SetValue(50, value);
				}
			}

			public DateTime UDF_Date_1
			{
				get
				{
					return (DateTime)_t.GetValue(51, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(51, value);
				}
			}

			public DateTime UDF_Date_2
			{
				get
				{
					return (DateTime)_t.GetValue(52, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(52, value);
				}
			}

			public String UDF_List_1
			{
				get
				{
					return (String)_t.GetValue(53, String.Empty, false);
				}
				set
				{
					_t.SetValue(53, value);
				}
			}

			public String UDF_List_2
			{
				get
				{
					return (String)_t.GetValue(54, String.Empty, false);
				}
				set
				{
					_t.SetValue(54, value);
				}
			}

			public String UDF_List_3
			{
				get
				{
					return (String)_t.GetValue(55, String.Empty, false);
				}
				set
				{
					_t.SetValue(55, value);
				}
			}

			public String UDF_Text_1
			{
				get
				{
					return (String)_t.GetValue(56, String.Empty, false);
				}
				set
				{
					_t.SetValue(56, value);
				}
			}

			public String UDF_Text_2
			{
				get
				{
					return (String)_t.GetValue(57, String.Empty, false);
				}
				set
				{
					_t.SetValue(57, value);
				}
			}

			public String UDF_Text_3
			{
				get
				{
					return (String)_t.GetValue(58, String.Empty, false);
				}
				set
				{
					_t.SetValue(58, value);
				}
			}

			public String UDF_Text_4
			{
				get
				{
					return (String)_t.GetValue(59, String.Empty, false);
				}
				set
				{
					_t.SetValue(59, value);
				}
			}

			public String UDF_Text_5
			{
				get
				{
					return (String)_t.GetValue(60, String.Empty, false);
				}
				set
				{
					_t.SetValue(60, value);
				}
			}

			public String Comment_ID
			{
				get
				{
					return (String)_t.GetValue(61, String.Empty, false);
				}
				set
				{
					_t.SetValue(61, value);
				}
			}

			public DateTime Due_Date
			{
				get
				{
					return (DateTime)_t.GetValue(62, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(62, value);
				}
			}

			public Decimal Functional_Discount
			{
				get
				{
					return (Decimal)_t.GetValue(63, 0.0m, false);
				}
				set
				{
					_t.SetValue(63, value);
				}
			}

			public String Tax_Exempt_1
			{
				get
				{
					return (String)_t.GetValue(64, String.Empty, false);
				}
				set
				{
					_t.SetValue(64, value);
				}
			}

			public String Tax_Exempt_2
			{
				get
				{
					return (String)_t.GetValue(65, String.Empty, false);
				}
				set
				{
					_t.SetValue(65, value);
				}
			}

			public String Ship_To_Phone_2
			{
				get
				{
					return (String)_t.GetValue(66, String.Empty, false);
				}
				set
				{
					_t.SetValue(66, value);
				}
			}

			/// <summary>
			/// Position 67, the last built-in column. User columns start at 68 and are reached only
			/// through the row itself.
			/// </summary>
			public String Ship_To_Phone_3
			{
				get
				{
					return (String)_t.GetValue(67, String.Empty, false);
				}
				set
				{
					_t.SetValue(67, value);
				}
			}
		}

		/// <summary>
		/// Untyped access to a subset of the columns. Getters read DataRow directly by position and
		/// return the stored object unchanged, including DBNull.Value for a null field, with no
		/// default substituted. Setters still go through SetValue. There are no properties for
		/// positions 0 to 7, 9, 10, 13 to 15, 31 to 33 or 50, which include all three key columns.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SalesDocumentLookup t)
			: base(t)
			{

			}

			/// <summary>
			/// Position 8, the same column as TableVals.Total, but read without a cast or a
			/// default.
			/// </summary>
			public object Total
			{
				get
				{
					return _t.DataRow[8];
				}
				set
				{
					// Writes still pass through SetValue; only reads bypass the typed path.
					_t.SetValue(8, value);
				}
			}

			public object Payment_Terms
			{
				get
				{
					// Position 11, the first string column here, since positions 9 and 10 have no
					// property in this class.
					return _t.DataRow[11];
				}
				set
				{
					_t.SetValue(11, value);
				}
			}

			public object Notes
			{
				get
				{
					return _t.DataRow[12];
				}
				set
				{
					_t.SetValue(12, value);
				}
			}

			public object Holds
			{
				get
				{
					return _t.DataRow[16];
				}
				set
				{
					_t.SetValue(16, value);
				}
			}

			public object Ship_To_Contact
			{
				get
				{
					return _t.DataRow[17];
				}
				set
				{
					_t.SetValue(17, value);
				}
			}

			public object Ship_To_Address_1
			{
				get
				{
					return _t.DataRow[18];
				}
				set
				{
					_t.SetValue(18, value);
				}
			}

			public object Ship_To_Address_2
			{
				get
				{
					return _t.DataRow[19];
				}
				set
				{
					_t.SetValue(19, value);
				}
			}

			public object Ship_To_Address_3
			{
				get
				{
					return _t.DataRow[20];
				}
				set
				{
					_t.SetValue(20, value);
				}
			}

			public object Ship_To_City
			{
				get
				{
					return _t.DataRow[21];
				}
				set
				{
					_t.SetValue(21, value);
				}
			}

			public object Ship_To_State
			{
				get
				{
					return _t.DataRow[22];
				}
				set
				{
					_t.SetValue(22, value);
				}
			}

			public object Ship_To_Zip
			{
				get
				{
					return _t.DataRow[23];
				}
				set
				{
					_t.SetValue(23, value);
				}
			}

			public object Ship_To_Country
			{
				get
				{
					return _t.DataRow[24];
				}
				set
				{
					_t.SetValue(24, value);
				}
			}

			public object Ship_To_Phone
			{
				get
				{
					return _t.DataRow[25];
				}
				set
				{
					_t.SetValue(25, value);
				}
			}

			public object Ship_To_Fax
			{
				get
				{
					return _t.DataRow[26];
				}
				set
				{
					_t.SetValue(26, value);
				}
			}

			public object Ship_To_Email
			{
				get
				{
					return _t.DataRow[27];
				}
				set
				{
					_t.SetValue(27, value);
				}
			}

			public object Bill_To_Email
			{
				get
				{
					return _t.DataRow[28];
				}
				set
				{
					_t.SetValue(28, value);
				}
			}

			public object Ship_To_Addr_Code
			{
				get
				{
					return _t.DataRow[29];
				}
				set
				{
					_t.SetValue(29, value);
				}
			}

			public object Bill_To_Addr_Code
			{
				get
				{
					return _t.DataRow[30];
				}
				set
				{
					_t.SetValue(30, value);
				}
			}

			public object Location_Code
			{
				get
				{
					return _t.DataRow[34];
				}
				set
				{
					_t.SetValue(34, value);
				}
			}

			public object Price_Level
			{
				get
				{
					return _t.DataRow[35];
				}
				set
				{
					_t.SetValue(35, value);
				}
			}

			public object Tax_Schedule
			{
				get
				{
					return _t.DataRow[36];
				}
				set
				{
					_t.SetValue(36, value);
				}
			}

			public object Currency
			{
				get
				{
					return _t.DataRow[37];
				}
				set
				{
					_t.SetValue(37, value);
				}
			}

			public object Tax
			{
				get
				{
					return _t.DataRow[38];
				}
				set
				{
					_t.SetValue(38, value);
				}
			}

			public object Discount
			{
				get
				{
					return _t.DataRow[39];
				}
				set
				{
					_t.SetValue(39, value);
				}
			}

			public object Currency_Decimals
			{
				get
				{
					return _t.DataRow[40];
				}
				set
				{
					_t.SetValue(40, value);
				}
			}

			public object Created_On
			{
				get
				{
					return _t.DataRow[41];
				}
				set
				{
					_t.SetValue(41, value);
				}
			}

			public object DEX_ROW_TS
			{
				get
				{
					return _t.DataRow[42];
				}
				set
				{
					_t.SetValue(42, value);
				}
			}

			public object Comments
			{
				get
				{
					return _t.DataRow[43];
				}
				set
				{
					_t.SetValue(43, value);
				}
			}

			/// <summary>
			/// Position 44; returns the stored boxed bool as it is.
			/// </summary>
			public object ReadOnly
			{
				get
				{
					return _t.DataRow[44];
				}
				set
				{
					_t.SetValue(44, value);
				}
			}

			public object Ship_To_Name
			{
				get
				{
					return _t.DataRow[45];
				}
				set
				{
					_t.SetValue(45, value);
				}
			}

			public object On_Account
			{
				get
				{
					return _t.DataRow[46];
				}
				set
				{
					_t.SetValue(46, value);
				}
			}

			public object Sales_Territory
			{
				get
				{
					return _t.DataRow[47];
				}
				set
				{
					_t.SetValue(47, value);
				}
			}

			public object Trade_Discount_Pct
			{
				get
				{
					return _t.DataRow[48];
				}
				set
				{
					_t.SetValue(48, value);
				}
			}
			
			/// <summary>
			/// Position 49. Master_Number at 50 is skipped, so the next property jumps to 51.
			/// </summary>
			public object Synced
			{
				get
				{
					return _t.DataRow[49];
				}
				set
				{
					_t.SetValue(49, value);
				}
			}
			
			public object UDF_Date_1
			{
				get
				{
					return _t.DataRow[51];
				}
				set
				{
					_t.SetValue(51, value);
				}
			}

			public object UDF_Date_2
			{
				get
				{
					return _t.DataRow[52];
				}
				set
				{
					_t.SetValue(52, value);
				}
			}

			public object UDF_List_1
			{
				get
				{
					return _t.DataRow[53];
				}
				set
				{
					_t.SetValue(53, value);
				}
			}

			public object UDF_List_2
			{
				get
				{
					return _t.DataRow[54];
				}
				set
				{
					_t.SetValue(54, value);
				}
			}

			public object UDF_List_3
			{
				get
				{
					return _t.DataRow[55];
				}
				set
				{
					_t.SetValue(55, value);
				}
			}

			public object UDF_Text_1
			{
				get
				{
					return _t.DataRow[56];
				}
				set
				{
					_t.SetValue(56, value);
				}
			}

			public object UDF_Text_2
			{
				get
				{
					return _t.DataRow[57];
				}
				set
				{
					_t.SetValue(57, value);
				}
			}

			public object UDF_Text_3
			{
				get
				{
					return _t.DataRow[58];
				}
				set
				{
					_t.SetValue(58, value);
				}
			}

			public object UDF_Text_4
			{
				get
				{
					return _t.DataRow[59];
				}
				set
				{
					_t.SetValue(59, value);
				}
			}

			public object UDF_Text_5
			{
				get
				{
					return _t.DataRow[60];
				}
				set
				{
					_t.SetValue(60, value);
				}
			}

			public object Comment_ID
			{
				get
				{
					return _t.DataRow[61];
				}
				set
				{
					_t.SetValue(61, value);
				}
			}

			public object Due_Date
			{
				get
				{
					return _t.DataRow[62];
				}
				set
				{
					_t.SetValue(62, value);
				}
			}

			public object Functional_Discount
			{
				get
				{
					return _t.DataRow[63];
				}
				set
				{
					_t.SetValue(63, value);
				}
			}

			public object Tax_Exempt_1
			{
				get
				{
					return _t.DataRow[64];
				}
				set
				{
					_t.SetValue(64, value);
				}
			}

			public object Tax_Exempt_2
			{
				get
				{
					return _t.DataRow[65];
				}
				set
				{
					_t.SetValue(65, value);
				}
			}

			public object Ship_To_Phone_2
			{
				get
				{
					return _t.DataRow[66];
				}
				set
				{
					_t.SetValue(66, value);
				}
			}

			/// <summary>
			/// Position 67, the last built-in column, matching TableVals.Ship_To_Phone_3.
			/// </summary>
			public object Ship_To_Phone_3
			{
				get
				{
					return _t.DataRow[67];
				}
				set
				{
					_t.SetValue(67, value);
				}
			}
		}
		#endregion
    }
}
