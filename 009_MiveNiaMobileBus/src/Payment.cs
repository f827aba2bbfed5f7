/*
 * Maps one payment record onto a single row of an in-memory XDataTable and hands loading and
 * saving to a static DataConnector that every Payment shares. Cols describes the 46 fixed columns
 * as BusinessColumn metadata. CreateNewTable builds a table whose first 46 columns follow the same
 * order, and TableVals, TableNullableVals and Clear reach those columns by position 0 through 45,
 * so all four must be changed together. Extra user columns come from GetUserColumns, are cached in
 * a static field, and are appended after position 45. When the global connection changes, the
 * class swaps in a new connector and drops that cache. An instance is either built fresh with
 * default values or wrapped around an existing row, and the Load overloads fill it through the
 * connector.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	  /// <summary>
	  /// Marks instances for runtime serialization. The static connector and the static column
	  /// cache are not part of any instance, so they are never carried along with a serialized
	  /// Payment.
	  /// </summary>
	  [Serializable]
	  public class Payment : BusinessObj
	  {
        /// <summary>
        /// Cache for the user-defined columns of the Payment table. Null means the cache has not
        /// been built yet, or that the global connection changed since it was built.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns =null;
        /// <summary>
        /// Lazily filled dictionary of user columns. CreateNewTable reads it every time it builds a
        /// table, so the first table built after a cache reset pays for the GetUserColumns call.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // Null is the only signal that a rebuild is needed. An empty dictionary is cached
                // as it is and is never fetched again until the next reset.
                if (Payment._userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(Payment));
                }
                return Payment._userColumns;
            }
            // The setter replaces the cache outright. Assigning null forces the next read to call
            // GetUserColumns again. Assigning a dictionary makes every table built afterwards use
            // those columns instead.
            set { Payment._userColumns = value; }
        }

        /// <summary>
        /// Connector shared by every Payment instance. Save and every Load overload go through it,
        /// so replacing it changes where all payments are read from and written to.
        /// </summary>
        static DataConnector _dataConnector = null;
        /// <summary>
        /// Setter for the shared connector. A value assigned here stays in effect only until the
        /// next GlobalConnectionChanged event, because the static handler then installs a fresh
        /// Payment_SqlLiteConnector.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return Payment._dataConnector; }
            set { Payment._dataConnector = value; }
        }

        /// <summary>
        /// Runs once, before the first use of Payment. It sets the initial connector and registers
        /// one handler that keeps the connector and the column cache in step with the global
        /// connection.
        /// </summary>
        static Payment()
        {
            // Assigned here, not in the field initializer, so the initializer's null is replaced
            // before any static member can be read.
            Payment._dataConnector = new Payment_SqlLiteConnector();
            // When the global connection changes, the handler clears the user-column cache so the
            // next CreateNewTable asks GetUserColumns again, and it replaces the connector. Tables
            // that already exist keep the columns they were built with. Only tables created
            // afterwards see the new user columns.
            DataConnection.GlobalConnectionChanged += delegate { _userColumns = null; Payment._dataConnector = new Payment_SqlLiteConnector(); };
        }


        /// <summary>
        /// Name given to every table made by CreateNewTable. It is the same literal used as the
        /// table argument of every BusinessColumn and passed to the base constructor.
        /// </summary>
        public static string TableName
		{
			get { return "Payment"; }
		}
        /// <summary>
        /// Static metadata for the fixed columns. Each field pairs the column name with its
        /// SqlDbType and CLR type. The field order matches the row positions used elsewhere in the
        /// class.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// Builds a new dictionary on every read, keyed by each column's Name. It lists only
            /// the 46 fixed columns and never the user columns from UserColumns.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // Each call allocates a fresh dictionary, so a caller may add or remove
                    // entries without affecting other callers. Dictionary.Add throws
                    // ArgumentException if two columns ever share a Name.
                    var allColumns = new Dictionary<string, BusinessColumn>();
                    // Entries are added in row order, Transaction_Type first at position 0 and
                    // Auth_Code_2 last at position 45, the same order CreateNewTable uses when it
                    // adds the table columns.
                    allColumns.Add(Cols.Transaction_Type.Name, Cols.Transaction_Type);
                    allColumns.Add(Cols.Bill_To_Contact.Name, Cols.Bill_To_Contact);
                    allColumns.Add(Cols.Bill_To_Address_1.Name, Cols.Bill_To_Address_1);
                    allColumns.Add(Cols.Bill_To_Address_2.Name, Cols.Bill_To_Address_2);
                    allColumns.Add(Cols.Bill_To_Address_3.Name, Cols.Bill_To_Address_3);
                    allColumns.Add(Cols.Bill_To_City.Name, Cols.Bill_To_City);
                    allColumns.Add(Cols.Bill_To_State.Name, Cols.Bill_To_State);
                    allColumns.Add(Cols.Bill_To_Zip.Name, Cols.Bill_To_Zip);
                    allColumns.Add(Cols.Bill_To_Country.Name, Cols.Bill_To_Country);
                    allColumns.Add(Cols.Bill_To_Country_Code.Name, Cols.Bill_To_Country_Code);
                    allColumns.Add(Cols.Bill_To_Phone.Name, Cols.Bill_To_Phone);
                    allColumns.Add(Cols.Bill_To_Fax.Name, Cols.Bill_To_Fax);
                    allColumns.Add(Cols.Bill_To_Email.Name, Cols.Bill_To_Email);
                    allColumns.Add(Cols.Ship_To_Contact.Name, Cols.Ship_To_Contact);
                    allColumns.Add(Cols.Ship_To_Address_1.Name, Cols.Ship_To_Address_1);
                    allColumns.Add(Cols.Ship_To_Address_2.Name, Cols.Ship_To_Address_2);
                    allColumns.Add(Cols.Ship_To_Address_3.Name, Cols.Ship_To_Address_3);
                    allColumns.Add(Cols.Ship_To_City.Name, Cols.Ship_To_City);
                    allColumns.Add(Cols.Ship_To_State.Name, Cols.Ship_To_State);
                    allColumns.Add(Cols.Ship_To_Zip.Name, Cols.Ship_To_Zip);
                    allColumns.Add(Cols.Ship_To_Country.Name, Cols.Ship_To_Country);
                    allColumns.Add(Cols.Ship_To_Country_Code.Name, Cols.Ship_To_Country_Code);
                    allColumns.Add(Cols.Ship_To_Phone.Name, Cols.Ship_To_Phone);
                    allColumns.Add(Cols.Ship_To_Fax.Name, Cols.Ship_To_Fax);
                    allColumns.Add(Cols.Ship_To_Email.Name, Cols.Ship_To_Email);
                    allColumns.Add(Cols.Credit_Card_Number.Name, Cols.Credit_Card_Number);
                    allColumns.Add(Cols.Credit_Card_Cardholder_Name.Name, Cols.Credit_Card_Cardholder_Name);
                    allColumns.Add(Cols.Credit_Card_Expiration_Date.Name, Cols.Credit_Card_Expiration_Date);
                    allColumns.Add(Cols.CVV2.Name, Cols.CVV2);
                    allColumns.Add(Cols.Amount.Name, Cols.Amount);
                    allColumns.Add(Cols.Processor_ID.Name, Cols.Processor_ID);
                    allColumns.Add(Cols.Save_Card.Name, Cols.Save_Card);
                    allColumns.Add(Cols.Check_Number.Name, Cols.Check_Number);
                    allColumns.Add(Cols.Check_Book_ID.Name, Cols.Check_Book_ID);
                    allColumns.Add(Cols.Transaction_Date.Name, Cols.Transaction_Date);
                    allColumns.Add(Cols.Payment_Type.Name, Cols.Payment_Type);
                    allColumns.Add(Cols.Payment_Method.Name, Cols.Payment_Method);
                    allColumns.Add(Cols.Credit_Card_ID.Name, Cols.Credit_Card_ID);
                    allColumns.Add(Cols.Prev_Transaction_ID.Name, Cols.Prev_Transaction_ID);
                    allColumns.Add(Cols.Credit_Card_Mag_Strip_Data.Name, Cols.Credit_Card_Mag_Strip_Data);
                    allColumns.Add(Cols.CC_Processor_Name.Name, Cols.CC_Processor_Name);
                    allColumns.Add(Cols.CC_Description.Name, Cols.CC_Description);
                    allColumns.Add(Cols.Customer_Num.Name, Cols.Customer_Num);
                    allColumns.Add(Cols.Auth_Code.Name, Cols.Auth_Code);
                    allColumns.Add(Cols.Card_Name.Name, Cols.Card_Name);
                    allColumns.Add(Cols.Auth_Code_2.Name, Cols.Auth_Code_2);
                    // At this point the dictionary holds exactly 46 entries, one for each
                    // BusinessColumn field declared below.
                    return allColumns;
                }
            }

            /// <summary>
            /// Key metadata consists only of Transaction_Type. ToString and the filtered
            /// constructor and Load overload all identify a payment by that single column.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    var allColumns = new Dictionary<string, BusinessColumn>();
                    // The key dictionary is rebuilt on every read, in the same way as AllColumns.
                    allColumns.Add(Cols.Transaction_Type.Name, Cols.Transaction_Type);
                    return allColumns;
                }
            }


            /// <summary>
            /// The only column typed as Transaction_Types, stored as SqlDbType.Int. It is also the
            /// only column whose first boolean argument is true, and it is the sole entry in
            /// KeyColumns.
            /// </summary>
            public static BusinessColumn Transaction_Type = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TRANSACTION_TYPE, System.Data.SqlDbType.Int, "Transaction_Type", typeof(Transaction_Types), 10, 0, 4, true, false, false, false, false, null, true);
            /// <summary>
            /// String columns use SqlDbType.NVarChar with typeof(string). The trailing arguments
            /// repeat across fields and change only in the numeric size value, which is 255 for
            /// most address and contact fields.
            /// </summary>
            public static BusinessColumn Bill_To_Contact = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_CONTACT, System.Data.SqlDbType.NVarChar, "Bill_To_Contact", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Address_1 = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_ADDRESS_1, System.Data.SqlDbType.NVarChar, "Bill_To_Address_1", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Address_2 = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_ADDRESS_2, System.Data.SqlDbType.NVarChar, "Bill_To_Address_2", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Address_3 = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_ADDRESS_3, System.Data.SqlDbType.NVarChar, "Bill_To_Address_3", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_City = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_CITY, System.Data.SqlDbType.NVarChar, "Bill_To_City", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_State = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_STATE, System.Data.SqlDbType.NVarChar, "Bill_To_State", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Zip = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_ZIP, System.Data.SqlDbType.NVarChar, "Bill_To_Zip", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Country = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_COUNTRY, System.Data.SqlDbType.NVarChar, "Bill_To_Country", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Country_Code = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_COUNTRY_CODE, System.Data.SqlDbType.NVarChar, "Bill_To_Country_Code", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Phone = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_PHONE, System.Data.SqlDbType.NVarChar, "Bill_To_Phone", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Fax = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_FAX, System.Data.SqlDbType.NVarChar, "Bill_To_Fax", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Email = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BILL_TO_EMAIL, System.Data.SqlDbType.NVarChar, "Bill_To_Email", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Contact = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_CONTACT, System.Data.SqlDbType.NVarChar, "Ship_To_Contact", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Address_1 = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_ADDRESS_1, System.Data.SqlDbType.NVarChar, "Ship_To_Address_1", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Address_2 = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_ADDRESS_2, System.Data.SqlDbType.NVarChar, "Ship_To_Address_2", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Address_3 = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_ADDRESS_3, System.Data.SqlDbType.NVarChar, "Ship_To_Address_3", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_City = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_CITY, System.Data.SqlDbType.NVarChar, "Ship_To_City", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_State = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_STATE, System.Data.SqlDbType.NVarChar, "Ship_To_State", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Zip = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_ZIP, System.Data.SqlDbType.NVarChar, "Ship_To_Zip", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Country = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_COUNTRY, System.Data.SqlDbType.NVarChar, "Ship_To_Country", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Country_Code = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_COUNTRY_CODE, System.Data.SqlDbType.NVarChar, "Ship_To_Country_Code", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Phone = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_PHONE, System.Data.SqlDbType.NVarChar, "Ship_To_Phone", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Fax = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_FAX, System.Data.SqlDbType.NVarChar, "Ship_To_Fax", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Email = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIP_TO_EMAIL, System.Data.SqlDbType.NVarChar, "Ship_To_Email", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Credit_Card_Number = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CREDIT_CARD_NUMBER, System.Data.SqlDbType.NVarChar, "Credit_Card_Number", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Credit_Card_Cardholder_Name = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CREDIT_CARD_CARDHOLDER_NAME, System.Data.SqlDbType.NVarChar, "Credit_Card_Cardholder_Name", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            /// <summary>
            /// Declared as DateTime. Its row default and its Clear value are the parsed 1900/1/1
            /// date rather than null.
            /// </summary>
            public static BusinessColumn Credit_Card_Expiration_Date = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CREDIT_CARD_EXPIRATION_DATE, System.Data.SqlDbType.DateTime, "Credit_Card_Expiration_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn CVV2 = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CVV2, System.Data.SqlDbType.NVarChar, "CVV2", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            /// <summary>
            /// The only decimal column. Its row default is decimal.Zero, so an untouched payment
            /// reads as an amount of 0.
            /// </summary>
            public static BusinessColumn Amount = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_AMOUNT, System.Data.SqlDbType.Decimal, "Amount", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Processor_ID = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PROCESSOR_ID, System.Data.SqlDbType.Int, "Processor_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            /// <summary>
            /// Stored as SqlDbType.Bit and read back as a CLR bool, with false as its default.
            /// </summary>
            public static BusinessColumn Save_Card = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SAVE_CARD, System.Data.SqlDbType.Bit, "Save_Card", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Check_Number = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CHECK_NUMBER, System.Data.SqlDbType.NVarChar, "Check_Number", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Check_Book_ID = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CHECK_BOOK_ID, System.Data.SqlDbType.NVarChar, "Check_Book_ID", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Transaction_Date = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TRANSACTION_DATE, System.Data.SqlDbType.DateTime, "Transaction_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            /// <summary>
            /// Payment_Type and Payment_Method use enum CLR types but are stored as SqlDbType.Int,
            /// in the same way as Transaction_Type. Each defaults to its enum's None member.
            /// </summary>
            public static BusinessColumn Payment_Type = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PAYMENT_TYPE, System.Data.SqlDbType.Int, "Payment_Type", typeof(Payment_Types), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Payment_Method = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PAYMENT_METHOD, System.Data.SqlDbType.Int, "Payment_Method", typeof(Payment_Methods), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Credit_Card_ID = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CREDIT_CARD_ID, System.Data.SqlDbType.Int, "Credit_Card_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Prev_Transaction_ID = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_TRANSACTION_ID, System.Data.SqlDbType.Int, "Prev_Transaction_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            /// <summary>
            /// The only string column whose size argument is 0 rather than a positive length. The
            /// other arguments match the other string columns.
            /// </summary>
            public static BusinessColumn Credit_Card_Mag_Strip_Data = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CREDIT_CARD_MAG_STRIP_DATA, System.Data.SqlDbType.NVarChar, "Credit_Card_Mag_Strip_Data", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);
            public static BusinessColumn CC_Processor_Name = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CC_PROCESSOR_NAME, System.Data.SqlDbType.NVarChar, "CC_Processor_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn CC_Description = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CC_DESCRIPTION, System.Data.SqlDbType.NVarChar, "CC_Description", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Customer_Num = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NUM, System.Data.SqlDbType.NVarChar, "Customer_Num", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Auth_Code = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_AUTH_CODE, System.Data.SqlDbType.NVarChar, "Auth_Code", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Card_Name = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CARD_NAME, System.Data.SqlDbType.NVarChar, "Card_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            /// The only column declared as SqlDbType.VarChar. Every other text column here uses
            /// NVarChar.
            /// </summary>
            public static BusinessColumn Auth_Code_2 = new BusinessColumn("Payment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_PAYMENT,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_AUTH_CODE_2, System.Data.SqlDbType.VarChar, "Auth_Code_2", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
        }

		/// <summary>
		/// Typed view over the row. Each property reads or writes one fixed position through _t,
		/// the Payment passed in, and swaps a stored null for the given default of the property's
		/// type.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Keeps a reference to the owning Payment through the base class. Every getter and
			/// setter below goes through that reference, so a TableVals always reflects the current
			/// row of its Payment.
			/// </summary>
			public TableVals(Payment t) : base(t)
			{
			}

          /// <summary>
          /// Position 0 must stay Transaction_Type. Clear resets position 0 to
          /// Transaction_Types.None, and CreateNewTable declares that column first.
          /// </summary>
          public Transaction_Types Transaction_Type
            {
                // The fallback is Transaction_Types.None, the same value used as the column
                // default and written by Clear.
                get { return (this._t.GetValue(0, Transaction_Types.None, false)); }
                set { this._t.SetValue(0, value); }
            }

          public String Bill_To_Contact
            {
                get { return (this._t.GetValue(1, string.Empty, false)); }
                set { this._t.SetValue(1, value); }
            }

          public String Bill_To_Address_1
            {
                get { return (this._t.GetValue(2, string.Empty, false)); }
                set { this._t.SetValue(2, value); }
            }

          public String Bill_To_Address_2
            {
                get { return (this._t.GetValue(3, string.Empty, false)); }
                set { this._t.SetValue(3, value); }
            }

          public String Bill_To_Address_3
            {
                get { return (this._t.GetValue(4, string.Empty, false)); }
                set { this._t.SetValue(4, value); }
            }

          public String Bill_To_City
            {
                get { return (this._t.GetValue(5, string.Empty, false)); }
                set { this._t.SetValue(5, value); }
            }

          public String Bill_To_State
            {
                get { return (this._t.GetValue(6, string.Empty, false)); }
                set { this._t.SetValue(6, value); }
            }

          public String Bill_To_Zip
            {
                get { return (this._t.GetValue(7, string.Empty, false)); }
                set { this._t.SetValue(7, value); }
            }

          public String Bill_To_Country
            {
                get { return (this._t.GetValue(8, string.Empty, false)); }
                set { this._t.SetValue(8, value); }
            }

          public String Bill_To_Country_Code
            {
                get { return (this._t.GetValue(9, string.Empty, false)); }
                set { this._t.SetValue(9, value); }
            }

          public String Bill_To_Phone
            {
                get { return (this._t.GetValue(10, string.Empty, false)); }
                set { this._t.SetValue(10, value); }
            }

          public String Bill_To_Fax
            {
                get { return (this._t.GetValue(11, string.Empty, false)); }
                set { this._t.SetValue(11, value); }
            }

          public String Bill_To_Email
            {
                get { return (this._t.GetValue(12, string.Empty, false)); }
                set { this._t.SetValue(12, value); }
            }

          public String Ship_To_Contact
            {
                get { return (this._t.GetValue(13, string.Empty, false)); }
                set { this._t.SetValue(13, value); }
            }

          public String Ship_To_Address_1
            {
                get { return (this._t.GetValue(14, string.Empty, false)); }
                set { this._t.SetValue(14, value); }
            }

          public String Ship_To_Address_2
            {
                get { return (this._t.GetValue(15, string.Empty, false)); }
                set { this._t.SetValue(15, value); }
            }

          public String Ship_To_Address_3
            {
                get { return (this._t.GetValue(16, string.Empty, false)); }
                set { this._t.SetValue(16, value); }
            }

          public String Ship_To_City
            {
                get { return (this._t.GetValue(17, string.Empty, false)); }
                set { this._t.SetValue(17, value); }
            }

          public String Ship_To_State
            {
                get { return (this._t.GetValue(18, string.Empty, false)); }
                set { this._t.SetValue(18, value); }
            }

          public String Ship_To_Zip
            {
                get { return (this._t.GetValue(19, string.Empty, false)); }
                set { this._t.SetValue(19, value); }
            }

          public String Ship_To_Country
            {
                get { return (this._t.GetValue(20, string.Empty, false)); }
                set { this._t.SetValue(20, value); }
            }

          public String Ship_To_Country_Code
            {
                get { return (this._t.GetValue(21, string.Empty, false)); }
                set { this._t.SetValue(21, value); }
            }

          public String Ship_To_Phone
            {
                get { return (this._t.GetValue(22, string.Empty, false)); }
                set { this._t.SetValue(22, value); }
            }

          public String Ship_To_Fax
            {
                get { return (this._t.GetValue(23, string.Empty, false)); }
                set { this._t.SetValue(23, value); }
            }

          public String Ship_To_Email
            {
                get { return (this._t.GetValue(24, string.Empty, false)); }
                set { this._t.SetValue(24, value); }
            }

          public String Credit_Card_Number
            {
                get { return (this._t.GetValue(25, string.Empty, false)); }
                set { this._t.SetValue(25, value); }
            }

          public String Credit_Card_Cardholder_Name
            {
                get { return (this._t.GetValue(26, string.Empty, false)); }
                set { this._t.SetValue(26, value); }
            }

          /// <summary>
          /// Position 27 holds a DateTime. A getter and setter pair of another type here would not
          /// match the column type that CreateNewTable declares.
          /// </summary>
          public DateTime Credit_Card_Expiration_Date
            {
                // The fallback date is parsed again on every read. It is the same 1900/1/1 value
                // used as the column default and in Clear, so an unset expiration date reads as
                // that date and not as DateTime.MinValue.
                get { return (this._t.GetValue(27, DateTime.Parse("1900/1/1"), false)); }
                set { this._t.SetValue(27, value); }
            }

          public String CVV2
            {
                get { return (this._t.GetValue(28, string.Empty, false)); }
                set { this._t.SetValue(28, value); }
            }

          /// <summary>
          /// Position 29 falls back to decimal.Zero, so reading Amount on a fresh or cleared
          /// payment gives 0 rather than throwing.
          /// </summary>
          public decimal Amount
            {
                get { return (this._t.GetValue(29, decimal.Zero, false)); }
                set { this._t.SetValue(29, value); }
            }

          public int Processor_ID
            {
                get { return (this._t.GetValue(30, 0, false)); }
                set { this._t.SetValue(30, value); }
            }

          /// <summary>
          /// Position 31 falls back to false, the same value Clear writes.
          /// </summary>
          public bool Save_Card
            {
                get { return (this._t.GetValue(31, false, false)); }
                set { this._t.SetValue(31, value); }
            }

          public String Check_Number
            {
                get { return (this._t.GetValue(32, string.Empty, false)); }
                set { this._t.SetValue(32, value); }
            }

          public String Check_Book_ID
            {
                get { return (this._t.GetValue(33, string.Empty, false)); }
                set { this._t.SetValue(33, value); }
            }

          public DateTime Transaction_Date
            {
                get { return (this._t.GetValue(34, DateTime.Parse("1900/1/1"), false)); }
                set { this._t.SetValue(34, value); }
            }

          /// <summary>
          /// The getter falls back to Payment_Types.None. The setter stores the enum value at
          /// position 35, which CreateNewTable typed as Payment_Types.
          /// </summary>
          public Payment_Types Payment_Type
            {
                get { return (this._t.GetValue(35, Payment_Types.None, false)); }
                set { this._t.SetValue(35, value); }
            }

          public Payment_Methods Payment_Method
            {
                get { return (this._t.GetValue(36, Payment_Methods.None, false)); }
                set { this._t.SetValue(36, value); }
            }

          public int Credit_Card_ID
            {
                get { return (this._t.GetValue(37, 0, false)); }
                set { this._t.SetValue(37, value); }
            }

          public int Prev_Transaction_ID
            {
                get { return (this._t.GetValue(38, 0, false)); }
                set { this._t.SetValue(38, value); }
            }

          public String Credit_Card_Mag_Strip_Data
            {
                get { return (this._t.GetValue(39, string.Empty, false)); }
                set { this._t.SetValue(39, value); }
            }

          public String CC_Processor_Name
            {
                get { return (this._t.GetValue(40, string.Empty, false)); }
                set { this._t.SetValue(40, value); }
            }

          public String CC_Description
            {
                get { return (this._t.GetValue(41, string.Empty, false)); }
                set { this._t.SetValue(41, value); }
            }

          public String Customer_Num
            {
                get { return (this._t.GetValue(42, string.Empty, false)); }
                set { this._t.SetValue(42, value); }
            }

          public String Auth_Code
            {
                get { return (this._t.GetValue(43, string.Empty, false)); }
                set { this._t.SetValue(43, value); }
            }

          public String Card_Name
            {
                get { return (this._t.GetValue(44, string.Empty, false)); }
                set { this._t.SetValue(44, value); }
            }

          /// <summary>
          /// Position 45 is the last fixed column. User columns start at 46, which is where the
          /// loop in Clear begins.
          /// </summary>
          public String Auth_Code_2
            {
                get { return (this._t.GetValue(45, string.Empty, false)); }
                set { this._t.SetValue(45, value); }
            }

        }

        /// <summary>
        /// Untyped view over the same row. Getters return the raw cell object without substituting
        /// a default. Setters accept any object and pass it to SetValue at the same positions
        /// TableVals uses.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// Like TableVals, it works on the Payment passed in rather than on a copy of its
            /// values.
            /// </summary>
            public TableNullableVals(Payment t)
                : base(t)
            {
            }

            /// <summary>
            /// Starts at position 1. Transaction_Type, the key at position 0, has no untyped
            /// accessor here.
            /// </summary>
            public Object Bill_To_Contact
            {
                // Reads straight from ItemArray at the fixed position, so the caller gets whatever
                // object the cell holds, for example a string, or DBNull if the cell was set that
                // way. Casting to the expected type is left to the caller.
                get { return  _t.DataRow.ItemArray[1]; }
                // The value is passed through as an object. SetValue receives it untyped, so a
                // value of the wrong type is only caught where the cell is actually assigned.
                set { this._t.SetValue(1, value); }
            }

            public Object Bill_To_Address_1
            {
                get { return  _t.DataRow.ItemArray[2]; }
                set { this._t.SetValue(2, value); }
            }

            public Object Bill_To_Address_2
            {
                get { return  _t.DataRow.ItemArray[3]; }
                set { this._t.SetValue(3, value); }
            }

            public Object Bill_To_Address_3
            {
                get { return  _t.DataRow.ItemArray[4]; }
                set { this._t.SetValue(4, value); }
            }

            public Object Bill_To_City
            {
                get { return  _t.DataRow.ItemArray[5]; }
                set { this._t.SetValue(5, value); }
            }

            public Object Bill_To_State
            {
                get { return  _t.DataRow.ItemArray[6]; }
                set { this._t.SetValue(6, value); }
            }

            public Object Bill_To_Zip
            {
                get { return  _t.DataRow.ItemArray[7]; }
                set { this._t.SetValue(7, value); }
            }

            public Object Bill_To_Country
            {
                get { return  _t.DataRow.ItemArray[8]; }
                set { this._t.SetValue(8, value); }
            }

            public Object Bill_To_Country_Code
            {
                get { return  _t.DataRow.ItemArray[9]; }
                set { this._t.SetValue(9, value); }
            }

            public Object Bill_To_Phone
            {
                get { return  _t.DataRow.ItemArray[10]; }
                set { this._t.SetValue(10, value); }
            }

            public Object Bill_To_Fax
            {
                get { return  _t.DataRow.ItemArray[11]; }
                set { this._t.SetValue(11, value); }
            }

            public Object Bill_To_Email
            {
                get { return  _t.DataRow.ItemArray[12]; }
                set { this._t.SetValue(12, value); }
            }

            public Object Ship_To_Contact
            {
                get { return  _t.DataRow.ItemArray[13]; }
                set { this._t.SetValue(13, value); }
            }

            public Object Ship_To_Address_1
            {
                get { return  _t.DataRow.ItemArray[14]; }
                set { this._t.SetValue(14, value); }
            }

            public Object Ship_To_Address_2
            {
                get { return  _t.DataRow.ItemArray[15]; }
                set { this._t.SetValue(15, value); }
            }

            public Object Ship_To_Address_3
            {
                get { return  _t.DataRow.ItemArray[16]; }
                set { this._t.SetValue(16, value); }
            }

            public Object Ship_To_City
            {
                get { return  _t.DataRow.ItemArray[17]; }
                set { this._t.SetValue(17, value); }
            }

            public Object Ship_To_State
            {
                get { return  _t.DataRow.ItemArray[18]; }
                set { this._t.SetValue(18, value); }
            }

            public Object Ship_To_Zip
            {
                get { return  _t.DataRow.ItemArray[19]; }
                set { this._t.SetValue(19, value); }
            }

            public Object Ship_To_Country
            {
                get { return  _t.DataRow.ItemArray[20]; }
                set { this._t.SetValue(20, value); }
            }

            public Object Ship_To_Country_Code
            {
                get { return  _t.DataRow.ItemArray[21]; }
                set { this._t.SetValue(21, value); }
            }

            public Object Ship_To_Phone
            {
                get { return  _t.DataRow.ItemArray[22]; }
                set { this._t.SetValue(22, value); }
            }

            public Object Ship_To_Fax
            {
                get { return  _t.DataRow.ItemArray[23]; }
                set { this._t.SetValue(23, value); }
            }

            public Object Ship_To_Email
            {
                get { return  _t.DataRow.ItemArray[24]; }
                set { this._t.SetValue(24, value); }
            }

            public Object Credit_Card_Number
            {
                get { return  _t.DataRow.ItemArray[25]; }
                set { this._t.SetValue(25, value); }
            }

            public Object Credit_Card_Cardholder_Name
            {
                get { return  _t.DataRow.ItemArray[26]; }
                set { this._t.SetValue(26, value); }
            }

            /// <summary>
            /// Returns the stored value for position 27, either a boxed DateTime or DBNull, without
            /// the 1900/1/1 fallback that TableVals applies.
            /// </summary>
            public Object Credit_Card_Expiration_Date
            {
                get { return  _t.DataRow.ItemArray[27]; }
                set { this._t.SetValue(27, value); }
            }

            public Object CVV2
            {
                get { return  _t.DataRow.ItemArray[28]; }
                set { this._t.SetValue(28, value); }
            }

            /// <summary>
            /// Returns the boxed decimal at position 29, or DBNull. Unlike TableVals.Amount, it
            /// gives no zero when the cell is empty.
            /// </summary>
            public Object Amount
            {
                get { return  _t.DataRow.ItemArray[29]; }
                set { this._t.SetValue(29, value); }
            }

            public Object Processor_ID
            {
                get { return  _t.DataRow.ItemArray[30]; }
                set { this._t.SetValue(30, value); }
            }

            public Object Save_Card
            {
                get { return  _t.DataRow.ItemArray[31]; }
                set { this._t.SetValue(31, value); }
            }

            public Object Check_Number
            {
                get { return  _t.DataRow.ItemArray[32]; }
                set { this._t.SetValue(32, value); }
            }

            public Object Check_Book_ID
            {
                get { return  _t.DataRow.ItemArray[33]; }
                set { this._t.SetValue(33, value); }
            }

            public Object Transaction_Date
            {
                get { return  _t.DataRow.ItemArray[34]; }
                set { this._t.SetValue(34, value); }
            }

            public Object Payment_Type
            {
                get { return  _t.DataRow.ItemArray[35]; }
                set { this._t.SetValue(35, value); }
            }

            public Object Payment_Method
            {
                get { return  _t.DataRow.ItemArray[36]; }
                set { this._t.SetValue(36, value); }
            }

            public Object Credit_Card_ID
            {
                get { return  _t.DataRow.ItemArray[37]; }
                set { this._t.SetValue(37, value); }
            }

            public Object Prev_Transaction_ID
            {
                get { return  _t.DataRow.ItemArray[38]; }
                set { this._t.SetValue(38, value); }
            }

            public Object Credit_Card_Mag_Strip_Data
            {
                get { return  _t.DataRow.ItemArray[39]; }
                set { this._t.SetValue(39, value); }
            }

            public Object CC_Processor_Name
            {
                get { return  _t.DataRow.ItemArray[40]; }
                set { this._t.SetValue(40, value); }
            }

            public Object CC_Description
            {
                get { return  _t.DataRow.ItemArray[41]; }
                set { this._t.SetValue(41, value); }
            }

            public Object Customer_Num
            {
                get { return  _t.DataRow.ItemArray[42]; }
                set { this._t.SetValue(42, value); }
            }

            public Object Auth_Code
            {
                get { return  _t.DataRow.ItemArray[43]; }
                set { this._t.SetValue(43, value); }
            }

            public Object Card_Name
            {
                get { return  _t.DataRow.ItemArray[44]; }
                set { this._t.SetValue(44, value); }
            }

            /// <summary>
            /// Position 45 is the last fixed column. Accessors for user columns at 46 and above do
            /// not exist in either view.
            /// </summary>
            public Object Auth_Code_2
            {
                get { return  _t.DataRow.ItemArray[45]; }
                set { this._t.SetValue(45, value); }
            }

        }


        /// <summary>
        /// Builds a standalone, defaulted payment. Each instance gets its own new table holding
        /// exactly one row.
        /// </summary>
        public Payment() : base("Payment")
		{
          // The new table is kept both in _tempTable and in a local variable. Through UserColumns
          // it includes the user columns current at this moment.
          XDataTable dt = _tempTable = Payment.CreateNewTable();
          // NewRow creates a row with the table's schema but does not attach it yet.
          this._dataRow = dt.NewRow();
          // The row is added to the table before Clear runs, so the row already belongs to a table
          // whose column count Clear reads.
          dt.Rows.Add(_dataRow);
          // Writes the default of every fixed column and user column explicitly, then runs the
          // base Clear.
          this.Clear();
          // Vals is created only after Clear, so it is still null while Clear and base.Clear are
          // running.
          this._vals = this.NewTableVals();
          // Runs last, once the row holds its defaults and Vals is ready.
          this.OnNew();
		}

	    /// <summary>
	    /// The Preserve attribute keeps the Android linker from removing this constructor when no
	    /// code refers to it directly.
	    /// </summary>
	    [Android.Runtime.Preserve()]
	    public Payment(XDataRow dr) : base("Payment")
		{
			// Reuses the row's own table instead of building a new one. If the row belongs to a
			// plain table rather than an XDataTable, the as cast leaves _tempTable null.
			this._tempTable = dr.Table as XDataTable;
			this._dataRow = dr;
            // Links the row back to this object, so code that holds only the row can reach its
            // Payment.
            this._dataRow.BusinessObj = this;
			// Unlike the parameterless constructor, it does not call Clear or OnNew, so the row's
			// existing values stay as they are.
			this._vals = this.NewTableVals();
		}

        /// <summary>
        /// Builds a defaulted payment through this() and then tries to load one by transaction
        /// type.
        /// </summary>
        public Payment(Transaction_Types? Transaction_Types_Transaction_Type) : this()
        {

            // An empty filter. When no type is given it is passed on unchanged, which makes the
            // call behave like Load() with no condition.
            SqlWhere w = new SqlWhere();
            // A null argument means no filter, not a filter for null. Passing
            // Transaction_Types.None, by contrast, does filter on None.
            if (Transaction_Types_Transaction_Type != null)
            {
                // And's result is assigned back to w, so the condition is carried into the Load
                // call.
                w = w.And(Cols.Transaction_Type, "=", Transaction_Types_Transaction_Type);
            }

            // The bool result of Load is discarded. If nothing matched, the caller cannot tell,
            // and the instance may still hold the defaults set by this().
            Payment.DataConnector.Load<Payment>(this, w);
        }

        /// <summary>
        /// A public field backing Vals and BindingVals. Both constructors set it, and it stays null
        /// until the end of the parameterless constructor's Clear step.
        /// </summary>
        public TableVals _vals;
        /// <summary>
        /// Typed accessors for the fixed columns of this payment's row.
        /// </summary>
        public TableVals Vals
        {
            get { return _vals; }
        }
        /// <summary>
        /// Exposes the same TableVals object to the base class, typed as BusinessObjVals.
        /// </summary>
        public override  BusinessObjVals BindingVals
        {
            get { return _vals; }
        }
      #region Instance Properties
        /// <summary>
        /// The properties in this region are plain auto-properties. They live outside the data row,
        /// are not among the Cols columns, and are not reset by this class's Clear.
        /// </summary>
        public bool IsSwipedCard { get; set; }
        public bool IsNewCard { get; set; }
        public string PayFabricCardId { get; set; }
        public string PayFabricKey { get; set; }
        /// <summary>
        /// Holds a CreditCardDevice reference per instance. Like the other properties in this
        /// region, it is not stored in the row.
        /// </summary>
        public CreditCardDevice Device { get; set; }
        #endregion
        /// <summary>
        /// Gives the base class the 46 fixed-column dictionary, rebuilt on every call. User columns
        /// are not included.
        /// </summary>
        public override Dictionary<String, BusinessColumn> BusinessCols
		{
			get { return Payment.Cols.AllColumns; }
		}

		/// <summary>
		/// Gives the base class the single-entry key dictionary, so Transaction_Type is the only
		/// key column.
		/// </summary>
		public override Dictionary<String, BusinessColumn> KeyCols
		{
			get { return Payment.Cols.KeyColumns; }
		}

		/// <summary>
		/// Lets the base class get a table with the same schema as the one built in the
		/// parameterless constructor, including the user columns current at the time of the call.
		/// </summary>
		public override XDataTable NewTable()
		{
		   return Payment.CreateNewTable();
		}

		/// <summary>
		/// Defines the row layout. The order of the Columns.Add calls fixes the positions 0 through
		/// 45 that TableVals, TableNullableVals and Clear hard-code, so reordering or inserting a
		/// column here shifts every one of those positions.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			// The table is named after TableName, so every Payment table shares the name Payment.
			XDataTable workTable = new XDataTable(Payment.TableName);

            // Each column gets a DefaultValue equal to what Clear later writes. A row created by
            // NewRow therefore already carries these values before Clear runs.
            workTable.Columns.Add("Transaction_Type", typeof(Transaction_Types)).DefaultValue = Transaction_Types.None; ;
            workTable.Columns.Add("Bill_To_Contact", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Address_1", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Address_2", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Address_3", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_City", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_State", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Zip", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Country", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Country_Code", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Phone", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Fax", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Bill_To_Email", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Contact", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Address_1", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Address_2", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Address_3", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_City", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_State", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Zip", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Country", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Country_Code", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Phone", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Fax", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Ship_To_Email", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Credit_Card_Number", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Credit_Card_Cardholder_Name", typeof(string)).DefaultValue = string.Empty; ;
            // DateTime.Parse runs while the table is built. Both date columns, here and at
            // Transaction_Date, default to 1900/1/1.
            workTable.Columns.Add("Credit_Card_Expiration_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); ;
            workTable.Columns.Add("CVV2", typeof(string)).DefaultValue = string.Empty; ;
            // The decimal column defaults to zero, matching the TableVals fallback and the value
            // Clear writes at position 29.
            workTable.Columns.Add("Amount", typeof(decimal)).DefaultValue = decimal.Zero; ;
            workTable.Columns.Add("Processor_ID", typeof(int)).DefaultValue = 0; ;
            workTable.Columns.Add("Save_Card", typeof(bool)).DefaultValue = false; ;
            workTable.Columns.Add("Check_Number", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Check_Book_ID", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Transaction_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); ;
            workTable.Columns.Add("Payment_Type", typeof(Payment_Types)).DefaultValue = Payment_Types.None; ;
            workTable.Columns.Add("Payment_Method", typeof(Payment_Methods)).DefaultValue = Payment_Methods.None; ;
            workTable.Columns.Add("Credit_Card_ID", typeof(int)).DefaultValue = 0; ;
            workTable.Columns.Add("Prev_Transaction_ID", typeof(int)).DefaultValue = 0; ;
            workTable.Columns.Add("Credit_Card_Mag_Strip_Data", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("CC_Processor_Name", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("CC_Description", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Customer_Num", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Auth_Code", typeof(string)).DefaultValue = string.Empty; ;
            workTable.Columns.Add("Card_Name", typeof(string)).DefaultValue = string.Empty; ;
            // Last fixed column, at position 45. Anything added after this point lands at position
            // 46 or above.
            workTable.Columns.Add("Auth_Code_2", typeof(string)).DefaultValue = string.Empty; ;

            // Reading UserColumns here may call GetUserColumns on the first use, or after a
            // connection change. The foreach casts each BusinessColumn value to UserColumn and
            // throws InvalidCastException if the cache holds any other kind of column.
            foreach (UserColumn userColumn in UserColumns.Values)
            {
                // Each user column is added with its own name, type and default. For example, with
                // two user columns the table ends with 48 columns, at positions 46 and 47.
                workTable.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
            }

			// The caller receives the table with its schema only. Rows are added by the
			// constructor or by the caller.
			return workTable;
		}

		/// <summary>
		/// Creates a TableVals bound to this instance. The constructors use it to set _vals.
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Resets every cell of the row to its default and leaves the table's schema alone.
		/// </summary>
		public override void Clear()
		{
            // Position 0 is reset to Transaction_Types.None, the same value as the key column's
            // default.
            _dataRow[0] = Transaction_Types.None;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = string.Empty;
            _dataRow[4] = string.Empty;
            _dataRow[5] = string.Empty;
            _dataRow[6] = string.Empty;
            _dataRow[7] = string.Empty;
            _dataRow[8] = string.Empty;
            _dataRow[9] = string.Empty;
            _dataRow[10] = string.Empty;
            _dataRow[11] = string.Empty;
            _dataRow[12] = string.Empty;
            _dataRow[13] = string.Empty;
            _dataRow[14] = string.Empty;
            _dataRow[15] = string.Empty;
            _dataRow[16] = string.Empty;
            _dataRow[17] = string.Empty;
            _dataRow[18] = string.Empty;
            _dataRow[19] = string.Empty;
            _dataRow[20] = string.Empty;
            _dataRow[21] = string.Empty;
            _dataRow[22] = string.Empty;
            _dataRow[23] = string.Empty;
            _dataRow[24] = string.Empty;
            _dataRow[25] = string.Empty;
            _dataRow[26] = string.Empty;
            // The expiration date is reset to the parsed 1900/1/1 value, which matches the
            // DefaultValue set in CreateNewTable.
            _dataRow[27] = DateTime.Parse("1900/1/1");
            _dataRow[28] = string.Empty;
            _dataRow[29] = decimal.Zero;
            _dataRow[30] = 0;
            _dataRow[31] = false;
            _dataRow[32] = string.Empty;
            _dataRow[33] = string.Empty;
            _dataRow[34] = DateTime.Parse("1900/1/1");
            _dataRow[35] = Payment_Types.None;
            _dataRow[36] = Payment_Methods.None;
            _dataRow[37] = 0;
            _dataRow[38] = 0;
            _dataRow[39] = string.Empty;
            _dataRow[40] = string.Empty;
            _dataRow[41] = string.Empty;
            _dataRow[42] = string.Empty;
            _dataRow[43] = string.Empty;
            _dataRow[44] = string.Empty;
            _dataRow[45] = string.Empty;

            // User columns begin at 46 because CreateNewTable appends them after the 46 fixed
            // columns. With no user columns the count is 46 and the loop body never runs. With
            // three, it resets positions 46, 47 and 48.
            for (var i = 46; i < this._dataRow.Table.Columns.Count; i++)
            {
                // Each user column goes back to the DefaultValue given when the table was built,
                // so no default values need to be hard-coded for columns that vary at run time.
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            // The base Clear runs only after every cell has its default.
            base.Clear();
		}

		/// <summary>
		/// Gives the row state followed by a key filter. The output reads the RowState, a comma,
		/// then the text of a SqlWhere on Transaction_Type, so it looks like the filter a keyed
		/// Load would use.
		/// </summary>
		public override string ToString()
		{
            SqlWhere w = new SqlWhere();
            // Reads the key through Vals. When called on a half-built object whose _vals is still
            // null, this line would throw a NullReferenceException.
            w = w.And(Cols.Transaction_Type, "=", Vals.Transaction_Type);

			// The where part is formatted through SqlWhere's own ToString.
			return string.Format("{0},{1}",this.RowState, w);
		}

		/// <summary>
		/// Passes the shared static connector to the base Save, so a payment is always saved
		/// through whichever connector is current at the time of the call.
		/// </summary>
		public override void Save()
		{
			// Reads the connector at the moment of the call, not at construction, so a connector
			// swapped after a global connection change is used.
			base.Save(Payment.DataConnector);
		}

		/// <summary>
		/// Loads with an empty filter. Which row is chosen when several exist is left to the
		/// connector.
		/// </summary>
		public override bool Load()
		{
			// No condition is added, so the filter matches without restriction.
			SqlWhere w = new SqlWhere();

            // The result of the connector's Load is returned, so the caller learns whether the
            // load succeeded, unlike the filtering constructor.
            return Payment.DataConnector.Load<Payment>(this, w );
		}

        /// <summary>
        /// Passes a caller-built filter straight to the shared connector without changing it.
        /// </summary>
        public override bool Load(SqlWhere w )
		{
			return Payment.DataConnector.Load<Payment>(this, w );
		}

        /// <summary>
        /// Same filter logic as the Transaction_Types constructor, but it works on the current
        /// instance without resetting it first and returns the load result.
        /// </summary>
        public bool Load(Transaction_Types? Transaction_Types_Transaction_Type)
        {
            SqlWhere w = new SqlWhere();
            // Null skips the condition and falls back to an unfiltered load, the same as Load().
            if (Transaction_Types_Transaction_Type != null)
            {
                w = w.And(Cols.Transaction_Type, "=", Transaction_Types_Transaction_Type);
            }
            // Uses the static connector, so all three Load overloads read through the same shared
            // source.
            return Payment.DataConnector.Load<Payment>(this, w);
        }
    }
}
