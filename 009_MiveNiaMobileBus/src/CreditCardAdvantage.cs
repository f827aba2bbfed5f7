//---------------------------------------------------
//---------------- CreditCardAdvantage ----------------
//---------------------------------------------------
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Wraps one row of a payment-transaction table (card, billing, shipping and processor-response
	/// fields) in a typed object that loads and saves through a replaceable data connector. Cols
	/// holds a static BusinessColumn schema for 61 fixed columns. CreateNewTable builds an
	/// in-memory table in that same order and then appends any user-defined columns. Clear and the
	/// TableVals properties reach the row by position, so positions 0 to 60 form one contract
	/// shared by CreateNewTable, Clear and TableVals, and adding or reordering a column means
	/// editing all three together. Two static fields are shared by every instance, the user-column
	/// cache and the connector, and both are reset whenever the global connection changes.
	/// </summary>
	[System.SerializableAttribute()]
	public class CreditCardAdvantage : BusinessObj
	{
        #region Members

        /// <summary>
        /// Cache of the user-defined columns. The UserColumns getter fills it lazily, and a
        /// connection change sets it back to null so the next read calls GetUserColumns again
        /// against the new connection.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Connector shared by all instances. Every Load and Save in this class reaches it through
        /// the static DataConnector property, so replacing it redirects all of them at once.
        /// </summary>
        static DataConnector _dataConnector = new CreditCardAdvantage_SqlLiteConnector();

        /// <summary>
        /// The static constructor runs once, before the type is first used. The handler it
        /// registers is never removed, so it fires on every later global connection change.
        /// </summary>
        static CreditCardAdvantage()
        {
            // Both statics are reset together on a connection switch. A connector assigned earlier
            // through the DataConnector setter is thrown away and replaced with a new
            // CreditCardAdvantage_SqlLiteConnector, so a custom connector must be set again after
            // each switch.
            DataConnection.GlobalConnectionChanged += (object sender, EventArgs e) =>
            {
                // Setting the cache to null, rather than reloading here, defers the read until
                // UserColumns is next read, which CreateNewTable does on every table it builds.
                _userColumns = null;
                _dataConnector = new CreditCardAdvantage_SqlLiteConnector();
            };
        }

        /// <summary>
        /// A strongly-typed collection of simple public STRING fields used to get, set and bind to data in this object's associated instance of DataRow.  These values are limited by database field size constraints.
        /// </summary>
        /// <example>
        /// CreditCardAdvantage d = new CreditCardAdvantage();
        /// d.Vals.Instance_GUID = "ABCD";
        /// d.Save();
        /// </example>
        public CreditCardAdvantage.TableVals _vals;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds a blank instance with its own one-row table, whose columns include whatever user
        /// columns are current at this moment.
        /// </summary>
        public CreditCardAdvantage()
                : base("CreditCardAdvantage")
        {
            // _tempTable keeps the private table referenced. _dataRow must exist before Clear
            // runs, because Clear writes every position through it.
            XDataTable t = _tempTable = CreateNewTable();
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
            // Clear writes fixed defaults into positions 0 to 60, writes each user column's
            // DefaultValue, and then calls the base Clear.
            this.Clear();

            // _vals is made after the row is filled, so TableVals reads defaults from the start.
            // OnNew runs last, once the row and _vals are both in place.
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Preserve keeps this constructor when the Android linker strips unused members. It wraps
        /// an existing row instead of building one. It does not call Clear, so whatever values the
        /// row already holds are kept as they are.
        /// </summary>
        [Preserve]
        public CreditCardAdvantage(XDataRow dr)
                : base("CreditCardAdvantage")
        {
            // The as cast yields null when the row's table is not an XDataTable; _tempTable is
            // then null.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // Links the row back to this object, so code holding only the row can reach its
            // business object.
            _dataRow.BusinessObj = this;

            _vals = NewTableVals();
        }

        /// <summary>
        /// Builds a blank instance through the default constructor, then asks the connector to fill
        /// it by key. The Boolean returned by Load is dropped here. Load(String) runs the same
        /// query and returns that result, for callers who need to know whether a row was found.
        /// </summary>
        public CreditCardAdvantage(String String_Instance_GUID)
                : this()
        {
            SqlWhere w = new SqlWhere();
            // With a null key no condition is added, and the bare new SqlWhere is passed to Load
            // as it is. An empty string is not null, so it is still compared with "=".
            if (String_Instance_GUID != null)
            {
                w = w.And(CreditCardAdvantage.Cols.Instance_GUID, "=", String_Instance_GUID);
            }
            // Reads the static DataConnector property at call time, so whichever connector is
            // current at that moment is the one used.
            DataConnector.Load<CreditCardAdvantage>(this, w, null);
        }
        #endregion

        #region CreditCardAdvantage Column Schema

        /// <summary>
        /// Static CreditCardAdvantage Column Definitions
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// A dictionary of all of the CreditCardAdvantage BusinessColumns used to store Schema information.
            /// </summary>
            /// <returns>
            /// Name = "Instance_GUID" Type = System.String
            /// Name = "Engine_GUID" Type = System.String
            /// Name = "Sales_Doc_Num" Type = System.String
            /// Name = "Seq_Number" Type = System.Int32
            /// Name = "Doc_Type" Type = System.Int16
            /// Name = "Source_Of_Document" Type = System.Int16
            /// Name = "Batch_Number" Type = System.String
            /// Name = "Batch_Source" Type = System.String
            /// Name = "Transaction_Type" Type = System.Int32
            /// Name = "Customer_Num" Type = System.String
            /// Name = "First_Name" Type = System.String
            /// Name = "Middle_Name" Type = System.String
            /// Name = "Last_Name" Type = System.String
            /// Name = "Card_Expiration_Date" Type = System.String
            /// Name = "Card_Name" Type = System.String
            /// Name = "Card_Number_PABP" Type = System.String
            /// Name = "Is_Card_Valid" Type = System.Boolean
            /// Name = "Credit_Card_Amount" Type = System.Decimal
            /// Name = "Auth_Amount" Type = System.String
            /// Name = "Capture_Amount" Type = System.String
            /// Name = "Bill_To_Addr_Code" Type = System.String
            /// Name = "Bill_To_Address_1" Type = System.String
            /// Name = "Bill_To_Address_2" Type = System.String
            /// Name = "Bill_To_Address_3" Type = System.String
            /// Name = "Bill_To_City" Type = System.String
            /// Name = "Bill_To_State" Type = System.String
            /// Name = "Bill_To_Zip" Type = System.String
            /// Name = "Bill_To_Country_Code" Type = System.String
            /// Name = "Bill_To_Email" Type = System.String
            /// Name = "Bill_To_Phone" Type = System.String
            /// Name = "Ship_To_Zip" Type = System.String
            /// Name = "Tax_Amount" Type = System.String
            /// Name = "Freight_Amount" Type = System.String
            /// Name = "Misc_Amount" Type = System.String
            /// Name = "Response_Auth_Code" Type = System.String
            /// Name = "Response_Origination_ID" Type = System.String
            /// Name = "Response_AVS_Address" Type = System.String
            /// Name = "Response_AVS_Zip" Type = System.String
            /// Name = "Response_CVV2" Type = System.String
            /// Name = "Response_Code" Type = System.String
            /// Name = "Response_Message" Type = System.String
            /// Name = "Transaction_Status" Type = System.Byte
            /// Name = "User_ID" Type = System.String
            /// Name = "User_Date" Type = System.DateTime
            /// Name = "Last_Transmit_Date" Type = System.DateTime
            /// Name = "Driver_License" Type = System.String
            /// Name = "Check_Number" Type = System.String
            /// Name = "Aba" Type = System.String
            /// Name = "Account_Type" Type = System.String
            /// Name = "Is_Void" Type = System.Boolean
            /// Name = "SSN" Type = System.String
            /// Name = "Ship_To_Address_1" Type = System.String
            /// Name = "Ship_To_Address_2" Type = System.String
            /// Name = "Ship_To_Address_3" Type = System.String
            /// Name = "Ship_To_City" Type = System.String
            /// Name = "Ship_To_State" Type = System.String
            /// Name = "Ship_To_Country" Type = System.String
            /// Name = "Ship_To_FN" Type = System.String
            /// Name = "Ship_To_Phone" Type = System.String
            /// Name = "Ship_To_Email" Type = System.String
            /// Name = "PF_Transaction_Key" Type = System.String
            /// </returns>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                // Builds a new dictionary on every access, in declaration order, so a caller may
                // change the result without affecting anyone else. Dictionary.Add throws
                // ArgumentException on a duplicate key, so two columns given the same Name would
                // make every access fail. Only the 61 fixed columns are listed here; user columns
                // are not.
                get
                {
                    var dict = new Dictionary<string, BusinessColumn>();
                    dict.Add(Instance_GUID.Name, Instance_GUID);
                    dict.Add(Engine_GUID.Name, Engine_GUID);
                    dict.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
                    dict.Add(Seq_Number.Name, Seq_Number);
                    dict.Add(Doc_Type.Name, Doc_Type);
                    dict.Add(Source_Of_Document.Name, Source_Of_Document);
                    dict.Add(Batch_Number.Name, Batch_Number);
                    dict.Add(Batch_Source.Name, Batch_Source);
                    dict.Add(Transaction_Type.Name, Transaction_Type);
                    dict.Add(Customer_Num.Name, Customer_Num);
                    dict.Add(First_Name.Name, First_Name);
                    dict.Add(Middle_Name.Name, Middle_Name);
                    dict.Add(Last_Name.Name, Last_Name);
                    dict.Add(Card_Expiration_Date.Name, Card_Expiration_Date);
                    dict.Add(Card_Name.Name, Card_Name);
                    dict.Add(Card_Number_PABP.Name, Card_Number_PABP);
                    dict.Add(Is_Card_Valid.Name, Is_Card_Valid);
                    dict.Add(Credit_Card_Amount.Name, Credit_Card_Amount);
                    dict.Add(Auth_Amount.Name, Auth_Amount);
                    dict.Add(Capture_Amount.Name, Capture_Amount);
                    dict.Add(Bill_To_Addr_Code.Name, Bill_To_Addr_Code);
                    dict.Add(Bill_To_Address_1.Name, Bill_To_Address_1);
                    dict.Add(Bill_To_Address_2.Name, Bill_To_Address_2);
                    dict.Add(Bill_To_Address_3.Name, Bill_To_Address_3);
                    dict.Add(Bill_To_City.Name, Bill_To_City);
                    dict.Add(Bill_To_State.Name, Bill_To_State);
                    dict.Add(Bill_To_Zip.Name, Bill_To_Zip);
                    dict.Add(Bill_To_Country_Code.Name, Bill_To_Country_Code);
                    dict.Add(Bill_To_Email.Name, Bill_To_Email);
                    dict.Add(Bill_To_Phone.Name, Bill_To_Phone);
                    dict.Add(Ship_To_Zip.Name, Ship_To_Zip);
                    dict.Add(Tax_Amount.Name, Tax_Amount);
                    dict.Add(Freight_Amount.Name, Freight_Amount);
                    dict.Add(Misc_Amount.Name, Misc_Amount);
                    dict.Add(Response_Auth_Code.Name, Response_Auth_Code);
                    dict.Add(Response_Origination_ID.Name, Response_Origination_ID);
                    dict.Add(Response_AVS_Address.Name, Response_AVS_Address);
                    dict.Add(Response_AVS_Zip.Name, Response_AVS_Zip);
                    dict.Add(Response_CVV2.Name, Response_CVV2);
                    dict.Add(Response_Code.Name, Response_Code);
                    dict.Add(Response_Message.Name, Response_Message);
                    dict.Add(Transaction_Status.Name, Transaction_Status);
                    dict.Add(User_ID.Name, User_ID);
                    dict.Add(User_Date.Name, User_Date);
                    dict.Add(Last_Transmit_Date.Name, Last_Transmit_Date);
                    dict.Add(Driver_License.Name, Driver_License);
                    dict.Add(Check_Number.Name, Check_Number);
                    dict.Add(Aba.Name, Aba);
                    dict.Add(Account_Type.Name, Account_Type);
                    dict.Add(Is_Void.Name, Is_Void);
                    dict.Add(SSN.Name, SSN);
                    dict.Add(Ship_To_Address_1.Name, Ship_To_Address_1);
                    dict.Add(Ship_To_Address_2.Name, Ship_To_Address_2);
                    dict.Add(Ship_To_Address_3.Name, Ship_To_Address_3);
                    dict.Add(Ship_To_City.Name, Ship_To_City);
                    dict.Add(Ship_To_State.Name, Ship_To_State);
                    dict.Add(Ship_To_Country.Name, Ship_To_Country);
                    dict.Add(Ship_To_FN.Name, Ship_To_FN);
                    dict.Add(Ship_To_Phone.Name, Ship_To_Phone);
                    dict.Add(Ship_To_Email.Name, Ship_To_Email);
                    // This is the last fixed entry. Its counterpart is position 60 in
                    // CreateNewTable, Clear and TableVals.
                    dict.Add(PF_Transaction_Key.Name, PF_Transaction_Key);
                    return dict;
                }
            }

            /// <summary>
            /// A dictionary of only the primary BusinessColumns for the CreditCardAdvantage BusinessObj.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                // Holds Instance_GUID alone, which is the only column used in the where that
                // Load() and ToString build. It is also rebuilt on each access.
                get
                {
                    var dict = new Dictionary<string, BusinessColumn>();
                    dict.Add(Instance_GUID.Name, Instance_GUID);
                    return dict;
                }
            }

            /// <summary>
            /// Instance_GUID is the only column here whose tenth constructor argument is true, and
            /// it is also the sole entry of KeyColumns. The trailing numbers are 1-based: column
            /// //n sits at row position n minus 1, so //1 is position 0 in Clear and in TableVals.
            /// </summary>
            public static BusinessColumn Instance_GUID = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_INSTANCE_GUID, System.Data.SqlDbType.Char, "Instance_GUID", typeof(System.String), 0, 0, 101, true, false, false, false, false, null, true);	//1
            public static BusinessColumn Engine_GUID = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_ENGINE_GUID, System.Data.SqlDbType.Char, "Engine_GUID", typeof(System.String), 0, 0, 51, false, false, false, false, false, null, true);	//2
            public static BusinessColumn Sales_Doc_Num = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SALES_DOC_NUM, System.Data.SqlDbType.Char, "Sales_Doc_Num", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);	//3
            /// <summary>
            /// Seq_Number is an Int column typed System.Int32. Its TableVals getter can therefore
            /// pass a plain 0 as the fallback, because an int literal already boxes as Int32.
            /// </summary>
            public static BusinessColumn Seq_Number = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SEQ_NUMBER, System.Data.SqlDbType.Int, "Seq_Number", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true);	//4
            /// <summary>
            /// Doc_Type and Source_Of_Document are SmallInt columns typed System.Int16. Code
            /// reading them must expect Int16, not Int32, as their TableVals getters show.
            /// </summary>
            public static BusinessColumn Doc_Type = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_DOC_TYPE, System.Data.SqlDbType.SmallInt, "Doc_Type", typeof(System.Int16), 5, 0, 2, false, false, false, false, false, null, true);	//5
            public static BusinessColumn Source_Of_Document = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SOURCE_OF_DOCUMENT, System.Data.SqlDbType.SmallInt, "Source_Of_Document", typeof(System.Int16), 5, 0, 2, false, false, false, false, false, null, true);	//6
            public static BusinessColumn Batch_Number = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BATCH_NUMBER, System.Data.SqlDbType.Char, "Batch_Number", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);	//7
            public static BusinessColumn Batch_Source = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BATCH_SOURCE, System.Data.SqlDbType.Char, "Batch_Source", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);	//8
            public static BusinessColumn Transaction_Type = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_TRANSACTION_TYPE, System.Data.SqlDbType.Int, "Transaction_Type", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true);	//9
            public static BusinessColumn Customer_Num = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_CUSTOMER_NUM, System.Data.SqlDbType.Char, "Customer_Num", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);	//10
            public static BusinessColumn First_Name = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_FIRST_NAME, System.Data.SqlDbType.Char, "First_Name", typeof(System.String), 0, 0, 51, false, false, false, false, false, null, true);	//11
            public static BusinessColumn Middle_Name = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_MIDDLE_NAME, System.Data.SqlDbType.Char, "Middle_Name", typeof(System.String), 0, 0, 51, false, false, false, false, false, null, true);	//12
            public static BusinessColumn Last_Name = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_LAST_NAME, System.Data.SqlDbType.Char, "Last_Name", typeof(System.String), 0, 0, 51, false, false, false, false, false, null, true);	//13
            public static BusinessColumn Card_Expiration_Date = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_CARD_EXPIRATION_DATE, System.Data.SqlDbType.Char, "Card_Expiration_Date", typeof(System.String), 0, 0, 5, false, false, false, false, false, null, true);	//14
            public static BusinessColumn Card_Name = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_CARD_NAME, System.Data.SqlDbType.Char, "Card_Name", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);	//15
            /// <summary>
            /// Card_Number_PABP, //16, maps to position 15 in Clear and TableVals.
            /// </summary>
            public static BusinessColumn Card_Number_PABP = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_CARD_NUMBER_PABP, System.Data.SqlDbType.Char, "Card_Number_PABP", typeof(System.String), 0, 0, 165, false, false, false, false, false, null, true);	//16
            /// <summary>
            /// Is_Card_Valid is one of two Bit columns mapped to System.Boolean; Is_Void, //50, is
            /// the other. Both default to false in CreateNewTable, Clear and TableVals.
            /// </summary>
            public static BusinessColumn Is_Card_Valid = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_IS_CARD_VALID, System.Data.SqlDbType.Bit, "Is_Card_Valid", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);	//17
            /// <summary>
            /// Credit_Card_Amount is the only Decimal column. Auth, Capture, Tax, Freight and Misc
            /// amounts are declared as strings, so any arithmetic on those needs parsing first.
            /// </summary>
            public static BusinessColumn Credit_Card_Amount = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_CREDIT_CARD_AMOUNT, System.Data.SqlDbType.Decimal, "Credit_Card_Amount", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);	//18
            public static BusinessColumn Auth_Amount = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_AUTH_AMOUNT, System.Data.SqlDbType.Char, "Auth_Amount", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);	//19
            public static BusinessColumn Capture_Amount = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_CAPTURE_AMOUNT, System.Data.SqlDbType.Char, "Capture_Amount", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);	//20
            public static BusinessColumn Bill_To_Addr_Code = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_ADDR_CODE, System.Data.SqlDbType.Char, "Bill_To_Addr_Code", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);	//21
            public static BusinessColumn Bill_To_Address_1 = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_ADDRESS_1, System.Data.SqlDbType.Char, "Bill_To_Address_1", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);	//22
            public static BusinessColumn Bill_To_Address_2 = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_ADDRESS_2, System.Data.SqlDbType.Char, "Bill_To_Address_2", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);	//23
            public static BusinessColumn Bill_To_Address_3 = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_ADDRESS_3, System.Data.SqlDbType.Char, "Bill_To_Address_3", typeof(System.String), 0, 0, 61, false, false, false, false, false, null, true);	//24
            public static BusinessColumn Bill_To_City = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_CITY, System.Data.SqlDbType.Char, "Bill_To_City", typeof(System.String), 0, 0, 35, false, false, false, false, false, null, true);	//25
            public static BusinessColumn Bill_To_State = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_STATE, System.Data.SqlDbType.Char, "Bill_To_State", typeof(System.String), 0, 0, 29, false, false, false, false, false, null, true);	//26
            public static BusinessColumn Bill_To_Zip = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_ZIP, System.Data.SqlDbType.Char, "Bill_To_Zip", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);	//27
            public static BusinessColumn Bill_To_Country_Code = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_COUNTRY_CODE, System.Data.SqlDbType.Char, "Bill_To_Country_Code", typeof(System.String), 0, 0, 7, false, false, false, false, false, null, true);	//28
            public static BusinessColumn Bill_To_Email = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_EMAIL, System.Data.SqlDbType.Char, "Bill_To_Email", typeof(System.String), 0, 0, 255, false, false, false, false, false, null, true);	//29
            public static BusinessColumn Bill_To_Phone = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_BILL_TO_PHONE, System.Data.SqlDbType.Char, "Bill_To_Phone", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);	//30
            public static BusinessColumn Ship_To_Zip = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_ZIP, System.Data.SqlDbType.Char, "Ship_To_Zip", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);	//31
            public static BusinessColumn Tax_Amount = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_TAX_AMOUNT, System.Data.SqlDbType.Char, "Tax_Amount", typeof(System.String), 0, 0, 101, false, false, false, false, false, null, true);	//32
            public static BusinessColumn Freight_Amount = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_FREIGHT_AMOUNT, System.Data.SqlDbType.Char, "Freight_Amount", typeof(System.String), 0, 0, 101, false, false, false, false, false, null, true);	//33
            public static BusinessColumn Misc_Amount = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_MISC_AMOUNT, System.Data.SqlDbType.Char, "Misc_Amount", typeof(System.String), 0, 0, 101, false, false, false, false, false, null, true);	//34
            public static BusinessColumn Response_Auth_Code = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_RESPONSE_AUTH_CODE, System.Data.SqlDbType.Char, "Response_Auth_Code", typeof(System.String), 0, 0, 201, false, false, false, false, false, null, true);	//35
            public static BusinessColumn Response_Origination_ID = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_RESPONSE_ORIGINATION_ID, System.Data.SqlDbType.Char, "Response_Origination_ID", typeof(System.String), 0, 0, 101, false, false, false, false, false, null, true);	//36
            public static BusinessColumn Response_AVS_Address = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_RESPONSE_AVS_ADDRESS, System.Data.SqlDbType.Char, "Response_AVS_Address", typeof(System.String), 0, 0, 51, false, false, false, false, false, null, true);	//37
            public static BusinessColumn Response_AVS_Zip = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_RESPONSE_AVS_ZIP, System.Data.SqlDbType.Char, "Response_AVS_Zip", typeof(System.String), 0, 0, 51, false, false, false, false, false, null, true);	//38
            public static BusinessColumn Response_CVV2 = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_RESPONSE_CVV2, System.Data.SqlDbType.Char, "Response_CVV2", typeof(System.String), 0, 0, 51, false, false, false, false, false, null, true);	//39
            public static BusinessColumn Response_Code = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_RESPONSE_CODE, System.Data.SqlDbType.Char, "Response_Code", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);	//40
            public static BusinessColumn Response_Message = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_RESPONSE_MESSAGE, System.Data.SqlDbType.Char, "Response_Message", typeof(System.String), 0, 0, 101, false, false, false, false, false, null, true);	//41
            /// <summary>
            /// Transaction_Status is the only TinyInt column, typed System.Byte, and it sits at
            /// position 41.
            /// </summary>
            public static BusinessColumn Transaction_Status = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_TRANSACTION_STATUS, System.Data.SqlDbType.TinyInt, "Transaction_Status", typeof(System.Byte), 3, 0, 1, false, false, false, false, false, null, true);	//42
            public static BusinessColumn User_ID = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_USER_ID, System.Data.SqlDbType.Char, "User_ID", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);	//43
            /// <summary>
            /// User_Date and Last_Transmit_Date are the two DateTime columns. CreateNewTable, Clear
            /// and TableVals all give them 1 January 1900 rather than null.
            /// </summary>
            public static BusinessColumn User_Date = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_USER_DATE, System.Data.SqlDbType.DateTime, "User_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);	//44
            public static BusinessColumn Last_Transmit_Date = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_LAST_TRANSMIT_DATE, System.Data.SqlDbType.DateTime, "Last_Transmit_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);	//45
            public static BusinessColumn Driver_License = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_DRIVER_LICENSE, System.Data.SqlDbType.Char, "Driver_License", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);	//46
            public static BusinessColumn Check_Number = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_CHECK_NUMBER, System.Data.SqlDbType.Char, "Check_Number", typeof(System.String), 0, 0, 27, false, false, false, false, false, null, true);	//47
            public static BusinessColumn Aba = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_ABA, System.Data.SqlDbType.Char, "Aba", typeof(System.String), 0, 0, 27, false, false, false, false, false, null, true);	//48
            public static BusinessColumn Account_Type = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_ACCOUNT_TYPE, System.Data.SqlDbType.Char, "Account_Type", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);	//49
            public static BusinessColumn Is_Void = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_IS_VOID, System.Data.SqlDbType.Bit, "Is_Void", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);	//50
            /// <summary>
            /// SSN, //51, sits at position 50.
            /// </summary>
            public static BusinessColumn SSN = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SSN, System.Data.SqlDbType.Char, "SSN", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);	//51
            public static BusinessColumn Ship_To_Address_1 = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_ADDRESS_1, System.Data.SqlDbType.Char, "Ship_To_Address_1", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);	//52
            public static BusinessColumn Ship_To_Address_2 = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_ADDRESS_2, System.Data.SqlDbType.Char, "Ship_To_Address_2", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);	//53
            public static BusinessColumn Ship_To_Address_3 = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_ADDRESS_3, System.Data.SqlDbType.Char, "Ship_To_Address_3", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);	//54
            public static BusinessColumn Ship_To_City = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_CITY, System.Data.SqlDbType.Char, "Ship_To_City", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);	//55
            public static BusinessColumn Ship_To_State = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_STATE, System.Data.SqlDbType.Char, "Ship_To_State", typeof(System.String), 0, 0, 11, false, false, false, false, false, null, true);	//56
            public static BusinessColumn Ship_To_Country = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_COUNTRY, System.Data.SqlDbType.Char, "Ship_To_Country", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);	//57
            public static BusinessColumn Ship_To_FN = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_FN, System.Data.SqlDbType.Char, "Ship_To_FN", typeof(System.String), 0, 0, 51, false, false, false, false, false, null, true);	//58
            public static BusinessColumn Ship_To_Phone = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_PHONE, System.Data.SqlDbType.Char, "Ship_To_Phone", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);	//59
            public static BusinessColumn Ship_To_Email = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_SHIP_TO_EMAIL, System.Data.SqlDbType.Char, "Ship_To_Email", typeof(System.String), 0, 0, 255, false, false, false, false, false, null, true);	//60
            /// <summary>
            /// PF_Transaction_Key is the 61st and last fixed column, at position 60. User columns
            /// start right after it, at position 61.
            /// </summary>
            public static BusinessColumn PF_Transaction_Key = new BusinessColumn("CreditCardAdvantage", ResourceStrings.TBL_CREDITCARDADVANTAGE, ResourceStrings.COL_PF_TRANSACTION_KEY, System.Data.SqlDbType.Char, "PF_Transaction_Key", typeof(System.String), 0, 0, 101, false, false, false, false, false, null, true);	//61
        }
        #endregion
        #region BusinessObj implementation

        #region Properties

        /// <summary>
        /// The user defined columns of this Business Object, read once per connection.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            // Returns the cached set and calls GetUserColumns only when the cache is null, which
            // happens on first use and after each connection change.
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(CreditCardAdvantage));
                }
                return _userColumns;
            }
            // Replaces the cache directly. Assigning null forces a reload on the next read, and
            // any other value lasts until the next connection change. Only tables created
            // afterwards by CreateNewTable pick up the change; rows already built keep their
            // columns.
            set
            {
                _userColumns = value;
            }
        }

        /// <summary>
        /// The DataConnector used to load and save instances of this Business Object.
        /// </summary>
        public static DataConnector DataConnector
        {
            // Returns whatever connector is current. Every Load and Save overload in this class
            // reads it at call time.
            get
            {
                return _dataConnector;
            }
            // A connector set here applies to all instances, but the GlobalConnectionChanged
            // handler overwrites it on the next connection switch.
            set
            {
                _dataConnector = value;
            }
        }

        /// <summary>
        /// A strongly-typed instance of TableVals containing simple public STRING 
        /// properties used to set/get/bind data in this object's associated instance of XDataRow
        /// </summary>
        /// <example>
        /// CreditCardAdvantage d = new CreditCardAdvantage();
        /// d.Vals.Instance_GUID = "ABCD";
        /// d.Save();
        /// </example>
        public CreditCardAdvantage.TableVals Vals
        {
            // Vals returns the same object as BindingVals: the single TableVals made in the
            // constructor.
            get
            {
                return _vals;
            }
        }

        /// <summary>
        /// A strongly-typed instance of BusinessObjVals.  You can use this instance to query the binding values to pass to a GUI widget.
        /// </summary>
        /// <returns>A TableVals instance.</returns>
        /// <example>
        /// foo.DataBindings.Add("Text",d.BindingVals,CreditCardAdvantage.Cols.Foo.ColumnName));
        /// </example>
        public override BusinessObjVals BindingVals
        {
            // Returns _vals typed as the base BusinessObjVals, so base-class and binding code can
            // use it without knowing this table's properties.
            get
            {
                return _vals;
            }
        }

        /// <summary>
        /// A dictionary of all the Business Column Schema information for this Business Object.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            // Hands back a freshly built dictionary on every call, so reading it inside a loop
            // rebuilds all 61 entries each time. User columns are not included.
            get
            {
                return CreditCardAdvantage.Cols.AllColumns;
            }
        }

        /// <summary>
        /// A dictionary of the Primary and secondary key Business Column Schema information for this Business Object.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            // Also freshly built on each call; it contains Instance_GUID only.
            get
            {
                return CreditCardAdvantage.Cols.KeyColumns;
            }
        }

        /// <summary>
        /// Instance-level route to the static CreateNewTable. Code holding only a BusinessObj can
        /// use it to get an empty table with this schema, including the current user columns.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// The name of the table in the connected database that this object is associated with.
        /// </summary>
        public static String TableName
        {
            // The same literal is passed to the base constructor and to the XDataTable in
            // CreateNewTable.
            get
            {
                return "CreditCardAdvantage";
            }
        }
        #endregion

        #region Methods 

        /// <summary>
        /// Adds the 61 fixed columns in schema order, then the user columns. Each fixed
        /// DefaultValue is the same value Clear writes at that position and the same fallback that
        /// TableVals passes to GetValue.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable("CreditCardAdvantage");
            // Position 0, Instance_GUID, is the key. It defaults to the empty string like every
            // other string column.
            t.Columns.Add("Instance_GUID", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Engine_GUID", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Sales_Doc_Num", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Seq_Number", typeof(System.Int32)).DefaultValue = 0;
            t.Columns.Add("Doc_Type", typeof(System.Int16)).DefaultValue = 0;
            t.Columns.Add("Source_Of_Document", typeof(System.Int16)).DefaultValue = 0;
            t.Columns.Add("Batch_Number", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Batch_Source", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Transaction_Type", typeof(System.Int32)).DefaultValue = 0;
            t.Columns.Add("Customer_Num", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("First_Name", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Middle_Name", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Last_Name", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Card_Expiration_Date", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Card_Name", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Card_Number_PABP", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Is_Card_Valid", typeof(System.Boolean)).DefaultValue = false;
            // The M suffix gives a decimal default, matching the Decimal column type.
            t.Columns.Add("Credit_Card_Amount", typeof(System.Decimal)).DefaultValue = 0.0M;
            t.Columns.Add("Auth_Amount", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Capture_Amount", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_Addr_Code", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_Address_1", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_Address_2", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_Address_3", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_City", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_State", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_Zip", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_Country_Code", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_Email", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Bill_To_Phone", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_Zip", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Tax_Amount", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Freight_Amount", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Misc_Amount", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Response_Auth_Code", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Response_Origination_ID", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Response_AVS_Address", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Response_AVS_Zip", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Response_CVV2", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Response_Code", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Response_Message", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Transaction_Status", typeof(System.Byte)).DefaultValue = 0;
            t.Columns.Add("User_ID", typeof(System.String)).DefaultValue = String.Empty;
            // DateTime.Parse reads "1900/1/1" as year, month, day, which gives 1 January 1900. The
            // parse runs each time a table is built.
            t.Columns.Add("User_Date", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add("Last_Transmit_Date", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add("Driver_License", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Check_Number", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Aba", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Account_Type", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Is_Void", typeof(System.Boolean)).DefaultValue = false;
            t.Columns.Add("SSN", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_Address_1", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_Address_2", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_Address_3", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_City", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_State", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_Country", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_FN", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_Phone", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Ship_To_Email", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("PF_Transaction_Key", typeof(System.String)).DefaultValue = String.Empty;

            // Reading UserColumns here triggers the lazy GetUserColumns on the first table built
            // after startup or after a connection change. Columns are appended from position 61 in
            // the order the dictionary enumerates its values. The foreach casts each value to
            // UserColumn, so a value of any other BusinessColumn type would throw
            // InvalidCastException.
            foreach (UserColumn uc in UserColumns.Values)
            {
                // Each user column's DefaultValue is stored on the column itself, and that is what
                // the loop in Clear reads back later.
                t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            }

            return t;
        }

        /// <summary>
        /// Creates a new TableVals instance useful for query binding
        /// </summary>
        public CreditCardAdvantage.TableVals NewTableVals()
        {
            // Each call makes a new TableVals bound to this object. The constructors store one in
            // _vals, and any further call gives a separate instance bound to the same object.
            return new CreditCardAdvantage.TableVals(this);
        }

        /// <summary>
        /// Resets the instance to default values.  Usefull if you want to reuse a bus object without having to release and reclaim reources like a database connection.
        /// </summary>
        public override void Clear()
        {
            // Positions must line up with CreateNewTable. For example, position 3 is Seq_Number
            // and gets 0, and position 17 is Credit_Card_Amount and gets 0.0M. Shifting one column
            // without the others would write a default of the wrong kind into its neighbour.
            _dataRow[0] = String.Empty;
            _dataRow[1] = String.Empty;
            _dataRow[2] = String.Empty;
            _dataRow[3] = 0;
            _dataRow[4] = 0;
            _dataRow[5] = 0;
            _dataRow[6] = String.Empty;
            _dataRow[7] = String.Empty;
            _dataRow[8] = 0;
            _dataRow[9] = String.Empty;
            _dataRow[10] = String.Empty;
            _dataRow[11] = String.Empty;
            _dataRow[12] = String.Empty;
            _dataRow[13] = String.Empty;
            _dataRow[14] = String.Empty;
            _dataRow[15] = String.Empty;
            // Position 16 is Is_Card_Valid.
            _dataRow[16] = false;
            _dataRow[17] = 0.0M;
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
            _dataRow[31] = String.Empty;
            _dataRow[32] = String.Empty;
            _dataRow[33] = String.Empty;
            _dataRow[34] = String.Empty;
            _dataRow[35] = String.Empty;
            _dataRow[36] = String.Empty;
            _dataRow[37] = String.Empty;
            _dataRow[38] = String.Empty;
            _dataRow[39] = String.Empty;
            _dataRow[40] = String.Empty;
            // Position 41 is Transaction_Status.
            _dataRow[41] = 0;
            _dataRow[42] = String.Empty;
            // Positions 43 and 44 are User_Date and Last_Transmit_Date.
            _dataRow[43] = DateTime.Parse("1900/1/1");
            _dataRow[44] = DateTime.Parse("1900/1/1");
            _dataRow[45] = String.Empty;
            _dataRow[46] = String.Empty;
            _dataRow[47] = String.Empty;
            _dataRow[48] = String.Empty;
            // Position 49 is Is_Void.
            _dataRow[49] = false;
            _dataRow[50] = String.Empty;
            _dataRow[51] = String.Empty;
            _dataRow[52] = String.Empty;
            _dataRow[53] = String.Empty;
            _dataRow[54] = String.Empty;
            _dataRow[55] = String.Empty;
            _dataRow[56] = String.Empty;
            _dataRow[57] = String.Empty;
            _dataRow[58] = String.Empty;
            _dataRow[59] = String.Empty;
            // Position 60 is PF_Transaction_Key, the last fixed column.
            _dataRow[60] = String.Empty;
            // Resets only the user columns, using the DefaultValue each column got in
            // CreateNewTable. With 61 fixed columns and two user columns, Count is 63 and the loop
            // writes positions 61 and 62; with no user columns it does not run. It reads the row's
            // own table, so a row wrapped through the XDataRow constructor is cleared against the
            // columns its table actually has.
            for (int i = 61; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            // The base Clear runs only after every position in the row has been reset.
            base.Clear();
        }

        /// <summary>
        /// Prints (as a debugging aid) the primary keys and their values as they appear in the associated TableVals instance. 
        /// </summary>
        public override String ToString()
        {
            // Builds the same key condition as Load() from the current Vals.Instance_GUID. The
            // result is the row state, a comma, then the where's own string form.
            SqlWhere w = new SqlWhere();
            w = w.And(CreditCardAdvantage.Cols.Instance_GUID, "=", Vals.Instance_GUID);
            return String.Format("{0},{1}", RowState, w);
        }

        /// <summary>
        /// Attempts to save this instance to the database. If a row already exists, this will become an update.  If this is an update, only modified fields will be updated.
        /// </summary>
        public override void Save()
        {
            // Hands the class-wide connector to the base Save, so a connector swapped through the
            // DataConnector property also applies to saving.
            base.Save(DataConnector);
        }

        /// <summary>
        /// Loads this bus instance with matching rows based on its primary keys. If a row was found and loaded, returns true.  Otherwise, returns false.
        /// </summary>
        public override bool Load()
        {
            // Takes the key from the current Vals.Instance_GUID. A blank instance holds the empty
            // string there after Clear, so the key should be set through Vals before calling this.
            SqlWhere w = new SqlWhere();
            w = w.And(CreditCardAdvantage.Cols.Instance_GUID, "=", Vals.Instance_GUID);
            return DataConnector.Load<CreditCardAdvantage>(this, w, null);
        }

        /// <summary>
        /// Loads this object instance using a custom SqlWhere. If a row was found and loaded, returns true.  Otherwise, returns false.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            // Passes the caller's where unchanged, which allows filters on any column, not only
            // the key.
            return DataConnector.Load<CreditCardAdvantage>(this, w, null);
        }

        /// <summary>
        /// Loads this bus instance with matching rows based on its primary keys. If a row was found and loaded, returns true.  Otherwise, returns false.
        /// </summary>
        public bool Load(String String_Instance_GUID)
        {
            // A null key adds no condition, where Load() would compare against the current Vals
            // value. Any non-null value, including the empty string, is compared with "=".
            SqlWhere w = new SqlWhere();
            if (String_Instance_GUID != null)
            {
                w = w.And(CreditCardAdvantage.Cols.Instance_GUID, "=", String_Instance_GUID);
            }
            // Returns the connector's Boolean, which reports whether a row was found and loaded.
            return DataConnector.Load<CreditCardAdvantage>(this, w, null);
        }
        #endregion

        #endregion

        #region Vals and Nullable vals

        /// <summary>
        /// TableVals for the CreditCardAdvantage table.  Properties return the underlying typed value of the DataSet columns this object represents. These are NOT nullabled types.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            /// <summary>
            /// Constructs a new TableVals instance given a CreditCardAdvantage to query for values.
            /// </summary>
            public TableVals(CreditCardAdvantage t) : base(t) { }

            /// <summary>
            /// Each property pairs one fixed position with a fallback passed to GetValue. The
            /// getter casts the result straight to the property type, so both the position and the
            /// fallback's runtime type must match the column defined in CreateNewTable.
            /// </summary>
            public System.String Instance_GUID
            {
                get
                {
                    return (System.String)_t.GetValue(0, String.Empty, false);
                }
                set
                {
                    // Each setter passes the same position as its getter, so the two numbers must
                    // be kept equal when editing a property.
                    _t.SetValue(0, value);
                }
            }
            public System.String Engine_GUID
            {
                get
                {
                    return (System.String)_t.GetValue(1, String.Empty, false);
                }
                set
                {
                    _t.SetValue(1, value);
                }
            }
            public System.String Sales_Doc_Num
            {
                get
                {
                    return (System.String)_t.GetValue(2, String.Empty, false);
                }
                set
                {
                    _t.SetValue(2, value);
                }
            }
            public System.Int32 Seq_Number
            {
                get
                {
                    // A plain 0 is a valid fallback here because the column is Int32 and an int
                    // literal boxes as Int32.
                    return (System.Int32)_t.GetValue(3, 0, false);
                }
                set
                {
                    _t.SetValue(3, value);
                }
            }
            public System.Int16 Doc_Type
            {
                get
                {
                    // The fallback is cast to Int16 first because unboxing needs the exact type. A
                    // plain 0 would box as Int32, and the (System.Int16) cast on the result would
                    // throw InvalidCastException whenever that fallback came back.
                    return (System.Int16)_t.GetValue(4, (System.Int16)0, false);
                }
                set
                {
                    _t.SetValue(4, value);
                }
            }
            public System.Int16 Source_Of_Document
            {
                get
                {
                    // Same reasoning as Doc_Type: position 5 is an Int16 column, so the fallback
                    // is cast to Int16 before boxing.
                    return (System.Int16)_t.GetValue(5, (System.Int16)0, false);
                }
                set
                {
                    _t.SetValue(5, value);
                }
            }
            public System.String Batch_Number
            {
                get
                {
                    return (System.String)_t.GetValue(6, String.Empty, false);
                }
                set
                {
                    _t.SetValue(6, value);
                }
            }
            public System.String Batch_Source
            {
                get
                {
                    return (System.String)_t.GetValue(7, String.Empty, false);
                }
                set
                {
                    _t.SetValue(7, value);
                }
            }
            public System.Int32 Transaction_Type
            {
                get
                {
                    // Position 8, Transaction_Type, is Int32, so a plain 0 matches here, unlike
                    // the Int16 getters above.
                    return (System.Int32)_t.GetValue(8, 0, false);
                }
                set
                {
                    _t.SetValue(8, value);
                }
            }
            public System.String Customer_Num
            {
                get
                {
                    return (System.String)_t.GetValue(9, String.Empty, false);
                }
                set
                {
                    _t.SetValue(9, value);
                }
            }
            public System.String First_Name
            {
                get
                {
                    return (System.String)_t.GetValue(10, String.Empty, false);
                }
                set
                {
                    _t.SetValue(10, value);
                }
            }
            public System.String Middle_Name
            {
                get
                {
                    return (System.String)_t.GetValue(11, String.Empty, false);
                }
                set
                {
                    _t.SetValue(11, value);
                }
            }
            public System.String Last_Name
            {
                get
                {
                    return (System.String)_t.GetValue(12, String.Empty, false);
                }
                set
                {
                    _t.SetValue(12, value);
                }
            }
            public System.String Card_Expiration_Date
            {
                get
                {
                    return (System.String)_t.GetValue(13, String.Empty, false);
                }
                set
                {
                    _t.SetValue(13, value);
                }
            }
            public System.String Card_Name
            {
                get
                {
                    return (System.String)_t.GetValue(14, String.Empty, false);
                }
                set
                {
                    _t.SetValue(14, value);
                }
            }
            public System.String Card_Number_PABP
            {
                get
                {
                    // Position 15 matches //16, Card_Number_PABP, in Cols.
                    return (System.String)_t.GetValue(15, String.Empty, false);
                }
                set
                {
                    _t.SetValue(15, value);
                }
            }
            public System.Boolean Is_Card_Valid
            {
                get
                {
                    // The fallback false boxes as Boolean, which matches the cast on the result.
                    return (System.Boolean)_t.GetValue(16, false, false);
                }
                set
                {
                    _t.SetValue(16, value);
                }
            }
            public System.Decimal Credit_Card_Amount
            {
                get
                {
                    // 0.0M keeps the fallback decimal. A plain 0 would box as Int32, and the
                    // decimal cast on the result would then fail.
                    return (System.Decimal)_t.GetValue(17, 0.0M, false);
                }
                set
                {
                    _t.SetValue(17, value);
                }
            }
            public System.String Auth_Amount
            {
                get
                {
                    // The amount columns at positions 18, 19 and 31 to 33 are strings, so callers
                    // get text, not numbers.
                    return (System.String)_t.GetValue(18, String.Empty, false);
                }
                set
                {
                    _t.SetValue(18, value);
                }
            }
            public System.String Capture_Amount
            {
                get
                {
                    return (System.String)_t.GetValue(19, String.Empty, false);
                }
                set
                {
                    _t.SetValue(19, value);
                }
            }
            public System.String Bill_To_Addr_Code
            {
                get
                {
                    return (System.String)_t.GetValue(20, String.Empty, false);
                }
                set
                {
                    _t.SetValue(20, value);
                }
            }
            public System.String Bill_To_Address_1
            {
                get
                {
                    return (System.String)_t.GetValue(21, String.Empty, false);
                }
                set
                {
                    _t.SetValue(21, value);
                }
            }
            public System.String Bill_To_Address_2
            {
                get
                {
                    return (System.String)_t.GetValue(22, String.Empty, false);
                }
                set
                {
                    _t.SetValue(22, value);
                }
            }
            public System.String Bill_To_Address_3
            {
                get
                {
                    return (System.String)_t.GetValue(23, String.Empty, false);
                }
                set
                {
                    _t.SetValue(23, value);
                }
            }
            public System.String Bill_To_City
            {
                get
                {
                    return (System.String)_t.GetValue(24, String.Empty, false);
                }
                set
                {
                    _t.SetValue(24, value);
                }
            }
            public System.String Bill_To_State
            {
                get
                {
                    return (System.String)_t.GetValue(25, String.Empty, false);
                }
                set
                {
                    _t.SetValue(25, value);
                }
            }
            public System.String Bill_To_Zip
            {
                get
                {
                    return (System.String)_t.GetValue(26, String.Empty, false);
                }
                set
                {
                    _t.SetValue(26, value);
                }
            }
            public System.String Bill_To_Country_Code
            {
                get
                {
                    return (System.String)_t.GetValue(27, String.Empty, false);
                }
                set
                {
                    _t.SetValue(27, value);
                }
            }
            public System.String Bill_To_Email
            {
                get
                {
                    return (System.String)_t.GetValue(28, String.Empty, false);
                }
                set
                {
                    _t.SetValue(28, value);
                }
            }
            public System.String Bill_To_Phone
            {
                get
                {
                    return (System.String)_t.GetValue(29, String.Empty, false);
                }
                set
                {
                    _t.SetValue(29, value);
                }
            }
            public System.String Ship_To_Zip
            {
                get
                {
                    return (System.String)_t.GetValue(30, String.Empty, false);
                }
                set
                {
                    _t.SetValue(30, value);
                }
            }
            public System.String Tax_Amount
            {
                get
                {
                    return (System.String)_t.GetValue(31, String.Empty, false);
                }
                set
                {
                    _t.SetValue(31, value);
                }
            }
            public System.String Freight_Amount
            {
                get
                {
                    return (System.String)_t.GetValue(32, String.Empty, false);
                }
                set
                {
                    _t.SetValue(32, value);
                }
            }
            public System.String Misc_Amount
            {
                get
                {
                    return (System.String)_t.GetValue(33, String.Empty, false);
                }
                set
                {
                    _t.SetValue(33, value);
                }
            }
            public System.String Response_Auth_Code
            {
                get
                {
                    // The Response_ columns run from position 34 to 40 in Cols order, ending with
                    // Response_Message at 40.
                    return (System.String)_t.GetValue(34, String.Empty, false);
                }
                set
                {
                    _t.SetValue(34, value);
                }
            }
            public System.String Response_Origination_ID
            {
                get
                {
                    return (System.String)_t.GetValue(35, String.Empty, false);
                }
                set
                {
                    _t.SetValue(35, value);
                }
            }
            public System.String Response_AVS_Address
            {
                get
                {
                    return (System.String)_t.GetValue(36, String.Empty, false);
                }
                set
                {
                    _t.SetValue(36, value);
                }
            }
            public System.String Response_AVS_Zip
            {
                get
                {
                    return (System.String)_t.GetValue(37, String.Empty, false);
                }
                set
                {
                    _t.SetValue(37, value);
                }
            }
            public System.String Response_CVV2
            {
                get
                {
                    return (System.String)_t.GetValue(38, String.Empty, false);
                }
                set
                {
                    _t.SetValue(38, value);
                }
            }
            public System.String Response_Code
            {
                get
                {
                    return (System.String)_t.GetValue(39, String.Empty, false);
                }
                set
                {
                    _t.SetValue(39, value);
                }
            }
            public System.String Response_Message
            {
                get
                {
                    return (System.String)_t.GetValue(40, String.Empty, false);
                }
                set
                {
                    _t.SetValue(40, value);
                }
            }
            public System.Byte Transaction_Status
            {
                get
                {
                    // The fallback is cast to Byte for the same unboxing reason as the Int16
                    // getters.
                    return (System.Byte)_t.GetValue(41, (System.Byte)0, false);
                }
                set
                {
                    _t.SetValue(41, value);
                }
            }
            public System.String User_ID
            {
                get
                {
                    return (System.String)_t.GetValue(42, String.Empty, false);
                }
                set
                {
                    _t.SetValue(42, value);
                }
            }
            public System.DateTime User_Date
            {
                get
                {
                    // DateTime.Parse runs on every read, before GetValue is called, whether or not
                    // the fallback ends up being used.
                    return (System.DateTime)_t.GetValue(43, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(43, value);
                }
            }
            public System.DateTime Last_Transmit_Date
            {
                get
                {
                    // Position 44 uses the same 1 January 1900 fallback as User_Date at 43.
                    return (System.DateTime)_t.GetValue(44, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(44, value);
                }
            }
            public System.String Driver_License
            {
                get
                {
                    return (System.String)_t.GetValue(45, String.Empty, false);
                }
                set
                {
                    _t.SetValue(45, value);
                }
            }
            public System.String Check_Number
            {
                get
                {
                    return (System.String)_t.GetValue(46, String.Empty, false);
                }
                set
                {
                    _t.SetValue(46, value);
                }
            }
            public System.String Aba
            {
                get
                {
                    return (System.String)_t.GetValue(47, String.Empty, false);
                }
                set
                {
                    _t.SetValue(47, value);
                }
            }
            public System.String Account_Type
            {
                get
                {
                    return (System.String)_t.GetValue(48, String.Empty, false);
                }
                set
                {
                    _t.SetValue(48, value);
                }
            }
            public System.Boolean Is_Void
            {
                get
                {
                    // Position 49 is Is_Void, the second Boolean column.
                    return (System.Boolean)_t.GetValue(49, false, false);
                }
                set
                {
                    _t.SetValue(49, value);
                }
            }
            public System.String SSN
            {
                get
                {
                    // Position 50 matches //51, SSN, in Cols.
                    return (System.String)_t.GetValue(50, String.Empty, false);
                }
                set
                {
                    _t.SetValue(50, value);
                }
            }
            public System.String Ship_To_Address_1
            {
                get
                {
                    return (System.String)_t.GetValue(51, String.Empty, false);
                }
                set
                {
                    _t.SetValue(51, value);
                }
            }
            public System.String Ship_To_Address_2
            {
                get
                {
                    return (System.String)_t.GetValue(52, String.Empty, false);
                }
                set
                {
                    _t.SetValue(52, value);
                }
            }
            public System.String Ship_To_Address_3
            {
                get
                {
                    return (System.String)_t.GetValue(53, String.Empty, false);
                }
                set
                {
                    _t.SetValue(53, value);
                }
            }
            public System.String Ship_To_City
            {
                get
                {
                    return (System.String)_t.GetValue(54, String.Empty, false);
                }
                set
                {
                    _t.SetValue(54, value);
                }
            }
            public System.String Ship_To_State
            {
                get
                {
                    return (System.String)_t.GetValue(55, String.Empty, false);
                }
                set
                {
                    _t.SetValue(55, value);
                }
            }
            public System.String Ship_To_Country
            {
                get
                {
                    return (System.String)_t.GetValue(56, String.Empty, false);
                }
                set
                {
                    _t.SetValue(56, value);
                }
            }
            public System.String Ship_To_FN
            {
                get
                {
                    return (System.String)_t.GetValue(57, String.Empty, false);
                }
                set
                {
                    _t.SetValue(57, value);
                }
            }
            public System.String Ship_To_Phone
            {
                get
                {
                    return (System.String)_t.GetValue(58, String.Empty, false);
                }
                set
                {
                    _t.SetValue(58, value);
                }
            }
            public System.String Ship_To_Email
            {
                get
                {
                    return (System.String)_t.GetValue(59, String.Empty, false);
                }
                set
                {
                    _t.SetValue(59, value);
                }
            }
            public System.String PF_Transaction_Key
            {
                get
                {
                    // Position 60 is the last fixed column. TableVals has no properties for user
                    // columns at 61 and above.
                    return (System.String)_t.GetValue(60, String.Empty, false);
                }
                set
                {
                    _t.SetValue(60, value);
                }
            }
        }

        /// <summary>
        /// Declares nothing beyond its constructor, so everything it offers comes from
        /// BusinessObjVals.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// Passes the object straight to the BusinessObjVals constructor, the same way
            /// TableVals does.
            /// </summary>
            public TableNullableVals(CreditCardAdvantage t) : base(t) { }
        }
        #endregion
    }
}
