/*
 * Represents one sales document header as a business object bound to a single row of an
 * XDataTable, with its line items held as a child list. The column descriptors in Cols, the schema
 * built by CreateNewTable, the reset values in Clear and the typed accessors in TableVals all
 * refer to the same columns by ordinal, 0 through 104. User-defined columns are appended after
 * ordinal 104, so these four places must stay in step. Loading and saving go through one static
 * DataConnector, which is replaced whenever the global connection changes. Helpers assign line
 * numbers, copy customer and address data, join five-line addresses, serialize lines to XML and
 * compute tax offline.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Xml;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Each instance owns one data row (_dataRow) inside a table (_tempTable) that a constructor
    /// sets up. Vals reads and writes that row by ordinal. A new column therefore needs matching
    /// entries, at the same position, in Cols.AllColumns, CreateNewTable, Clear and TableVals, and
    /// in TableNullableVals if raw access is wanted. The Save, Load and Load(SqlWhere) overrides
    /// all route through the shared DataConnector.
    /// </summary>
    [Serializable]
    public class SalesDocument : MiveNia.Data.Ares.Data.BusinessObj
    {
        #region Class Properties

        /// <summary>
        /// Cache of the user-defined columns for this table; null means not yet built. The static
        /// constructor's handler sets it back to null on a connection change, so the next read of
        /// UserColumns rebuilds it from the new connection.
        /// </summary>
        private static Dictionary<String, BusinessColumn> _userColumns;
        /// <summary>
        /// One connector shared by every instance for Load and Save. It is replaced with a fresh
        /// SalesDocument_SqlLiteConnector each time the global connection changes, which also
        /// discards any connector that was assigned through the DataConnector setter.
        /// </summary>
        private static DataConnector _dataConnector = new SalesDocument_SqlLiteConnector();

        /// <summary>
        /// Built on first read from GetUserColumns(typeof(SalesDocument)). CreateNewTable reads
        /// this set only when it builds a table, so setting it afterwards leaves existing tables'
        /// columns as they were. Assigning null forces a rebuild on the next read. Clear resets
        /// these columns through each table column's own DefaultValue, not through this dictionary.
        /// </summary>
        public static Dictionary<String, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                    _userColumns = GetUserColumns(typeof(SalesDocument));
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        /// <summary>
        /// Typed view over this object's row. Every constructor creates it only after _dataRow is
        /// set. Vals and BindingVals both return this same instance.
        /// </summary>
        public SalesDocument.TableVals _vals;
        /// <summary>
        /// Child lines. The list is created empty on the first read of SalesLineItems, and
        /// Deserialize and CopyLineItemsFrom replace it wholesale.
        /// </summary>
        private SalesLineItem_List _salesLineItems;
        private Boolean _signatureRequired;
        /// <summary>
        /// Text values of lines marked for removal. Depending on UsesLineSeq, GetNonDeletedLines
        /// matches each entry against either a line's Seq or its Line_Num. Serialize writes the
        /// entries space-separated, and Deserialize reads them back.
        /// </summary>
        private List<string> _lineSeqsToDelete;
        /// <summary>
        /// When set, AmountReceived starts from this value instead of Vals.Total on its first
        /// computation.
        /// </summary>
        public decimal? InitialTotal;
        /// <summary>
        /// Cache behind AmountReceived. It stays null until the first read or assignment, and after
        /// that it is not recomputed, even when Total or On_Account change.
        /// </summary>
        private decimal? _amountReceived;

        /// <summary>
        /// The setter swaps the connector for every instance at once, and it stays in effect only
        /// until the next global connection change.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        public static String TableName
        {
            get { return "SalesDocument"; }
        }
        public SalesDocument.TableVals Vals
        {
            get { return this._vals; }
        }
        /// <summary>
        /// The base-class view of the same wrapper that Vals returns, so binding and typed access
        /// touch the same row.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get
            {
                return this._vals;
            }
        }
        /// <summary>
        /// Cols.AllColumns builds a new dictionary on every access, so each read of this property
        /// allocates a fresh copy of all column descriptors.
        /// </summary>
        public override Dictionary<String, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }
        public override Dictionary<String, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }
        /// <summary>
        /// Gives the base class a table with this class's full schema, including the user columns
        /// as they stand at the moment of the call.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
        #endregion Class Properties



        #region Constructors
        /// <summary>
        /// Runs once per process and subscribes to GlobalConnectionChanged. On each change, the
        /// user-column cache is dropped and a new connector is created, so tables built afterwards
        /// pick up the new connection's user columns. Objects that already exist keep the tables
        /// they were built with.
        /// </summary>
        static SalesDocument()
        {
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new SalesDocument_SqlLiteConnector();
            };
        }

        /// <summary>
        /// Builds a fresh table holding one row and binds this object to it. The row must be added
        /// to the table before Clear runs, because Clear writes every ordinal and reads defaults
        /// for ordinals from 105 up through _dataRow.Table.Columns. _vals is created only after the
        /// row is fully initialised, and OnNew runs last of all.
        /// </summary>
        public SalesDocument()
            : base("SalesDocument")
        {
            XDataTable table = this._tempTable = CreateNewTable();

            this._dataRow = table.NewRow();
            table.Rows.Add(this._dataRow);

            Clear();

            this._vals = NewTableVals();
            this.OnNew();
        }

        /// <summary>
        /// Wraps an existing row, such as one filled by a connector load, and points that row back
        /// at this object through BusinessObj. Neither Clear nor OnNew runs, so the row's values
        /// are kept exactly as they arrived. The PreserveAttribute stops the Android linker from
        /// removing this constructor.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        public SalesDocument(XDataRow dr)
            : base("SalesDocument")
        {
            this._tempTable = dr.Table as XDataTable;

            this._dataRow = dr;
            this._dataRow.BusinessObj = this;
            this._vals = NewTableVals();
        }

        /// <summary>
        /// Creates an empty document through the default constructor, then loads it by whichever
        /// key parts are non-null. Each supplied part adds one equality test, joined with And.
        /// Passing only a Doc_ID of 12 filters on Doc_ID = 12 alone. Passing all nulls sends an
        /// empty filter to the connector.
        /// </summary>
        public SalesDocument(
            Int32? Int32_Doc_ID,
            String String_Sales_Doc_Type,
            String String_Sales_Doc_Num,
            String String_Source
            )
            : this()
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Doc_ID.HasValue) w = w.And(Cols.Doc_ID, "=", Int32_Doc_ID);
            if (String_Sales_Doc_Type != null) w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_Num != null) w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (String_Source != null) w = w.And(Cols.Source, "=", String_Source);

            DataConnector.Load<SalesDocument>(this, w, null);
        }
        #endregion Constructors


        #region Column Class

        /// <summary>
        /// Static column descriptors, one per table column. They are passed to SqlWhere filters,
        /// and through BusinessCols and KeyCols to the base class. Each descriptor's column-name
        /// argument matches the name CreateNewTable gives the column at the same position.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// Returns a new dictionary keyed by column name on every read. Entries go in the same
            /// order as the ordinals TableVals uses, from Doc_ID at 0 to Save_Action at 104.
            /// Dictionary.Add throws ArgumentException if two descriptors share a name, so every
            /// column name here must be unique.
            /// </summary>
            public static Dictionary<String, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<String, BusinessColumn> returnCols = new Dictionary<string, BusinessColumn>();

                    returnCols.Add(Doc_ID.Name, Doc_ID);
                    returnCols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    returnCols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
                    returnCols.Add(Sales_Doc_ID.Name, Sales_Doc_ID);
                    returnCols.Add(Doc_Date.Name, Doc_Date);
                    returnCols.Add(Source.Name, Source);
                    returnCols.Add(Sales_Batch.Name, Sales_Batch);
                    returnCols.Add(Customer_Num.Name, Customer_Num);
                    returnCols.Add(Customer_PO_Num.Name, Customer_PO_Num);
                    returnCols.Add(Total.Name, Total);
                    returnCols.Add(Req_Ship_Date.Name, Req_Ship_Date);
                    returnCols.Add(Sales_Person_ID.Name, Sales_Person_ID);
                    returnCols.Add(Payment_Terms.Name, Payment_Terms);
                    returnCols.Add(Notes.Name, Notes);
                    returnCols.Add(Created_By.Name, Created_By);
                    returnCols.Add(Customer_Name.Name, Customer_Name);
                    returnCols.Add(Shipping_Method.Name, Shipping_Method);
                    returnCols.Add(Workflow_Name.Name, Workflow_Name);
                    returnCols.Add(SalesDocument_Save_Action.Name, SalesDocument_Save_Action);
                    returnCols.Add(Holds.Name, Holds);
                    returnCols.Add(GM_Amt.Name, GM_Amt);
                    returnCols.Add(GM_Pct.Name, GM_Pct);
                    returnCols.Add(Ship_To_Contact.Name, Ship_To_Contact);
                    returnCols.Add(Ship_To_Address_1.Name, Ship_To_Address_1);
                    returnCols.Add(Ship_To_Address_2.Name, Ship_To_Address_2);
                    returnCols.Add(Ship_To_Address_3.Name, Ship_To_Address_3);
                    returnCols.Add(Ship_To_City.Name, Ship_To_City);
                    returnCols.Add(Ship_To_State.Name, Ship_To_State);
                    returnCols.Add(Ship_To_Zip.Name, Ship_To_Zip);
                    returnCols.Add(Ship_To_Country.Name, Ship_To_Country);
                    returnCols.Add(Ship_To_Phone.Name, Ship_To_Phone);
                    returnCols.Add(Ship_To_Fax.Name, Ship_To_Fax);
                    returnCols.Add(Ship_To_Email.Name, Ship_To_Email);
                    returnCols.Add(Ship_To_Country_Code.Name, Ship_To_Country_Code);
                    returnCols.Add(Bill_To_Contact.Name, Bill_To_Contact);
                    returnCols.Add(Bill_To_Address_1.Name, Bill_To_Address_1);
                    returnCols.Add(Bill_To_Address_2.Name, Bill_To_Address_2);
                    returnCols.Add(Bill_To_Address_3.Name, Bill_To_Address_3);
                    returnCols.Add(Bill_To_City.Name, Bill_To_City);
                    returnCols.Add(Bill_To_State.Name, Bill_To_State);
                    returnCols.Add(Bill_To_Zip.Name, Bill_To_Zip);
                    returnCols.Add(Bill_To_Country.Name, Bill_To_Country);
                    returnCols.Add(Bill_To_Phone.Name, Bill_To_Phone);
                    returnCols.Add(Bill_To_Fax.Name, Bill_To_Fax);
                    returnCols.Add(Bill_To_Email.Name, Bill_To_Email);
                    returnCols.Add(Ship_To_Addr_Code.Name, Ship_To_Addr_Code);
                    returnCols.Add(Bill_To_Addr_Code.Name, Bill_To_Addr_Code);
                    returnCols.Add(Misc_Amt.Name, Misc_Amt);
                    returnCols.Add(Freight.Name, Freight);
                    returnCols.Add(Sub_Total.Name, Sub_Total);
                    returnCols.Add(Location_Code.Name, Location_Code);
                    returnCols.Add(Price_Level.Name, Price_Level);
                    returnCols.Add(Tax_Schedule.Name, Tax_Schedule);
                    returnCols.Add(Currency.Name, Currency);
                    returnCols.Add(Tax.Name, Tax);
                    returnCols.Add(Discount.Name, Discount);
                    returnCols.Add(Ship_To_Addr_Compiled.Name, Ship_To_Addr_Compiled);
                    returnCols.Add(Bill_To_Addr_Compiled.Name, Bill_To_Addr_Compiled);
                    returnCols.Add(Currency_Decimals.Name, Currency_Decimals);
                    returnCols.Add(Posted.Name, Posted);
                    returnCols.Add(Workflow_ID.Name, Workflow_ID);
                    returnCols.Add(Changed_On.Name, Changed_On);
                    returnCols.Add(Created_On.Name, Created_On);
                    returnCols.Add(DEX_ROW_TS.Name, DEX_ROW_TS);
                    returnCols.Add(Sales_Person.Name, Sales_Person);
                    returnCols.Add(Comments.Name, Comments);
                    returnCols.Add(ReadOnly.Name, ReadOnly);
                    returnCols.Add(Ship_To_Name.Name, Ship_To_Name);
                    returnCols.Add(Bill_To_Contact_ID.Name, Bill_To_Contact_ID);
                    returnCols.Add(Ship_To_Contact_ID.Name, Ship_To_Contact_ID);
                    returnCols.Add(On_Account.Name, On_Account);
                    returnCols.Add(Sales_Territory.Name, Sales_Territory);
                    returnCols.Add(Trade_Discount_Pct.Name, Trade_Discount_Pct);
                    returnCols.Add(Synced.Name, Synced);
                    returnCols.Add(Bill_To_Address_4.Name, Bill_To_Address_4);
                    returnCols.Add(Bill_To_Address_5.Name, Bill_To_Address_5);
                    returnCols.Add(Bill_To_Is_Custom.Name, Bill_To_Is_Custom);
                    returnCols.Add(Ship_To_Address_4.Name, Ship_To_Address_4);
                    returnCols.Add(Ship_To_Address_5.Name, Ship_To_Address_5);
                    returnCols.Add(Ship_To_Is_Custom.Name, Ship_To_Is_Custom);
                    returnCols.Add(Warehouse_Name.Name, Warehouse_Name);
                    returnCols.Add(Master_Number.Name, Master_Number);
                    returnCols.Add(UDF_Date_1.Name, UDF_Date_1);
                    returnCols.Add(UDF_Date_2.Name, UDF_Date_2);
                    returnCols.Add(UDF_List_1.Name, UDF_List_1);
                    returnCols.Add(UDF_List_2.Name, UDF_List_2);
                    returnCols.Add(UDF_List_3.Name, UDF_List_3);
                    returnCols.Add(UDF_Text_1.Name, UDF_Text_1);
                    returnCols.Add(UDF_Text_2.Name, UDF_Text_2);
                    returnCols.Add(UDF_Text_3.Name, UDF_Text_3);
                    returnCols.Add(UDF_Text_4.Name, UDF_Text_4);
                    returnCols.Add(UDF_Text_5.Name, UDF_Text_5);
                    returnCols.Add(Tax_Code.Name, Tax_Code);
                    returnCols.Add(Comment_ID.Name, Comment_ID);
                    returnCols.Add(Last_Sync_Attempt_Time.Name, Last_Sync_Attempt_Time);
                    returnCols.Add(Due_Date.Name, Due_Date);
                    returnCols.Add(Functional_Discount.Name, Functional_Discount);
                    returnCols.Add(Tax_Exempt_1.Name, Tax_Exempt_1);
                    returnCols.Add(Tax_Exempt_2.Name, Tax_Exempt_2);
                    returnCols.Add(Equipment_Item_Number.Name, Equipment_Item_Number);
                    returnCols.Add(Equipment_Serial_Num.Name, Equipment_Serial_Num);
                    returnCols.Add(Equipment_Description.Name, Equipment_Description);
                    returnCols.Add(Ship_To_Phone_2.Name, Ship_To_Phone_2);
                    returnCols.Add(Ship_To_Phone_3.Name, Ship_To_Phone_3);
                    returnCols.Add(Save_Action.Name, Save_Action);

                    return returnCols;
                }
            }

            /// <summary>
            /// The four columns that identify a document: Doc_ID, Sales_Doc_Type, Sales_Doc_Num and
            /// Source. The same four are used to filter in the key constructor and the key Load
            /// overload. They are copied onto each new line in NewSalesLineItem and printed by
            /// ToString.
            /// </summary>
            public static Dictionary<String, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<String, BusinessColumn> returnCols = new Dictionary<string, BusinessColumn>();

                    returnCols.Add(Doc_ID.Name, Doc_ID);
                    returnCols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    returnCols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
                    returnCols.Add(Source.Name, Source);

                    return returnCols;
                }
            }

            /// <summary>
            /// Doc_ID is also returned by IdentityColumn. Its table column defaults to 0, both in
            /// CreateNewTable and in Clear.
            /// </summary>
            public static BusinessColumn Doc_ID = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_DOC_ID, SqlDbType.Int, "Doc_ID", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(String), 0, 0, 16, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.Char, "Sales_Doc_Num", typeof(String), 0, 0, 21, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_ID = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SALES_DOC_ID, SqlDbType.Char, "Sales_Doc_ID", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Doc_Date = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_DOC_DATE, SqlDbType.DateTime, "Doc_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Source = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SOURCE, SqlDbType.VarChar, "Source", typeof(String), 0, 0, 7, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Batch = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SALES_BATCH, SqlDbType.Char, "Sales_Batch", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Customer_Num = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.Char, "Customer_Num", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Customer_PO_Num = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_CUSTOMER_PO_NUM, SqlDbType.Char, "Customer_PO_Num", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn Total = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_TOTAL, SqlDbType.Decimal, "Total", typeof(Decimal), 23, 5, 13, false, false, false, false, false, null, true);
            public static BusinessColumn Req_Ship_Date = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_REQ_SHIP_DATE, SqlDbType.DateTime, "Req_Ship_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Sales_Person_ID = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.Char, "Sales_Person_ID", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Payment_Terms = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_PAYMENT_TERMS, SqlDbType.VarChar, "Payment_Terms", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn Notes = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_NOTES, SqlDbType.Text, "Notes", typeof(String), 0, 0, 16, false, false, false, false, false, null, true);
            public static BusinessColumn Created_By = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_CREATED_BY, SqlDbType.Char, "Created_By", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Customer_Name = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_CUSTOMER_NAME, SqlDbType.Char, "Customer_Name", typeof(String), 0, 0, 65, false, false, false, false, false, null, true);
            public static BusinessColumn Shipping_Method = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIPPING_METHOD, SqlDbType.Char, "Shipping_Method", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Workflow_Name = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_WORKFLOW_NAME, SqlDbType.NVarChar, "Workflow_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            /// Unlike the other columns, this one carries the SalesDocument_Save_Actions enum type.
            /// Its default is Save_Note in every place that sets one.
            /// </summary>
            public static BusinessColumn SalesDocument_Save_Action = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SALESDOCUMENT_SAVE_ACTION, SqlDbType.Int, "SalesDocument_Save_Action", typeof(SalesDocument_Save_Actions), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Holds = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_HOLDS, SqlDbType.Text, "Holds", typeof(String), 0, 0, 16, false, false, false, false, false, null, true);
            public static BusinessColumn GM_Amt = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_GM_AMT, SqlDbType.Decimal, "GM_Amt", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn GM_Pct = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_GM_PCT, SqlDbType.Decimal, "GM_Pct", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Contact = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_CONTACT, SqlDbType.NVarChar, "Ship_To_Contact", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Address_1 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_ADDRESS_1, SqlDbType.NVarChar, "Ship_To_Address_1", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Address_2 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_ADDRESS_2, SqlDbType.NVarChar, "Ship_To_Address_2", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Address_3 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_ADDRESS_3, SqlDbType.NVarChar, "Ship_To_Address_3", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_City = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_CITY, SqlDbType.NVarChar, "Ship_To_City", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_State = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_STATE, SqlDbType.NVarChar, "Ship_To_State", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Zip = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_ZIP, SqlDbType.NVarChar, "Ship_To_Zip", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Country = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_COUNTRY, SqlDbType.NVarChar, "Ship_To_Country", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Phone = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_PHONE, SqlDbType.NVarChar, "Ship_To_Phone", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Fax = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_FAX, SqlDbType.NVarChar, "Ship_To_Fax", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Email = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_EMAIL, SqlDbType.NVarChar, "Ship_To_Email", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Country_Code = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_COUNTRY_CODE, SqlDbType.NVarChar, "Ship_To_Country_Code", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Contact = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_CONTACT, SqlDbType.NVarChar, "Bill_To_Contact", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Address_1 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_ADDRESS_1, SqlDbType.NVarChar, "Bill_To_Address_1", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Address_2 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_ADDRESS_2, SqlDbType.NVarChar, "Bill_To_Address_2", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Address_3 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_ADDRESS_3, SqlDbType.NVarChar, "Bill_To_Address_3", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_City = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_CITY, SqlDbType.NVarChar, "Bill_To_City", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_State = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_STATE, SqlDbType.NVarChar, "Bill_To_State", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Zip = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_ZIP, SqlDbType.NVarChar, "Bill_To_Zip", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Country = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_COUNTRY, SqlDbType.NVarChar, "Bill_To_Country", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Phone = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_PHONE, SqlDbType.NVarChar, "Bill_To_Phone", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Fax = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_FAX, SqlDbType.NVarChar, "Bill_To_Fax", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Email = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_EMAIL, SqlDbType.NVarChar, "Bill_To_Email", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Addr_Code = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_ADDR_CODE, SqlDbType.NVarChar, "Ship_To_Addr_Code", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Addr_Code = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_ADDR_CODE, SqlDbType.NVarChar, "Bill_To_Addr_Code", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Misc_Amt = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_MISC_AMT, SqlDbType.Decimal, "Misc_Amt", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Freight = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_FREIGHT, SqlDbType.Decimal, "Freight", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Sub_Total = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SUB_TOTAL, SqlDbType.Decimal, "Sub_Total", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Location_Code = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_LOCATION_CODE, SqlDbType.Char, "Location_Code", typeof(String), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Price_Level = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_PRICE_LEVEL, SqlDbType.Char, "Price_Level", typeof(String), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Tax_Schedule = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.Char, "Tax_Schedule", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Currency = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_CURRENCY, SqlDbType.Char, "Currency", typeof(String), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Tax = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_TAX, SqlDbType.Decimal, "Tax", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Discount = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_DISCOUNT, SqlDbType.Decimal, "Discount", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Addr_Compiled = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_ADDR_COMPILED, SqlDbType.NVarChar, "Ship_To_Addr_Compiled", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Addr_Compiled = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_ADDR_COMPILED, SqlDbType.NVarChar, "Bill_To_Addr_Compiled", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Currency_Decimals = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_CURRENCY_DECIMALS, SqlDbType.Int, "Currency_Decimals", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Posted = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_POSTED, SqlDbType.Bit, "Posted", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Workflow_ID = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_WORKFLOW_ID, SqlDbType.Int, "Workflow_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Changed_On = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_CHANGED_ON, SqlDbType.DateTime, "Changed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Created_On = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn DEX_ROW_TS = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_DEX_ROW_TS, SqlDbType.DateTime, "DEX_ROW_TS", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Sales_Person = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SALES_PERSON, SqlDbType.NVarChar, "Sales_Person", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Comments = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_COMMENTS, SqlDbType.Text, "Comments", typeof(String), 0, 0, 16, false, false, false, false, false, null, true);
            public static BusinessColumn ReadOnly = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_READONLY, SqlDbType.Bit, "ReadOnly", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Name = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_NAME, SqlDbType.NVarChar, "Ship_To_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Contact_ID = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_CONTACT_ID, SqlDbType.Int, "Bill_To_Contact_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Contact_ID = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_CONTACT_ID, SqlDbType.Int, "Ship_To_Contact_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn On_Account = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_ON_ACCOUNT, SqlDbType.Decimal, "On_Account", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Sales_Territory = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SALES_TERRITORY, SqlDbType.NVarChar, "Sales_Territory", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Trade_Discount_Pct = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_TRADE_DISCOUNT_PCT, SqlDbType.Decimal, "Trade_Discount_Pct", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Synced = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Address_4 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_ADDRESS_4, SqlDbType.NVarChar, "Bill_To_Address_4", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Address_5 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_ADDRESS_5, SqlDbType.NVarChar, "Bill_To_Address_5", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Bill_To_Is_Custom = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_BILL_TO_IS_CUSTOM, SqlDbType.Bit, "Bill_To_Is_Custom", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Address_4 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_ADDRESS_4, SqlDbType.NVarChar, "Ship_To_Address_4", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Address_5 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_ADDRESS_5, SqlDbType.NVarChar, "Ship_To_Address_5", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Is_Custom = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_IS_CUSTOM, SqlDbType.Bit, "Ship_To_Is_Custom", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Warehouse_Name = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_WAREHOUSE_NAME, SqlDbType.NVarChar, "Warehouse_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Master_Number = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_MASTER_NUMBER, SqlDbType.Int, "Master_Number", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_Date_1 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_DATE_1, SqlDbType.DateTime, "UDF_Date_1", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_Date_2 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_DATE_2, SqlDbType.DateTime, "UDF_Date_2", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_List_1 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_LIST_1, SqlDbType.Char, "UDF_List_1", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_List_2 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_LIST_2, SqlDbType.Char, "UDF_List_2", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_List_3 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_LIST_3, SqlDbType.Char, "UDF_List_3", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_Text_1 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_TEXT_1, SqlDbType.Char, "UDF_Text_1", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_Text_2 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_TEXT_2, SqlDbType.Char, "UDF_Text_2", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_Text_3 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_TEXT_3, SqlDbType.Char, "UDF_Text_3", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_Text_4 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_TEXT_4, SqlDbType.Char, "UDF_Text_4", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_Text_5 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_UDF_TEXT_5, SqlDbType.Char, "UDF_Text_5", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn Tax_Code = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_TAX_CODE, SqlDbType.NVarChar, "Tax_Code", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Comment_ID = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_COMMENT_ID, SqlDbType.Char, "Comment_ID", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Last_Sync_Attempt_Time = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_LAST_SYNC_ATTEMPT_TIME, SqlDbType.DateTime, "Last_Sync_Attempt_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Due_Date = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_DUE_DATE, SqlDbType.DateTime, "Due_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Functional_Discount = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_FUNCTIONAL_DISCOUNT, SqlDbType.Decimal, "Functional_Discount", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Tax_Exempt_1 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_TAX_EXEMPT_1, SqlDbType.Char, "Tax_Exempt_1", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Tax_Exempt_2 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_TAX_EXEMPT_2, SqlDbType.Char, "Tax_Exempt_2", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Equipment_Item_Number = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_EQUIPMENT_ITEM_NUMBER, SqlDbType.NChar, "Equipment_Item_Number", typeof(String), 0, 0, 62, false, false, false, false, false, null, true);
            public static BusinessColumn Equipment_Serial_Num = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_EQUIPMENT_SERIAL_NUM, SqlDbType.NChar, "Equipment_Serial_Num", typeof(String), 0, 0, 42, false, false, false, false, false, null, true);
            public static BusinessColumn Equipment_Description = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_EQUIPMENT_DESCRIPTION, SqlDbType.NChar, "Equipment_Description", typeof(String), 0, 0, 202, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Phone_2 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_PHONE_2, SqlDbType.Char, "Ship_To_Phone_2", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn Ship_To_Phone_3 = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SHIP_TO_PHONE_3, SqlDbType.Char, "Ship_To_Phone_3", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
            /// <summary>
            /// Last built-in column, at ordinal 104; TableVals and CreateNewTable treat it as a
            /// string with an empty default. It is separate from SalesDocument_Save_Action at
            /// ordinal 18, which holds an enum value.
            /// </summary>
            public static BusinessColumn Save_Action = new BusinessColumn("SalesDocument", ResourceStrings.TBL_SALESDOCUMENT, ResourceStrings.COL_SAVE_ACTION, SqlDbType.Int, "Save_Action", typeof(String), 0, 0, 0, false, false, false, true, false, null, true);
        }

        #endregion Column Class


        #region Table Values Class

        /// <summary>
        /// Typed accessors over the owner's row, each at a fixed ordinal. Every getter passes
        /// GetValue a fallback (empty string, zero, false, 1 January 1900 or Save_Note) that
        /// matches the defaults in CreateNewTable and Clear. Every setter hands the value to the
        /// owner's SetValue rather than writing the row directly. If a column moves, the ordinal
        /// here must move with it, or a property will read the wrong field or fail its cast.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(SalesDocument t) : base(t) { }
            /// <summary>
            /// Ordinal 0. The result is unboxed to Int32, so a stored value of any other boxed type
            /// would throw InvalidCastException.
            /// </summary>
            public Int32 Doc_ID { get { return (Int32)_t.GetValue(0, 0, false); } set { _t.SetValue(0, value); } }
            public String Sales_Doc_Type { get { return (String)_t.GetValue(1, String.Empty, false); } set { _t.SetValue(1, value); } }
            public String Sales_Doc_Num { get { return (String)_t.GetValue(2, String.Empty, false); } set { _t.SetValue(2, value); } }
            public String Sales_Doc_ID { get { return (String)_t.GetValue(3, String.Empty, false); } set { _t.SetValue(3, value); } }
            /// <summary>
            /// Reads of an unset date return 1 January 1900, the same value CreateNewTable and
            /// Clear store as the default. A blank date and a genuine 1 January 1900 therefore look
            /// identical to callers. DateTime.Parse runs again on every such read.
            /// </summary>
            public DateTime Doc_Date { get { return (DateTime)_t.GetValue(4, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(4, value); } }
            public String Source { get { return (String)_t.GetValue(5, String.Empty, false); } set { _t.SetValue(5, value); } }
            public String Sales_Batch { get { return (String)_t.GetValue(6, String.Empty, false); } set { _t.SetValue(6, value); } }
            public String Customer_Num { get { return (String)_t.GetValue(7, String.Empty, false); } set { _t.SetValue(7, value); } }
            public String Customer_PO_Num { get { return (String)_t.GetValue(8, String.Empty, false); } set { _t.SetValue(8, value); } }
            public Decimal Total { get { return (Decimal)_t.GetValue(9, Decimal.Zero, false); } set { _t.SetValue(9, value); } }
            public DateTime Req_Ship_Date { get { return (DateTime)_t.GetValue(10, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(10, value); } }
            public String Sales_Person_ID { get { return (String)_t.GetValue(11, String.Empty, false); } set { _t.SetValue(11, value); } }
            public String Payment_Terms { get { return (String)_t.GetValue(12, String.Empty, false); } set { _t.SetValue(12, value); } }
            public String Notes { get { return (String)_t.GetValue(13, String.Empty, false); } set { _t.SetValue(13, value); } }
            public String Created_By { get { return (String)_t.GetValue(14, String.Empty, false); } set { _t.SetValue(14, value); } }
            public String Customer_Name { get { return (String)_t.GetValue(15, String.Empty, false); } set { _t.SetValue(15, value); } }
            public String Shipping_Method { get { return (String)_t.GetValue(16, String.Empty, false); } set { _t.SetValue(16, value); } }
            public String Workflow_Name { get { return (String)_t.GetValue(17, String.Empty, false); } set { _t.SetValue(17, value); } }
            /// <summary>
            /// Ordinal 18 holds the enum value. The fallback here, the table default and the value
            /// Clear writes are all Save_Note.
            /// </summary>
            public SalesDocument_Save_Actions SalesDocument_Save_Action { get { return (SalesDocument_Save_Actions)_t.GetValue(18, SalesDocument_Save_Actions.Save_Note, false); } set { _t.SetValue(18, value); } }
            public String Holds { get { return (String)_t.GetValue(19, String.Empty, false); } set { _t.SetValue(19, value); } }
            public Decimal GM_Amt { get { return (Decimal)_t.GetValue(20, Decimal.Zero, false); } set { _t.SetValue(20, value); } }
            public Decimal GM_Pct { get { return (Decimal)_t.GetValue(21, Decimal.Zero, false); } set { _t.SetValue(21, value); } }
            public String Ship_To_Contact { get { return (String)_t.GetValue(22, String.Empty, false); } set { _t.SetValue(22, value); } }
            public String Ship_To_Address_1 { get { return (String)_t.GetValue(23, String.Empty, false); } set { _t.SetValue(23, value); } }
            public String Ship_To_Address_2 { get { return (String)_t.GetValue(24, String.Empty, false); } set { _t.SetValue(24, value); } }
            public String Ship_To_Address_3 { get { return (String)_t.GetValue(25, String.Empty, false); } set { _t.SetValue(25, value); } }
            public String Ship_To_City { get { return (String)_t.GetValue(26, String.Empty, false); } set { _t.SetValue(26, value); } }
            public String Ship_To_State { get { return (String)_t.GetValue(27, String.Empty, false); } set { _t.SetValue(27, value); } }
            public String Ship_To_Zip { get { return (String)_t.GetValue(28, String.Empty, false); } set { _t.SetValue(28, value); } }
            public String Ship_To_Country { get { return (String)_t.GetValue(29, String.Empty, false); } set { _t.SetValue(29, value); } }
            public String Ship_To_Phone { get { return (String)_t.GetValue(30, String.Empty, false); } set { _t.SetValue(30, value); } }
            public String Ship_To_Fax { get { return (String)_t.GetValue(31, String.Empty, false); } set { _t.SetValue(31, value); } }
            public String Ship_To_Email { get { return (String)_t.GetValue(32, String.Empty, false); } set { _t.SetValue(32, value); } }
            public String Ship_To_Country_Code { get { return (String)_t.GetValue(33, String.Empty, false); } set { _t.SetValue(33, value); } }
            public String Bill_To_Contact { get { return (String)_t.GetValue(34, String.Empty, false); } set { _t.SetValue(34, value); } }
            public String Bill_To_Address_1 { get { return (String)_t.GetValue(35, String.Empty, false); } set { _t.SetValue(35, value); } }
            public String Bill_To_Address_2 { get { return (String)_t.GetValue(36, String.Empty, false); } set { _t.SetValue(36, value); } }
            public String Bill_To_Address_3 { get { return (String)_t.GetValue(37, String.Empty, false); } set { _t.SetValue(37, value); } }
            public String Bill_To_City { get { return (String)_t.GetValue(38, String.Empty, false); } set { _t.SetValue(38, value); } }
            public String Bill_To_State { get { return (String)_t.GetValue(39, String.Empty, false); } set { _t.SetValue(39, value); } }
            public String Bill_To_Zip { get { return (String)_t.GetValue(40, String.Empty, false); } set { _t.SetValue(40, value); } }
            public String Bill_To_Country { get { return (String)_t.GetValue(41, String.Empty, false); } set { _t.SetValue(41, value); } }
            public String Bill_To_Phone { get { return (String)_t.GetValue(42, String.Empty, false); } set { _t.SetValue(42, value); } }
            public String Bill_To_Fax { get { return (String)_t.GetValue(43, String.Empty, false); } set { _t.SetValue(43, value); } }
            public String Bill_To_Email { get { return (String)_t.GetValue(44, String.Empty, false); } set { _t.SetValue(44, value); } }
            public String Ship_To_Addr_Code { get { return (String)_t.GetValue(45, String.Empty, false); } set { _t.SetValue(45, value); } }
            public String Bill_To_Addr_Code { get { return (String)_t.GetValue(46, String.Empty, false); } set { _t.SetValue(46, value); } }
            public Decimal Misc_Amt { get { return (Decimal)_t.GetValue(47, Decimal.Zero, false); } set { _t.SetValue(47, value); } }
            public Decimal Freight { get { return (Decimal)_t.GetValue(48, Decimal.Zero, false); } set { _t.SetValue(48, value); } }
            public Decimal Sub_Total { get { return (Decimal)_t.GetValue(49, Decimal.Zero, false); } set { _t.SetValue(49, value); } }
            public String Location_Code { get { return (String)_t.GetValue(50, String.Empty, false); } set { _t.SetValue(50, value); } }
            public String Price_Level { get { return (String)_t.GetValue(51, String.Empty, false); } set { _t.SetValue(51, value); } }
            public String Tax_Schedule { get { return (String)_t.GetValue(52, String.Empty, false); } set { _t.SetValue(52, value); } }
            public String Currency { get { return (String)_t.GetValue(53, String.Empty, false); } set { _t.SetValue(53, value); } }
            public Decimal Tax { get { return (Decimal)_t.GetValue(54, Decimal.Zero, false); } set { _t.SetValue(54, value); } }
            public Decimal Discount { get { return (Decimal)_t.GetValue(55, Decimal.Zero, false); } set { _t.SetValue(55, value); } }
            public String Ship_To_Addr_Compiled { get { return (String)_t.GetValue(56, String.Empty, false); } set { _t.SetValue(56, value); } }
            public String Bill_To_Addr_Compiled { get { return (String)_t.GetValue(57, String.Empty, false); } set { _t.SetValue(57, value); } }
            /// <summary>
            /// Currency_Decimals sets the number of places used by RoundUp in tax calculation and
            /// by the AmountReceived setter.
            /// </summary>
            public Int32 Currency_Decimals { get { return (Int32)_t.GetValue(58, 0, false); } set { _t.SetValue(58, value); } }
            public Boolean Posted { get { return (Boolean)_t.GetValue(59, false, false); } set { _t.SetValue(59, value); } }
            public Int32 Workflow_ID { get { return (Int32)_t.GetValue(60, 0, false); } set { _t.SetValue(60, value); } }
            public DateTime Changed_On { get { return (DateTime)_t.GetValue(61, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(61, value); } }
            public DateTime Created_On { get { return (DateTime)_t.GetValue(62, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(62, value); } }
            public DateTime DEX_ROW_TS { get { return (DateTime)_t.GetValue(63, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(63, value); } }
            public String Sales_Person { get { return (String)_t.GetValue(64, String.Empty, false); } set { _t.SetValue(64, value); } }
            public String Comments { get { return (String)_t.GetValue(65, String.Empty, false); } set { _t.SetValue(65, value); } }
            public Boolean ReadOnly { get { return (Boolean)_t.GetValue(66, false, false); } set { _t.SetValue(66, value); } }
            public String Ship_To_Name { get { return (String)_t.GetValue(67, String.Empty, false); } set { _t.SetValue(67, value); } }
            public Int32 Bill_To_Contact_ID { get { return (Int32)_t.GetValue(68, 0, false); } set { _t.SetValue(68, value); } }
            public Int32 Ship_To_Contact_ID { get { return (Int32)_t.GetValue(69, 0, false); } set { _t.SetValue(69, value); } }
            public Decimal On_Account { get { return (Decimal)_t.GetValue(70, Decimal.Zero, false); } set { _t.SetValue(70, value); } }
            public String Sales_Territory { get { return (String)_t.GetValue(71, String.Empty, false); } set { _t.SetValue(71, value); } }
            public Decimal Trade_Discount_Pct { get { return (Decimal)_t.GetValue(72, Decimal.Zero, false); } set { _t.SetValue(72, value); } }
            public Boolean Synced { get { return (Boolean)_t.GetValue(73, false, false); } set { _t.SetValue(73, value); } }
            public String Bill_To_Address_4 { get { return (String)_t.GetValue(74, String.Empty, false); } set { _t.SetValue(74, value); } }
            public String Bill_To_Address_5 { get { return (String)_t.GetValue(75, String.Empty, false); } set { _t.SetValue(75, value); } }
            public Boolean Bill_To_Is_Custom { get { return (Boolean)_t.GetValue(76, false, false); } set { _t.SetValue(76, value); } }
            public String Ship_To_Address_4 { get { return (String)_t.GetValue(77, String.Empty, false); } set { _t.SetValue(77, value); } }
            public String Ship_To_Address_5 { get { return (String)_t.GetValue(78, String.Empty, false); } set { _t.SetValue(78, value); } }
            public Boolean Ship_To_Is_Custom { get { return (Boolean)_t.GetValue(79, false, false); } set { _t.SetValue(79, value); } }
            public String Warehouse_Name { get { return (String)_t.GetValue(80, String.Empty, false); } set { _t.SetValue(80, value); } }
            public Int32 Master_Number { get { return (Int32)_t.GetValue(81, 0, false); } set { _t.SetValue(81, value); } }
            public DateTime UDF_Date_1 { get { return (DateTime)_t.GetValue(82, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(82, value); } }
            public DateTime UDF_Date_2 { get { return (DateTime)_t.GetValue(83, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(83, value); } }
            public String UDF_List_1 { get { return (String)_t.GetValue(84, String.Empty, false); } set { _t.SetValue(84, value); } }
            public String UDF_List_2 { get { return (String)_t.GetValue(85, String.Empty, false); } set { _t.SetValue(85, value); } }
            public String UDF_List_3 { get { return (String)_t.GetValue(86, String.Empty, false); } set { _t.SetValue(86, value); } }
            public String UDF_Text_1 { get { return (String)_t.GetValue(87, String.Empty, false); } set { _t.SetValue(87, value); } }
            public String UDF_Text_2 { get { return (String)_t.GetValue(88, String.Empty, false); } set { _t.SetValue(88, value); } }
            public String UDF_Text_3 { get { return (String)_t.GetValue(89, String.Empty, false); } set { _t.SetValue(89, value); } }
            public String UDF_Text_4 { get { return (String)_t.GetValue(90, String.Empty, false); } set { _t.SetValue(90, value); } }
            public String UDF_Text_5 { get { return (String)_t.GetValue(91, String.Empty, false); } set { _t.SetValue(91, value); } }
            public String Tax_Code { get { return (String)_t.GetValue(92, String.Empty, false); } set { _t.SetValue(92, value); } }
            public String Comment_ID { get { return (String)_t.GetValue(93, String.Empty, false); } set { _t.SetValue(93, value); } }
            public DateTime Last_Sync_Attempt_Time { get { return (DateTime)_t.GetValue(94, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(94, value); } }
            public DateTime Due_Date { get { return (DateTime)_t.GetValue(95, DateTime.Parse("1900/1/1"), false); } set { _t.SetValue(95, value); } }
            public Decimal Functional_Discount { get { return (Decimal)_t.GetValue(96, Decimal.Zero, false); } set { _t.SetValue(96, value); } }
            public String Tax_Exempt_1 { get { return (String)_t.GetValue(97, String.Empty, false); } set { _t.SetValue(97, value); } }
            public String Tax_Exempt_2 { get { return (String)_t.GetValue(98, String.Empty, false); } set { _t.SetValue(98, value); } }
            public String Equipment_Item_Number { get { return (String)_t.GetValue(99, String.Empty, false); } set { _t.SetValue(99, value); } }
            public String Equipment_Serial_Num { get { return (String)_t.GetValue(100, String.Empty, false); } set { _t.SetValue(100, value); } }
            public String Equipment_Description { get { return (String)_t.GetValue(101, String.Empty, false); } set { _t.SetValue(101, value); } }
            public String Ship_To_Phone_2 { get { return (String)_t.GetValue(102, String.Empty, false); } set { _t.SetValue(102, value); } }
            public String Ship_To_Phone_3 { get { return (String)_t.GetValue(103, String.Empty, false); } set { _t.SetValue(103, value); } }
            public String Save_Action { get { return (String)_t.GetValue(104, String.Empty, false); } set { _t.SetValue(104, value); } }
        }
        #endregion Table Values Class



        #region Table Nullable Values Class

        /// <summary>
        /// Unlike TableVals, these getters return the raw row value with no fallback, so a null
        /// field can come back as DBNull.Value rather than a default. The setters go through the
        /// same SetValue path. Not every column has a property here: ordinals 0 to 8, 10, 11, 14 to
        /// 17, 47 to 49 and 81 have none.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(SalesDocument t) : base(t) { }
            public Object Total { get { return _t.DataRow[9]; } set { _t.SetValue(9, value); } }
            public Object Payment_Terms { get { return _t.DataRow[12]; } set { _t.SetValue(12, value); } }
            public Object Notes { get { return _t.DataRow[13]; } set { _t.SetValue(13, value); } }
            public Object SalesDocument_Save_Action { get { return _t.DataRow[18]; } set { _t.SetValue(18, value); } }
            public Object Holds { get { return _t.DataRow[19]; } set { _t.SetValue(19, value); } }
            public Object GM_Amt { get { return _t.DataRow[20]; } set { _t.SetValue(20, value); } }
            public Object GM_Pct { get { return _t.DataRow[21]; } set { _t.SetValue(21, value); } }
            public Object Ship_To_Contact { get { return _t.DataRow[22]; } set { _t.SetValue(22, value); } }
            public Object Ship_To_Address_1 { get { return _t.DataRow[23]; } set { _t.SetValue(23, value); } }
            public Object Ship_To_Address_2 { get { return _t.DataRow[24]; } set { _t.SetValue(24, value); } }
            public Object Ship_To_Address_3 { get { return _t.DataRow[25]; } set { _t.SetValue(25, value); } }
            public Object Ship_To_City { get { return _t.DataRow[26]; } set { _t.SetValue(26, value); } }
            public Object Ship_To_State { get { return _t.DataRow[27]; } set { _t.SetValue(27, value); } }
            public Object Ship_To_Zip { get { return _t.DataRow[28]; } set { _t.SetValue(28, value); } }
            public Object Ship_To_Country { get { return _t.DataRow[29]; } set { _t.SetValue(29, value); } }
            public Object Ship_To_Phone { get { return _t.DataRow[30]; } set { _t.SetValue(30, value); } }
            public Object Ship_To_Fax { get { return _t.DataRow[31]; } set { _t.SetValue(31, value); } }
            public Object Ship_To_Email { get { return _t.DataRow[32]; } set { _t.SetValue(32, value); } }
            public Object Ship_To_Country_Code { get { return _t.DataRow[33]; } set { _t.SetValue(33, value); } }
            public Object Bill_To_Contact { get { return _t.DataRow[34]; } set { _t.SetValue(34, value); } }
            public Object Bill_To_Address_1 { get { return _t.DataRow[35]; } set { _t.SetValue(35, value); } }
            public Object Bill_To_Address_2 { get { return _t.DataRow[36]; } set { _t.SetValue(36, value); } }
            public Object Bill_To_Address_3 { get { return _t.DataRow[37]; } set { _t.SetValue(37, value); } }
            public Object Bill_To_City { get { return _t.DataRow[38]; } set { _t.SetValue(38, value); } }
            public Object Bill_To_State { get { return _t.DataRow[39]; } set { _t.SetValue(39, value); } }
            public Object Bill_To_Zip { get { return _t.DataRow[40]; } set { _t.SetValue(40, value); } }
            public Object Bill_To_Country { get { return _t.DataRow[41]; } set { _t.SetValue(41, value); } }
            public Object Bill_To_Phone { get { return _t.DataRow[42]; } set { _t.SetValue(42, value); } }
            public Object Bill_To_Fax { get { return _t.DataRow[43]; } set { _t.SetValue(43, value); } }
            public Object Bill_To_Email { get { return _t.DataRow[44]; } set { _t.SetValue(44, value); } }
            public Object Ship_To_Addr_Code { get { return _t.DataRow[45]; } set { _t.SetValue(45, value); } }
            public Object Bill_To_Addr_Code { get { return _t.DataRow[46]; } set { _t.SetValue(46, value); } }
            public Object Location_Code { get { return _t.DataRow[50]; } set { _t.SetValue(50, value); } }
            public Object Price_Level { get { return _t.DataRow[51]; } set { _t.SetValue(51, value); } }
            public Object Tax_Schedule { get { return _t.DataRow[52]; } set { _t.SetValue(52, value); } }
            public Object Currency { get { return _t.DataRow[53]; } set { _t.SetValue(53, value); } }
            public Object Tax { get { return _t.DataRow[54]; } set { _t.SetValue(54, value); } }
            public Object Discount { get { return _t.DataRow[55]; } set { _t.SetValue(55, value); } }
            public Object Ship_To_Addr_Compiled { get { return _t.DataRow[56]; } set { _t.SetValue(56, value); } }
            public Object Bill_To_Addr_Compiled { get { return _t.DataRow[57]; } set { _t.SetValue(57, value); } }
            public Object Currency_Decimals { get { return _t.DataRow[58]; } set { _t.SetValue(58, value); } }
            public Object Posted { get { return _t.DataRow[59]; } set { _t.SetValue(59, value); } }
            public Object Workflow_ID { get { return _t.DataRow[60]; } set { _t.SetValue(60, value); } }
            public Object Changed_On { get { return _t.DataRow[61]; } set { _t.SetValue(61, value); } }
            public Object Created_On { get { return _t.DataRow[62]; } set { _t.SetValue(62, value); } }
            public Object DEX_ROW_TS { get { return _t.DataRow[63]; } set { _t.SetValue(63, value); } }
            public Object Sales_Person { get { return _t.DataRow[64]; } set { _t.SetValue(64, value); } }
            public Object Comments { get { return _t.DataRow[65]; } set { _t.SetValue(65, value); } }
            public Object ReadOnly { get { return _t.DataRow[66]; } set { _t.SetValue(66, value); } }
            public Object Ship_To_Name { get { return _t.DataRow[67]; } set { _t.SetValue(67, value); } }
            public Object Bill_To_Contact_ID { get { return _t.DataRow[68]; } set { _t.SetValue(68, value); } }
            public Object Ship_To_Contact_ID { get { return _t.DataRow[69]; } set { _t.SetValue(69, value); } }
            public Object On_Account { get { return _t.DataRow[70]; } set { _t.SetValue(70, value); } }
            public Object Sales_Territory { get { return _t.DataRow[71]; } set { _t.SetValue(71, value); } }
            public Object Trade_Discount_Pct { get { return _t.DataRow[72]; } set { _t.SetValue(72, value); } }
            public Object Synced { get { return _t.DataRow[73]; } set { _t.SetValue(73, value); } }
            public Object Bill_To_Address_4 { get { return _t.DataRow[74]; } set { _t.SetValue(74, value); } }
            public Object Bill_To_Address_5 { get { return _t.DataRow[75]; } set { _t.SetValue(75, value); } }
            public Object Bill_To_Is_Custom { get { return _t.DataRow[76]; } set { _t.SetValue(76, value); } }
            public Object Ship_To_Address_4 { get { return _t.DataRow[77]; } set { _t.SetValue(77, value); } }
            public Object Ship_To_Address_5 { get { return _t.DataRow[78]; } set { _t.SetValue(78, value); } }
            public Object Ship_To_Is_Custom { get { return _t.DataRow[79]; } set { _t.SetValue(79, value); } }
            public Object Warehouse_Name { get { return _t.DataRow[80]; } set { _t.SetValue(80, value); } }
            public Object UDF_Date_1 { get { return _t.DataRow[82]; } set { _t.SetValue(82, value); } }
            public Object UDF_Date_2 { get { return _t.DataRow[83]; } set { _t.SetValue(83, value); } }
            public Object UDF_List_1 { get { return _t.DataRow[84]; } set { _t.SetValue(84, value); } }
            public Object UDF_List_2 { get { return _t.DataRow[85]; } set { _t.SetValue(85, value); } }
            public Object UDF_List_3 { get { return _t.DataRow[86]; } set { _t.SetValue(86, value); } }
            public Object UDF_Text_1 { get { return _t.DataRow[87]; } set { _t.SetValue(87, value); } }
            public Object UDF_Text_2 { get { return _t.DataRow[88]; } set { _t.SetValue(88, value); } }
            public Object UDF_Text_3 { get { return _t.DataRow[89]; } set { _t.SetValue(89, value); } }
            public Object UDF_Text_4 { get { return _t.DataRow[90]; } set { _t.SetValue(90, value); } }
            public Object UDF_Text_5 { get { return _t.DataRow[91]; } set { _t.SetValue(91, value); } }
            public Object Tax_Code { get { return _t.DataRow[92]; } set { _t.SetValue(92, value); } }
            public Object Comment_ID { get { return _t.DataRow[93]; } set { _t.SetValue(93, value); } }
            public Object Last_Sync_Attempt_Time { get { return _t.DataRow[94]; } set { _t.SetValue(94, value); } }
            public Object Due_Date { get { return _t.DataRow[95]; } set { _t.SetValue(95, value); } }
            public Object Functional_Discount { get { return _t.DataRow[96]; } set { _t.SetValue(96, value); } }
            public Object Tax_Exempt_1 { get { return _t.DataRow[97]; } set { _t.SetValue(97, value); } }
            public Object Tax_Exempt_2 { get { return _t.DataRow[98]; } set { _t.SetValue(98, value); } }
            public Object Equipment_Item_Number { get { return _t.DataRow[99]; } set { _t.SetValue(99, value); } }
            public Object Equipment_Serial_Num { get { return _t.DataRow[100]; } set { _t.SetValue(100, value); } }
            public Object Equipment_Description { get { return _t.DataRow[101]; } set { _t.SetValue(101, value); } }
            public Object Ship_To_Phone_2 { get { return _t.DataRow[102]; } set { _t.SetValue(102, value); } }
            public Object Ship_To_Phone_3 { get { return _t.DataRow[103]; } set { _t.SetValue(103, value); } }
            public Object Save_Action { get { return _t.DataRow[104]; } set { _t.SetValue(104, value); } }
        }
        #endregion Table Nullable Values Class



        #region Functions

        /// <summary>
        /// Builds the in-memory schema. The built-in columns are added in ordinal order, each with
        /// the same default that Clear writes. Then one column is added per user column, using that
        /// column's own type and default. Because UserColumns is read at call time, a table built
        /// before a connection change keeps the old user columns.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable table = new XDataTable(TableName);

            // create columns for new DataTable
            table.Columns.Add("Doc_ID", typeof(Int32)).DefaultValue = 0;
            table.Columns.Add("Sales_Doc_Type", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Sales_Doc_Num", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Sales_Doc_ID", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Doc_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Source", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Sales_Batch", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Customer_Num", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Customer_PO_Num", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Total", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Req_Ship_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Sales_Person_ID", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Payment_Terms", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Notes", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Created_By", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Customer_Name", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Shipping_Method", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Workflow_Name", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("SalesDocument_Save_Action", typeof(SalesDocument_Save_Actions)).DefaultValue = SalesDocument_Save_Actions.Save_Note;
            table.Columns.Add("Holds", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("GM_Amt", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("GM_Pct", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Ship_To_Contact", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Address_1", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Address_2", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Address_3", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_City", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_State", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Zip", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Country", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Phone", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Fax", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Email", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Country_Code", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Contact", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Address_1", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Address_2", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Address_3", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_City", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_State", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Zip", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Country", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Phone", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Fax", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Email", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Addr_Code", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Addr_Code", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Misc_Amt", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Freight", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Sub_Total", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Location_Code", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Price_Level", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Tax_Schedule", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Currency", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Tax", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Discount", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Ship_To_Addr_Compiled", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Addr_Compiled", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Currency_Decimals", typeof(Int32)).DefaultValue = 0;
            table.Columns.Add("Posted", typeof(Boolean)).DefaultValue = false;
            table.Columns.Add("Workflow_ID", typeof(Int32)).DefaultValue = 0;
            table.Columns.Add("Changed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("DEX_ROW_TS", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Sales_Person", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Comments", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("ReadOnly", typeof(Boolean)).DefaultValue = false;
            table.Columns.Add("Ship_To_Name", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Contact_ID", typeof(Int32)).DefaultValue = 0;
            table.Columns.Add("Ship_To_Contact_ID", typeof(Int32)).DefaultValue = 0;
            table.Columns.Add("On_Account", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Sales_Territory", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Trade_Discount_Pct", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false;
            table.Columns.Add("Bill_To_Address_4", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Address_5", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Bill_To_Is_Custom", typeof(Boolean)).DefaultValue = false;
            table.Columns.Add("Ship_To_Address_4", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Address_5", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Is_Custom", typeof(Boolean)).DefaultValue = false;
            table.Columns.Add("Warehouse_Name", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Master_Number", typeof(Int32)).DefaultValue = 0;
            table.Columns.Add("UDF_Date_1", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("UDF_Date_2", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("UDF_List_1", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("UDF_List_2", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("UDF_List_3", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("UDF_Text_1", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("UDF_Text_2", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("UDF_Text_3", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("UDF_Text_4", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("UDF_Text_5", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Tax_Code", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Comment_ID", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Last_Sync_Attempt_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Due_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Functional_Discount", typeof(Decimal)).DefaultValue = 0;
            table.Columns.Add("Tax_Exempt_1", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Tax_Exempt_2", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Equipment_Item_Number", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Equipment_Serial_Num", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Equipment_Description", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Phone_2", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Ship_To_Phone_3", typeof(String)).DefaultValue = string.Empty;
            table.Columns.Add("Save_Action", typeof(String)).DefaultValue = String.Empty;
            // User columns start at ordinal 105 and follow the dictionary's enumeration order;
            // Clear relies on that starting position. The foreach casts each value to UserColumn,
            // so any value that is not a UserColumn throws InvalidCastException.
            foreach (UserColumn col in UserColumns.Values)
            {
                table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
            }

            return table;
        }
        /// <summary>
        /// Returns a new wrapper on each call. Every property on it reads and writes through this
        /// object, so separate wrappers all see the same row.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Resets every built-in column of this object's row to its default, by ordinal. Then it
        /// resets each user column from 105 on to its table DefaultValue, and finally lets the base
        /// class clear its own state. Ordinals and values here must match CreateNewTable. After
        /// Clear, Vals reads like a brand-new document: Doc_ID 0, Source empty, Doc_Date 1 January
        /// 1900.
        /// </summary>
        public override void Clear()
        {
            this._dataRow[0] = 0;
            this._dataRow[1] = string.Empty;
            this._dataRow[2] = string.Empty;
            this._dataRow[3] = string.Empty;
            this._dataRow[4] = DateTime.Parse("1900/1/1");
            this._dataRow[5] = string.Empty;
            this._dataRow[6] = string.Empty;
            this._dataRow[7] = string.Empty;
            this._dataRow[8] = string.Empty;
            this._dataRow[9] = 0;
            this._dataRow[10] = DateTime.Parse("1900/1/1");
            this._dataRow[11] = string.Empty;
            this._dataRow[12] = string.Empty;
            this._dataRow[13] = string.Empty;
            this._dataRow[14] = string.Empty;
            this._dataRow[15] = string.Empty;
            this._dataRow[16] = string.Empty;
            this._dataRow[17] = string.Empty;
            this._dataRow[18] = SalesDocument_Save_Actions.Save_Note;
            this._dataRow[19] = string.Empty;
            this._dataRow[20] = 0;
            this._dataRow[21] = 0;
            this._dataRow[22] = string.Empty;
            this._dataRow[23] = string.Empty;
            this._dataRow[24] = string.Empty;
            this._dataRow[25] = string.Empty;
            this._dataRow[26] = string.Empty;
            this._dataRow[27] = string.Empty;
            this._dataRow[28] = string.Empty;
            this._dataRow[29] = string.Empty;
            this._dataRow[30] = string.Empty;
            this._dataRow[31] = string.Empty;
            this._dataRow[32] = string.Empty;
            this._dataRow[33] = string.Empty;
            this._dataRow[34] = string.Empty;
            this._dataRow[35] = string.Empty;
            this._dataRow[36] = string.Empty;
            this._dataRow[37] = string.Empty;
            this._dataRow[38] = string.Empty;
            this._dataRow[39] = string.Empty;
            this._dataRow[40] = string.Empty;
            this._dataRow[41] = string.Empty;
            this._dataRow[42] = string.Empty;
            this._dataRow[43] = string.Empty;
            this._dataRow[44] = string.Empty;
            this._dataRow[45] = string.Empty;
            this._dataRow[46] = string.Empty;
            this._dataRow[47] = 0;
            this._dataRow[48] = 0;
            this._dataRow[49] = 0;
            this._dataRow[50] = string.Empty;
            this._dataRow[51] = string.Empty;
            this._dataRow[52] = string.Empty;
            this._dataRow[53] = string.Empty;
            this._dataRow[54] = 0;
            this._dataRow[55] = 0;
            this._dataRow[56] = string.Empty;
            this._dataRow[57] = string.Empty;
            this._dataRow[58] = 0;
            this._dataRow[59] = false;
            this._dataRow[60] = 0;
            this._dataRow[61] = DateTime.Parse("1900/1/1");
            this._dataRow[62] = DateTime.Parse("1900/1/1");
            this._dataRow[63] = DateTime.Parse("1900/1/1");
            this._dataRow[64] = string.Empty;
            this._dataRow[65] = string.Empty;
            this._dataRow[66] = false;
            this._dataRow[67] = string.Empty;
            this._dataRow[68] = 0;
            this._dataRow[69] = 0;
            this._dataRow[70] = 0;
            this._dataRow[71] = string.Empty;
            this._dataRow[72] = 0;
            this._dataRow[73] = false;
            this._dataRow[74] = string.Empty;
            this._dataRow[75] = string.Empty;
            this._dataRow[76] = false;
            this._dataRow[77] = string.Empty;
            this._dataRow[78] = string.Empty;
            this._dataRow[79] = false;
            this._dataRow[80] = string.Empty;
            this._dataRow[81] = 0;
            this._dataRow[82] = DateTime.Parse("1900/1/1");
            this._dataRow[83] = DateTime.Parse("1900/1/1");
            this._dataRow[84] = string.Empty;
            this._dataRow[85] = string.Empty;
            this._dataRow[86] = string.Empty;
            this._dataRow[87] = string.Empty;
            this._dataRow[88] = string.Empty;
            this._dataRow[89] = string.Empty;
            this._dataRow[90] = string.Empty;
            this._dataRow[91] = string.Empty;
            this._dataRow[92] = string.Empty;
            this._dataRow[93] = string.Empty;
            this._dataRow[94] = DateTime.Parse("1900/1/1");
            this._dataRow[95] = DateTime.Parse("1900/1/1");
            this._dataRow[96] = 0;
            this._dataRow[97] = string.Empty;
            this._dataRow[98] = string.Empty;
            this._dataRow[99] = string.Empty;
            this._dataRow[100] = string.Empty;
            this._dataRow[101] = string.Empty;
            this._dataRow[102] = string.Empty;
            this._dataRow[103] = string.Empty;
            this._dataRow[104] = string.Empty;
            // Columns from 105 upward are the user columns appended by CreateNewTable. Their
            // defaults come from the table itself, so this loop needs no knowledge of which user
            // columns exist.
            for (int i = 105; i < this._dataRow.Table.Columns.Count; i++)
            {
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        /// <summary>
        /// Produces the row state and the key filter joined by a comma: the RowState name, a comma,
        /// then the SqlWhere text for Doc_ID, Sales_Doc_Type, Sales_Doc_Num and Source. Unlike the
        /// key Load overload, this always includes all four keys, even when one is empty or 0.
        /// </summary>
        public override String ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.Doc_ID, "=", Vals.Doc_ID);
            w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
            w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
            w = w.And(Cols.Source, "=", Vals.Source);
            return String.Format("{0},{1}", RowState.ToString(), w);
        }

        /// <summary>
        /// Saves through the shared static connector, which is whichever connector was last
        /// installed by the setter or by a connection change.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// Loads with an empty filter, so the connector alone decides which row, if any, is read.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<SalesDocument>(this, w, null);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<SalesDocument>(this, w, null);
        }

        /// <summary>
        /// Uses the same filter rules as the key constructor: null parts are left out, and each
        /// non-null part adds an equality test. Returns whatever the connector's Load reports for
        /// that filter.
        /// </summary>
        public bool Load(
            Int32? Int32_Doc_ID
            ,
            String String_Sales_Doc_Type
            , String String_Sales_Doc_Num
            , String String_Source
            )
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Doc_ID.HasValue) w = w.And(Cols.Doc_ID, "=", Int32_Doc_ID);
            if (String_Sales_Doc_Type != null) w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_Num != null) w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (String_Source != null) w = w.And(Cols.Source, "=", String_Source);

            return DataConnector.Load<SalesDocument>(this, w, null);
        }

        #endregion Functions


        #region Collection/Child Objects

        /// <summary>
        /// Never returns null. A null field, including one set to null through the setter, is
        /// replaced by a new empty list on the next read.
        /// </summary>
        public SalesLineItem_List SalesLineItems
        {
            get
            {
                if (_salesLineItems == null)
                    _salesLineItems = new SalesLineItem_List();

                return _salesLineItems;
            }
            set
            {
                _salesLineItems = value;
            }
        }

        /// <summary>
        /// Creates a child line and copies the four key values from the header onto it. Header keys
        /// should therefore be set before lines are added. If the header keys change later,
        /// existing lines keep the values copied at this moment. OnNewChild runs after the copy, so
        /// it sees a line already linked to this document.
        /// </summary>
        public SalesLineItem NewSalesLineItem()
        {
            SalesLineItem newItem = this.SalesLineItems.AddNewChild();
            newItem.Vals.Doc_ID = this.Vals.Doc_ID;
            newItem.Vals.Sales_Doc_Type = this.Vals.Sales_Doc_Type;
            newItem.Vals.Sales_Doc_Num = this.Vals.Sales_Doc_Num;
            newItem.Vals.Source = this.Vals.Source;

            this.OnNewChild(newItem);

            return newItem;
        }

        #endregion Collection/Child Objects

        #region Convenience Members

        public Boolean SignatureRequired
        {
            get { return _signatureRequired; }
            set { _signatureRequired = value; }
        }

        public string SaveFailReason
        {
            get;
            set;
        }

        public SalesDocType DocType { get; set; }

        /// <summary>
        /// Created on first read. Assigning null resets it to a new empty list on the next read,
        /// and Deserialize adds entries to whatever list is current.
        /// </summary>
        public List<string> LineSeqsToDelete
        {
            get
            {
                if (_lineSeqsToDelete == null)
                    _lineSeqsToDelete = new List<string>();
                return _lineSeqsToDelete;
            }
            set { _lineSeqsToDelete = value; }
        }


        /// <summary>
        /// Chooses whether GetNonDeletedLines matches LineSeqsToDelete entries against each line's
        /// Seq or its Line_Num.
        /// </summary>
        public bool UsesLineSeq { get; set; }
        #endregion Convenience Members

        #region Serialize/Deserialize
        /// <summary>
        /// Gives the same output as Serialize; the name spells out that lines and pending deletions
        /// are included.
        /// </summary>
        public string SerializeWithLineItems()
        { 
            return Serialize();
        }

        /// <summary>
        /// Starts from the base header XML and appends up to two child elements to its root.
        /// LineItems holds the line list's own serialized XML as inner markup. LinesToDelete holds
        /// each pending entry followed by a space, so entries "2" and "5" are written as "2 5 ".
        /// Deserialize reads both elements back.
        /// </summary>
        public override string Serialize()
        {
            XmlDocument returnDoc = this.SerializeIntoXmlDocument();

            // add the sales items (if there)
            if (this.SalesLineItems != null)
            {
                XmlElement lineItemsEl = returnDoc.CreateElement("LineItems");
                // Assigning InnerXml parses the list's output as markup, so XmlDocument throws
                // XmlException if that output is not well-formed fragment content.
                lineItemsEl.InnerXml = this.SalesLineItems.Serialize();
                returnDoc.DocumentElement.AppendChild(lineItemsEl);
            }

            // if there are any lines to be deleted, serialize them as well
            if (this.LineSeqsToDelete.Count > 0)
            {
                XmlElement linesToDeleteEl = returnDoc.CreateElement("LinesToDelete");
                StringBuilder sb = new StringBuilder();
                this.LineSeqsToDelete.ForEach(t => sb.AppendFormat("{0} ", t));
                linesToDeleteEl.InnerXml = sb.ToString();
                returnDoc.DocumentElement.AppendChild(linesToDeleteEl);
            }

            return returnDoc.OuterXml;
        }

        /// <summary>
        /// Writes header XML only. Because neither LineItems nor LinesToDelete is appended, running
        /// Deserialize on this output leaves the current lines and deletion list untouched.
        /// </summary>
        public string SerializeWithoutLineItems()
        {
            XmlDocument returnDoc = this.SerializeIntoXmlDocument();
            return returnDoc.OuterXml;
        }

        public XmlDocument DeserializeWithLineItems(string xml)
        {
            return Deserialize(xml);
        }

        /// <summary>
        /// Lets the base class load the header from the XML, then looks for the two child elements
        /// that Serialize writes. A missing or blank LineItems element leaves the current line list
        /// in place. A non-blank one replaces the list with a new one filled from that markup.
        /// </summary>
        public override XmlDocument Deserialize(string xml)
        {
            XmlDocument xmlDoc = base.Deserialize(xml);

            // see if we've got any line items inside
            XmlNode linesNode = xmlDoc.DocumentElement.SelectSingleNode("LineItems");
            if (linesNode != null && !String.IsNullOrWhiteSpace(linesNode.InnerXml))
            {
                this.SalesLineItems = new SalesLineItem_List();
                this.SalesLineItems.Deserialize(linesNode.InnerXml);
            }

            XmlNode linesToDeleteNode = xmlDoc.DocumentElement.SelectSingleNode("LinesToDelete");
            if (linesToDeleteNode != null && !String.IsNullOrWhiteSpace(linesToDeleteNode.InnerXml))
            {
                // Entries are added to the existing list rather than replacing it, so
                // deserializing twice into one object repeats them. Splitting on single spaces and
                // dropping empty pieces removes the trailing space that Serialize adds: "2 5 "
                // yields "2" and "5".
                this.LineSeqsToDelete.AddRange(linesToDeleteNode.InnerXml.Split(' ').Where(s => !String.IsNullOrEmpty(s)).ToList());
            }

            return xmlDoc;
        }

        #endregion Serialize/Deserialize

        /// <summary>
        /// Returns the smallest whole number from 1 upward that no live line uses as its Seq.
        /// Deleted and pending-delete lines do not block a number, so their Seq can be handed out
        /// again. For example, live Seqs 1, 2, 2.01 and 4 give 3.
        /// </summary>
        public decimal GetNextSeq()
        {
            int i = 1;
            while (!LineSeqIsAvailable(i)) { i++; }
            return i;
        }

        /// <summary>
        /// Tries parentSeq plus 0.01, then steps by 0.01 until LineSeqIsAvailable accepts the
        /// value. For example, parent 3 with 3.01 and 3.02 already live returns 3.03.
        /// </summary>
        public decimal GetNextSubSeq(decimal parentSeq)
        {
            decimal seq = parentSeq + .01m;
            while (!this.LineSeqIsAvailable(seq) || parentSeq - seq >= .99m)
            {
                seq = seq + .01m;
            }
            return seq;
        }

        /// <summary>
        /// A Seq counts as taken only when a line that is neither deleted nor pending deletion
        /// holds exactly that value. Decimal equality ignores trailing zeros, so 3.10 and 3.1
        /// match.
        /// </summary>
        public bool LineSeqIsAvailable(decimal seq)
        {
            if (this.SalesLineItems == null)
                return true;

            if (this.SalesLineItems.Where(t => !t.IsDeleted && !t.IsDeletePending).Select(t => t.Vals.Seq).Contains(seq))
                return false;

            return true;
        }

        /// <summary>
        /// Line numbers are multiples of 16384. The first multiple that is neither on a live line
        /// nor in usedLineNums is returned. For example, live lines at 16384 and 32768, with 49152
        /// in usedLineNums, give 65536. A null usedLineNums means only the current lines count.
        /// </summary>
        public int GetNextLineNum(List<int> usedLineNums = null)
        {
            int lineNum = 16384;
            while (!LineNumIsAvailable(lineNum, usedLineNums)) { lineNum += 16384; }
            return lineNum;
        }

        /// <summary>
        /// Checks live lines first, then the optional extra list. Deleted and pending-delete lines
        /// do not hold their number.
        /// </summary>
        public bool LineNumIsAvailable(int num, List<int> usedLineNums = null)
        {
            if (this.SalesLineItems == null)
                return true;

            if (this.SalesLineItems.Where(t => !t.IsDeleted && !t.IsDeletePending).Select(t => t.Vals.Line_Num).Contains(num))
                return false;

            if (usedLineNums != null && usedLineNums.IndexOf(num) != -1)
                return false;

            return true;
        }

        /// <summary>
        /// Returns the smallest Temp_Line_Num from 1 upward that no live line holds; with 1 and 3
        /// in use it returns 2. It is independent of both Line_Num and Seq.
        /// </summary>
        public int GetNextTempLineNum()
        {
            int lineNum = 1;
            while (!TempLineNumIsAvailable(lineNum)) { lineNum++; }
            return lineNum;
        }

        public bool TempLineNumIsAvailable(int num)
        {
            if (this.SalesLineItems == null)
                return true;

            if (this.SalesLineItems.Where(t => !t.IsDeleted && !t.IsDeletePending).Select(t => t.Vals.Temp_Line_Num).Contains(num))
                return false;

            return true;
        }

        /// <summary>
        /// Sets Source to "Open", which makes IsOpen true. Stamps Doc_Date and Req_Ship_Date with
        /// the device's local current time and blanks the PO number. Every other field, including
        /// the keys Doc_ID and Sales_Doc_Type, is left alone.
        /// </summary>
        public void InitForOrderEntry()
        {
            this.Vals.Source = "Open";
            this.Vals.Req_Ship_Date = DateTime.Now;
            this.Vals.Customer_PO_Num = string.Empty;
            this.Vals.Doc_Date = DateTime.Now;
        }
       
        /// <summary>
        /// Copies customer defaults into the header, overwriting what was there, even with a blank
        /// value from the customer. Currency_ID goes into Currency, and Trade_Discount into
        /// Trade_Discount_Pct, which CalculateTaxes reads as a percent. Currency_Decimals changes
        /// only when offline, with a non-blank currency id that loads an existing Currency row;
        /// otherwise it keeps its prior value.
        /// </summary>
        public void PopulateWithCustomerInfo(Customer cust)
        {
            this.Vals.Customer_Name = cust.Vals.Customer_Name;
            this.Vals.Customer_Num = cust.Vals.Customer_Num;
            this.Vals.Sales_Person_ID = cust.Vals.Sales_Person_ID;
            this.Vals.Shipping_Method = cust.Vals.Shipping_Method;
            this.Vals.Price_Level = cust.Vals.Price_Level;
            this.Vals.Tax_Schedule = cust.Vals.Tax_Schedule;
            this.Vals.Payment_Terms = cust.Vals.Payment_Terms;
            this.Vals.Currency = cust.Vals.Currency_ID;
            this.Vals.Trade_Discount_Pct = cust.Vals.Trade_Discount;

            if (App.IsOffline && !String.IsNullOrWhiteSpace(this.Vals.Currency))
            {
                Currency curr = new Currency();
                curr.Load(new SqlWhere(Currency.Cols.Currency_ID, "=", this.Vals.Currency));
                if (!curr.IsNew)
                    this.Vals.Currency_Decimals = curr.Vals.Currency_Decimals - 1;
            }
        }

        /// <summary>
        /// Lists header columns whose value differs from the ship-to address's value. A column is
        /// considered only when both sides are non-blank, so a blank on either side is never a
        /// conflict. String.Equals is ordinal and case-sensitive, so "ups" and "UPS" conflict. The
        /// header's Location_Code is compared with the address's Warehouse_Code. Returns an empty
        /// list when nothing conflicts.
        /// </summary>
        public List<BusinessColumn> GetConflictingHeaderColumns(CustomerAddr shipTo)
        {
            List<BusinessColumn> returnList = new List<BusinessColumn>();

            if (!String.IsNullOrWhiteSpace(this.Vals.Shipping_Method) && 
                !this.Vals.Shipping_Method.Equals(shipTo.Vals.Shipping_Method) &&
                !String.IsNullOrWhiteSpace(shipTo.Vals.Shipping_Method))
            {
                returnList.Add(Cols.Shipping_Method);
            }

            if (!String.IsNullOrWhiteSpace(this.Vals.Tax_Schedule) &&
                !this.Vals.Tax_Schedule.Equals(shipTo.Vals.Tax_Schedule) &&
                !String.IsNullOrWhiteSpace(shipTo.Vals.Tax_Schedule))
            {
                returnList.Add(Cols.Tax_Schedule);
            }

            if (!String.IsNullOrWhiteSpace(this.Vals.Location_Code) &&
                !this.Vals.Location_Code.Equals(shipTo.Vals.Warehouse_Code) &&
                !String.IsNullOrWhiteSpace(shipTo.Vals.Warehouse_Code))
            {
                returnList.Add(Cols.Location_Code);
            }

            if (!String.IsNullOrWhiteSpace(this.Vals.Sales_Person_ID) &&
                !this.Vals.Sales_Person_ID.Equals(shipTo.Vals.Sales_Person_ID) &&
                !String.IsNullOrWhiteSpace(shipTo.Vals.Sales_Person_ID))
            {
                returnList.Add(Cols.Sales_Person_ID);
            }

            return returnList;
        }

        /// <summary>
        /// Looks up the SalesDocType row by the document's current Vals.Sales_Doc_Type, so that
        /// value must be set first. With a non-zero Workflow_ID, it copies the workflow's name and
        /// id and takes Sales_Batch from the first batch for that workflow. When no batch exists,
        /// Sales_Batch falls back to the document type text. With a zero Workflow_ID, all three
        /// fields are cleared.
        /// </summary>
        public void PopulateWithQBDocType(string salesDocType)
        {
            SalesDocType sdt = new SalesDocType();
            sdt.Load(new SqlWhere(SalesDocType.Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type));

            if (sdt.Vals.Workflow_ID != 0)
            {
                Workflow wf = new Workflow();
                wf.Load(new SqlWhere(Workflow.Cols.Workflow_ID, "=", sdt.Vals.Workflow_ID));
                Vals.Workflow_Name = wf.Vals.Workflow_Name;
                Vals.Workflow_ID = wf.Vals.Workflow_ID;

                SalesBatch_List sbl = new SalesBatch_List();
                sbl.Load(new SqlWhere(SalesBatch.Cols.Workflow_ID, "=", sdt.Vals.Workflow_ID));

                // First() follows the order the list was loaded in, so when one workflow has
                // several batches, whichever came back first is used.
                if (sbl.Count > 0)
                    Vals.Sales_Batch = sbl.First().Vals.Sales_Batch;
                else
                    Vals.Sales_Batch = Vals.Sales_Doc_Type;
            }
            else
            {
                Vals.Workflow_Name = String.Empty;
                Vals.Workflow_ID = 0;
                Vals.Sales_Batch = String.Empty;
            }
        }

        public void PopulateWithCustomerSearch(CustomerSearch custSearch, bool isBillTo)
        {
            if (isBillTo)
            {
                Vals.Bill_To_Addr_Code = custSearch.Vals.Addr_Code;
                Vals.Bill_To_Address_1 = custSearch.Vals.Address_1;
                Vals.Bill_To_Address_2 = custSearch.Vals.Address_2;
                Vals.Bill_To_Address_3 = custSearch.Vals.Address_3;
                Vals.Bill_To_City = custSearch.Vals.City;
                Vals.Bill_To_Contact = custSearch.Vals.Contact_Person;
                Vals.Bill_To_Country = custSearch.Vals.Country;
                Vals.Bill_To_Email = custSearch.Vals.Email;
                Vals.Bill_To_Fax = custSearch.Vals.Fax;
                Vals.Bill_To_Phone = custSearch.Vals.Phone_1;
                Vals.Bill_To_State = custSearch.Vals.State;
                Vals.Bill_To_Zip = custSearch.Vals.Zip;
                Vals.Bill_To_Addr_Compiled = custSearch.AddressString(false);
            }
            else
            {
                Vals.Ship_To_Addr_Code = custSearch.Vals.Addr_Code;
                Vals.Ship_To_Address_1 = custSearch.Vals.Address_1;
                Vals.Ship_To_Address_2 = custSearch.Vals.Address_2;
                Vals.Ship_To_Address_3 = custSearch.Vals.Address_3;
                Vals.Ship_To_City = custSearch.Vals.City;
                Vals.Ship_To_Contact = custSearch.Vals.Contact_Person;
                Vals.Ship_To_Country = custSearch.Vals.Country;
                Vals.Ship_To_Email = custSearch.Vals.Email;
                Vals.Ship_To_Fax = custSearch.Vals.Fax;
                Vals.Ship_To_Phone = custSearch.Vals.Phone_1;
                Vals.Ship_To_Phone_2 = custSearch.Vals.Phone_2;
                Vals.Ship_To_Phone_3 = custSearch.Vals.Phone_3;
                Vals.Ship_To_State = custSearch.Vals.State;
                Vals.Ship_To_Zip = custSearch.Vals.Zip;
                Vals.Ship_To_Addr_Compiled = custSearch.AddressString(false);

                if (this.SalesLineItems != null)
                {
                    // Only the lines that GetNonDeletedLines returns receive the new ship-to.
                    // Deleted lines, pending-delete lines and lines listed for deletion keep their
                    // old values.
                    this.GetNonDeletedLines().ForEach(sli => sli.PopulateWithShipTo(custSearch));
                }
            }
        }

        /// <summary>
        /// Counterpart for a stored customer address. It uses the same field mapping as
        /// PopulateWithCustomerSearch, but compiles the address with AddressString(true). Its
        /// ship-to branch also sets Ship_To_Country_Code and Ship_To_Name before updating the live
        /// lines.
        /// </summary>
        public void PopulateWithCustomerAddress(CustomerAddr custSearch, bool isBillTo)
        {
            if (isBillTo)
            {
                Vals.Bill_To_Addr_Code = custSearch.Vals.Address_Code;
                Vals.Bill_To_Address_1 = custSearch.Vals.Address_Line_1;
                Vals.Bill_To_Address_2 = custSearch.Vals.Address_Line_2;
                Vals.Bill_To_Address_3 = custSearch.Vals.Address_Line_3;
                Vals.Bill_To_City = custSearch.Vals.City;
                Vals.Bill_To_Contact = custSearch.Vals.Contact_Person;
                Vals.Bill_To_Country = custSearch.Vals.Country;
                Vals.Bill_To_Email = custSearch.Vals.Email;
                Vals.Bill_To_Fax = custSearch.Vals.Fax;
                Vals.Bill_To_Phone = custSearch.Vals.Phone_1;
                Vals.Bill_To_State = custSearch.Vals.State;
                Vals.Bill_To_Zip = custSearch.Vals.Zip;
                Vals.Bill_To_Addr_Compiled = custSearch.AddressString(true);
            }
            else
            {
                Vals.Ship_To_Addr_Code = custSearch.Vals.Address_Code;
                Vals.Ship_To_Address_1 = custSearch.Vals.Address_Line_1;
                Vals.Ship_To_Address_2 = custSearch.Vals.Address_Line_2;
                Vals.Ship_To_Address_3 = custSearch.Vals.Address_Line_3;
                Vals.Ship_To_City = custSearch.Vals.City;
                Vals.Ship_To_Contact = custSearch.Vals.Contact_Person;
                Vals.Ship_To_Country = custSearch.Vals.Country;
                Vals.Ship_To_Country_Code = custSearch.Vals.Country_Code;
                Vals.Ship_To_Email = custSearch.Vals.Email;
                Vals.Ship_To_Fax = custSearch.Vals.Fax;
                Vals.Ship_To_Phone = custSearch.Vals.Phone_1;
                Vals.Ship_To_Phone_2 = custSearch.Vals.Phone_2;
                Vals.Ship_To_Phone_3 = custSearch.Vals.Phone_3;
                Vals.Ship_To_State = custSearch.Vals.State;
                Vals.Ship_To_Zip = custSearch.Vals.Zip;
                Vals.Ship_To_Addr_Compiled = custSearch.AddressString(true);
                // Uses the address's alternate company name when it has non-whitespace text, and
                // otherwise the header's current Customer_Name. PopulateWithCustomerInfo must run
                // first if the customer's name should be the fallback.
                Vals.Ship_To_Name = !String.IsNullOrWhiteSpace(custSearch.Vals.Alt_Company_Name) ? custSearch.Vals.Alt_Company_Name : this.Vals.Customer_Name;

                if (this.SalesLineItems != null)
                {
                    this.GetNonDeletedLines().ForEach(sli => sli.PopulateWithShipTo(custSearch));
                }
            }
        }

        /// <summary>
        /// Returns a new list of lines that are not deleted, not pending deletion and not listed in
        /// LineSeqsToDelete, sorted by Seq in both modes. Matching is on exact text: Seq.ToString()
        /// when UsesLineSeq is set, otherwise Line_Num.ToString(). A Seq of 2.00 therefore matches
        /// only the entry "2.00", not "2". Changing the returned list does not change
        /// SalesLineItems.
        /// </summary>
        public List<SalesLineItem> GetNonDeletedLines()
        {
            if (this.UsesLineSeq)
                return this.SalesLineItems.Where(
                    sli => !sli.IsDeleted
                        && !sli.IsDeletePending
                        && !LineSeqsToDelete.Contains(sli.Vals.Seq.ToString())).OrderBy(line => line.Vals.Seq).ToList();
            else
            {
                return this.SalesLineItems.Where(
                    sli => !sli.IsDeleted
                        && !sli.IsDeletePending
                       && !LineSeqsToDelete.Contains(sli.Vals.Line_Num.ToString())).OrderBy(line => line.Vals.Seq).ToList();
            }
        }

        /// <summary>
        /// Returns true when Seq is a whole number: a Seq of 4 gives true and 4.02 gives false.
        /// </summary>
        public static bool ItemIsInAGroup(SalesLineItem item)
        {
            return Math.Floor(item.Vals.Seq).Equals(item.Vals.Seq);
        }

        /// <summary>
        /// Two lines share a group when their Seqs have the same whole part: 3, 3.01 and 3.5 are
        /// all in group 3, while 2.99 is not. Math.Floor rounds toward negative infinity.
        /// </summary>
        public static bool ItemsAreInSameGroup(SalesLineItem first, SalesLineItem second)
        {
            return Math.Floor(first.Vals.Seq).Equals(Math.Floor(second.Vals.Seq));
        }

        /// <summary>
        /// An exact, case-sensitive match of Item_Type against "Subtotal" or "Group-Subtotal";
        /// "subtotal" does not count.
        /// </summary>
        public static bool ItemIsASubTotal(SalesLineItem item)
        {
            return item.Vals.Item_Type.Equals("Subtotal") || item.Vals.Item_Type.Equals("Group-Subtotal");
        }

        /// <summary>
        /// Replaces one of the five lines of the bill-to or ship-to compiled address and stores the
        /// result back. pos must be 0 to 4; any other value throws IndexOutOfRangeException. For
        /// example, "A\r\nB\r\n" with pos 2 and "C" becomes "A\r\nB\r\nC\r\n\r\n\r\n".
        /// </summary>
        public void AddToAddr(int pos, String text, bool isBillTo)
        {
            String[] addrPieces = SplitAddr(isBillTo);

            addrPieces[pos] = text;

            CompileAddr(addrPieces, isBillTo);
        }

        /// <summary>
        /// Always returns exactly five strings. The text is split on CRLF or LF, missing lines are
        /// filled with empty strings, and anything beyond the fifth is dropped. For example, "A\nB"
        /// yields A, B and three empty strings. Because CompileAddr ends every line with CRLF, a
        /// compiled address splits into six parts with an empty sixth, which the five-item limit
        /// discards.
        /// </summary>
        public String[] SplitAddr(bool isBillTo)
        {
            String addr = isBillTo ? Vals.Bill_To_Addr_Compiled : Vals.Ship_To_Addr_Compiled;

            var delim = new[] { "\r\n", "\n" };
            String[] addrPieces = new String[5];
            String[] splitAddr = addr.Split(delim, StringSplitOptions.None);

            for (int i = 0; i < 5; i++)
            {
                if (splitAddr.Length > i)
                {
                    addrPieces[i] = splitAddr[i];
                    continue;
                }

                addrPieces[i] = String.Empty;
            }

            return addrPieces;
        }

        /// <summary>
        /// Appends CRLF after every piece, the last one included, so five pieces always give five
        /// line breaks even when trailing pieces are empty. The result overwrites the chosen
        /// compiled address. No check is made against the column sizes declared in Cols.
        /// </summary>
        public void CompileAddr(String[] addrPieces, bool isBillTo)
        {
            StringBuilder addrCompiler = new StringBuilder();

            addrPieces.ToList().ForEach(ap => addrCompiler.AppendFormat("{0}\r\n", ap));

            String compiledAddr = addrCompiler.ToString();

            if (isBillTo)
                Vals.Bill_To_Addr_Compiled = compiledAddr;
            else
                Vals.Ship_To_Addr_Compiled = compiledAddr;
        }

        public string FormatAddress(bool isBillTo)
        {
            return MiveNia.Mobile.Bus.Misc.BusinessObjectUtils.FormatAddress(this, isBillTo);
        }

        protected override List<string> GetObjectSpecificDiffIgnoredColumns()
        {
            List<string> ignoredCols = new List<string>();

            ignoredCols.Add(SalesDocument.Cols.Bill_To_Contact.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_Address_1.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_Address_2.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_Address_3.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_City.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_State.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_Zip.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_Country.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_Phone.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_Fax.Name);
            ignoredCols.Add(SalesDocument.Cols.Bill_To_Addr_Compiled.Name);
            ignoredCols.Add(SalesDocument.Cols.Sub_Total.Name);
            ignoredCols.Add(SalesDocument.Cols.Total.Name);
            ignoredCols.Add(SalesDocument.Cols.GM_Amt.Name);
            ignoredCols.Add(SalesDocument.Cols.GM_Pct.Name);
            ignoredCols.Add(SalesDocument.Cols.On_Account.Name);
            ignoredCols.Add(SalesDocument.Cols.Ship_To_Addr_Compiled.Name);
            ignoredCols.Add(SalesDocument.Cols.SalesDocument_Save_Action.Name);

            return ignoredCols;
        }

        /// <summary>
        /// Recomputes Vals.Tax from local tables, and only when offline; online it returns without
        /// touching Tax. Each live line is taxed by every detail of the header Tax_Schedule, or,
        /// for items marked Taxable, by the details shared between the item's schedule and the
        /// header's. Every tax part is rounded up on its own. Freight and Misc_Amt are then taxed
        /// by each header detail.
        /// </summary>
        public void CalculateTaxes()
        {
            if (App.IsOffline)
            {
                // Converts the percent to a fraction: a Trade_Discount_Pct of 5 gives 0.05. When
                // that is zero, a Discount of 10 on a Sub_Total of 200 also gives 0.05. A zero
                // Sub_Total skips the division and leaves the rate at 0.
                decimal headerDiscountPercent = this.Vals.Trade_Discount_Pct / 100;
                if (headerDiscountPercent == 0 && this.Vals.Discount != 0 && this.Vals.Sub_Total != 0)
                    headerDiscountPercent = this.Vals.Discount / this.Vals.Sub_Total;

                var lines = this.GetNonDeletedLines();

                decimal taxAmount = 0;

                TaxDetail_List taxDetails = new TaxDetail_List();
                // The header schedule's details are loaded once and reused for every line and for
                // freight and misc.
                taxDetails.Load(new SqlWhere(TaxDetail.Cols.Tax_Schedule, "=", Vals.Tax_Schedule));

                foreach (SalesLineItem line in lines)
                {
                    // check sales tax options of item
                    ItemMaster item = null;
                    // Non-inventory lines skip the item lookup and are always treated as
                    // Base_On_Customer below. An inventory line whose item number finds no row
                    // stays Non_Taxable and adds nothing.
                    if (!line.Vals.Is_Non_Inventory)
                    {
                        item = new ItemMaster();
                        item.Load(new SqlWhere(ItemMaster.Cols.Item_Number, "=", line.Vals.Item_Number));
                    }

                    Sales_Tax_Options taxDeterminants = Sales_Tax_Options.Non_Taxable;
                    if (item != null && !item.IsNew)
                        taxDeterminants = item.Vals.Sales_Tax_Option;

                    if (line.Vals.Is_Non_Inventory)
                        taxDeterminants = Sales_Tax_Options.Base_On_Customer;


                    if (taxDeterminants == Sales_Tax_Options.Non_Taxable)
                    {
                        continue;
                    }
                    else if (!String.IsNullOrWhiteSpace(Vals.Tax_Schedule) && Vals.Tax_Schedule != "EXEMPT" && Vals.Tax_Schedule != "EXMPT"
                        && taxDeterminants == Sales_Tax_Options.Base_On_Customer)
                    {
                        // Customer-based tax applies only when the header schedule is non-blank
                        // and is neither "EXEMPT" nor "EXMPT". A Base_On_Customer line under such
                        // an exempt or blank schedule adds nothing.
                        taxDetails.ForEach(detail => taxAmount += TaxForLineAndDetail(line, detail, headerDiscountPercent));
                    }
                    else if (taxDeterminants == Sales_Tax_Options.Taxable && !String.IsNullOrWhiteSpace(item.Vals.Tax_Schedule))
                    {
                        TaxDetail_List itemTaxDetails = new TaxDetail_List();
                        itemTaxDetails.Load(new SqlWhere(TaxDetail.Cols.Tax_Schedule, "=", item.Vals.Tax_Schedule));

                        // Intersect keeps the item-schedule details that TaxDetailComparer judges
                        // equal to one in the header schedule, with duplicates removed, so a rate
                        // counts only when both schedules carry it. An item marked Taxable with a
                        // blank schedule never reaches this branch and adds nothing.
                        IEnumerable<TaxDetail> fitsBothSchedules = itemTaxDetails.Intersect(taxDetails, new TaxDetail.TaxDetailComparer());

                        fitsBothSchedules.ToList().ForEach(detail => taxAmount += TaxForLineAndDetail(line, detail, headerDiscountPercent));
                    }

                }

                // Freight and misc are taxed by each header detail, undiscounted, and each product
                // is rounded up on its own. With two decimals, Freight 15 and details of 5 and 2.5
                // percent give 0.75 plus 0.375 rounded up to 0.38, which is 1.13.
                taxDetails.ForEach(detail => taxAmount += RoundUp((this.Vals.Freight * detail.Vals.Tax_Percent / 100), this.Vals.Currency_Decimals));
                taxDetails.ForEach(detail => taxAmount += RoundUp((this.Vals.Misc_Amt * detail.Vals.Tax_Percent / 100), this.Vals.Currency_Decimals));

                // Tax is replaced, not added to. Total and the other header amounts are not
                // recalculated here.
                this.Vals.Tax = taxAmount;
            }
        }

        /// <summary>
        /// Computes the tax on one line for one tax detail. The markdown is Markdown_Amount when
        /// that is above zero, otherwise Unit_Price times Markdown_Pct percent. The marked-down
        /// price times Quantity is reduced by the header discount fraction, then taxed and rounded
        /// up. For example, price 10, Markdown_Pct 10 and quantity 2 give 18; a 0.05 discount gives
        /// 17.1; at 8 percent that is 1.368, which rounds up to 1.37 at two decimals.
        /// </summary>
        private decimal TaxForLineAndDetail(SalesLineItem line, TaxDetail taxDetail, decimal headerDiscountPercent)
        {
            decimal lineMarkdown = line.Vals.Markdown_Amount > 0 ? line.Vals.Markdown_Amount : (line.Vals.Unit_Price * line.Vals.Markdown_Pct / 100);
            decimal lineTotal = (line.Vals.Unit_Price - lineMarkdown) * line.Vals.Quantity;
            decimal taxAmount = (lineTotal - (lineTotal * headerDiscountPercent)) * (taxDetail.Vals.Tax_Percent / 100);

            return RoundUp(taxAmount, this.Vals.Currency_Decimals);
        }

        /// <summary>
        /// Rounds toward positive infinity at the given number of places: 1.231 at 2 places gives
        /// 1.24, and 1.2 at 0 gives 2. Negative amounts move toward zero, so -1.239 gives -1.23.
        /// The scale factor comes from Math.Pow as a double and is converted back to decimal.
        /// </summary>
        private decimal RoundUp(decimal toRound, int decimals)
        {
            if (decimals == 0)
                return Math.Ceiling(toRound);

            decimal multiple = Convert.ToDecimal(Math.Pow(10, decimals));

            return Math.Ceiling(toRound * multiple) / multiple;
        }

        #region Convenience Members
        public override BusinessColumn IdentityColumn
        {
            get { return Cols.Doc_ID; }
        }

        /// <summary>
        /// The document type checks compare Sales_Doc_Type with invariant-culture, case-insensitive
        /// equality, so "quote" and "Quote" both count. Leading or trailing spaces make every one
        /// of these checks false.
        /// </summary>
        public bool IsQuote
        {
            get { return Vals.Sales_Doc_Type.Equals("QUOTE", StringComparison.InvariantCultureIgnoreCase); }
        }

        public bool IsOrder
        {
            get { return Vals.Sales_Doc_Type.Equals("ORDER", StringComparison.InvariantCultureIgnoreCase); }
        }

        public bool IsInvoice
        {
            get { return Vals.Sales_Doc_Type.Equals("INVOICE", StringComparison.InvariantCultureIgnoreCase); }
        }

        public bool IsReturn
        {
            get { return Vals.Sales_Doc_Type.Equals("RETURN", StringComparison.InvariantCultureIgnoreCase); }
        }

        public bool IsFulfillmentOrder
        {
            get { return Vals.Sales_Doc_Type.Equals("FULFILLMENTORDER", StringComparison.InvariantCultureIgnoreCase); }
        }

        public bool IsBackorder
        {
            get { return Vals.Sales_Doc_Type.Equals("BACKORDER", StringComparison.InvariantCultureIgnoreCase); }
        }

        /// <summary>
        /// IsOpen and IsHistorical test the Source key the same way, and InitForOrderEntry sets it
        /// to "Open". A Source with any other text makes both false.
        /// </summary>
        public bool IsOpen
        {
            get { return Vals.Source.Equals("Open", StringComparison.InvariantCultureIgnoreCase); }
        }

        public bool IsHistorical
        {
            get { return Vals.Source.Equals("History", StringComparison.InvariantCultureIgnoreCase); }
        }

        /// <summary>
        /// On first read, computed as InitialTotal, or Total when InitialTotal is null, minus
        /// On_Account, and cached through the setter. For example, Total 100 and On_Account 40 give
        /// 60. The cached value is kept through later changes to Total or On_Account until the
        /// setter is used again.
        /// </summary>
        public decimal AmountReceived
        {
            get
            {
                if (_amountReceived == null)
                {
                    AmountReceived = (InitialTotal == null ? Vals.Total : (decimal)InitialTotal) - this.Vals.On_Account;
                }

                return (decimal)_amountReceived;
            }
            set
            {
                // Math.Round with no mode argument uses banker's rounding: at two places 2.345
                // becomes 2.34, while 2.355 becomes 2.36.
                _amountReceived = Math.Round(value, this.Vals.Currency_Decimals);
            }
        }

        /// <summary>
        /// Sets On_Account to Total minus the cached received amount. With AmountReceived cached at
        /// 60 and Total later raised to 120, On_Account becomes 60. On a first call, with nothing
        /// cached and InitialTotal null, the result equals the existing On_Account apart from
        /// rounding.
        /// </summary>
        public void CalcOnAccount()
        {
            this.Vals.On_Account = this.Vals.Total - this.AmountReceived;
        }

        /// <summary>
        /// Replaces the line list with copies of the source lines, skipping Detached ones; a null
        /// source leaves an empty list. By default every copy is marked Unchanged. With
        /// shouldPreserveRowState, each copy mirrors its source's Unchanged, Modified or Deleted
        /// state.
        /// </summary>
        public void CopyLineItemsFrom(SalesLineItem_List sourceItemsList, bool shouldPreserveRowState = false)
        {
            this.SalesLineItems = new SalesLineItem_List();

            if (sourceItemsList == null)
                return;

            sourceItemsList.Where(sourceItem => sourceItem.RowState != DataRowState.Detached).ToList().ForEach(sourceItem =>
            {
                SalesLineItem newItem = this.SalesLineItems.AddNewChild();
                newItem.CopyFrom(sourceItem);

                // Unchanged sources end as Unchanged, and so does every source when states are not
                // preserved. Added sources fall past all three checks and keep whatever state the
                // new child has after CopyFrom.
                if (shouldPreserveRowState == false ||
                    sourceItem.RowState == DataRowState.Unchanged)
                {
                    newItem.SetUnchanged();
                    return;
                }

                if (sourceItem.RowState == DataRowState.Modified)
                {
                    // DataRow.SetModified is allowed only on an Unchanged row and throws
                    // InvalidOperationException otherwise, so the row is made Unchanged first.
                    newItem.SetUnchanged();
                    newItem.DataRow.SetModified();
                    return;
                }

                if (sourceItem.RowState == DataRowState.Deleted)
                {
                    // Delete on an Unchanged row marks it Deleted and keeps it, whereas on an
                    // Added row it would remove the row outright. Setting it Unchanged first means
                    // the deletion is carried in the copy.
                    newItem.SetUnchanged();
                    newItem.DataRow.Delete();
                }
            });
        }

        /// <summary>
        /// Parses Sales_Doc_Type into SalesDocumentTypes using a case-sensitive match on member
        /// names. On failure, TryParse leaves default(SalesDocumentTypes), whose value is 0.
        /// Enum.TryParse also accepts numeric text, so "2" parses to the value 2.
        /// </summary>
        public SalesDocumentTypes EnumDocType
        {
            get
            {
                SalesDocumentTypes doctype;
                Enum.TryParse(this.Vals.Sales_Doc_Type, out doctype);
                return doctype;
            }
        }
        #endregion Convenience Members
    }
}
