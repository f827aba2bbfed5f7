/*
 * Maps one row of the SalesDocumentPayment table onto a business object. Each instance owns a
 * single XDataRow inside an XDataTable built by CreateNewTable, and the nested TableVals and
 * TableNullableVals classes read and write that row by fixed column position. Cols describes the
 * same 35 fixed columns as BusinessColumn metadata and names the three-part key (Sales_Doc_Num,
 * Sales_Doc_Type, Seq_Num) from which SqlWhere filters are built. Loading and saving go through
 * one static DataConnector shared by every instance; it and the cached user-defined columns, which
 * are appended after the fixed ones, are rebuilt whenever the global data connection changes.
 * Column order in CreateNewTable, the positions used by the value classes and the starting index
 * in Clear must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Business object for one payment row; all of its field data sits in _dataRow and the table
	/// that holds it, both inherited from BusinessObj, rather than in fields of this class.
	/// </summary>
	[Serializable()]
	public class SalesDocumentPayment : BusinessObj
	{
		/// <summary>
		/// Runs once per type, before the first use of SalesDocumentPayment, so a connector exists
		/// before any constructor or Load call needs one.
		/// </summary>
		static SalesDocumentPayment()
		{
			_dataConnector = new SalesDocumentPayment_SqlLiteConnector();

			// When the global connection switches, the cached user columns are dropped so the next
			// UserColumns read fetches them again, and a fresh connector replaces the old one;
			// tables already created keep whatever user columns they were built with.
			DataConnection.GlobalConnectionChanged += delegate
			{
				_userColumns = null;
				_dataConnector = new SalesDocumentPayment_SqlLiteConnector();
			};
		}
		

		// public so you don't have to constantly construct them
		public TableVals _vals;


		/// <summary>
		/// Builds a standalone object with its own one-row table: the row must be created and added
		/// before Clear writes defaults into it, and _vals is built after the row exists.
		/// </summary>
		public SalesDocumentPayment() : base("SalesDocumentPayment")
		{
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			this.Clear();
			_vals = this.NewTableVals();
			// OnNew runs only on this path; the XDataRow constructor below skips both Clear and
			// OnNew, so a wrapped existing row keeps its values.
			this.OnNew();

		}
		/// <summary>
		/// Preserve keeps the Android linker from stripping this constructor even though no shown
		/// code calls it directly.
		/// </summary>
		[Preserve]
		// Need something like this to construct from a datarow
		public SalesDocumentPayment(XDataRow dr) : base("SalesDocumentPayment")
		{
			// The row's own table is reused rather than a new one created; if that table is not an
			// XDataTable, the as cast leaves _tempTable null.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Sets the row's back-reference to this wrapper, so code holding only the row can
			// reach the business object.
			_dataRow.BusinessObj = this;
			_vals = this.NewTableVals();
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so a cleared row exists before the load
		/// fills it. Each null argument is left out of the filter, so passing ("A", null, null)
		/// filters on Sales_Doc_Num alone, and passing all nulls gives an empty SqlWhere.
		/// </summary>
		public SalesDocumentPayment(
			System.String String_Sales_Doc_Num,
			System.String String_Sales_Doc_Type,
			System.Int32? Int32_Seq_Num
		) : this()
		{
			SqlWhere where = new SqlWhere();
			if (String_Sales_Doc_Num != null) where = where.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			if (String_Sales_Doc_Type != null) where = where.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			if (Int32_Seq_Num != null) where = where.And(Cols.Seq_Num, "=", Int32_Seq_Num);
			// The boolean result of Load is discarded here, so a caller cannot tell from
			// construction alone whether a matching row was found; use the Load overload that
			// returns bool when that matters.
			DataConnector.Load<SalesDocumentPayment>(this, where, null);
		}


		/// <summary>
		/// Lazily caches the user-defined column set for this type in a static field shared by all
		/// instances; assigning null makes the next read call GetUserColumns again, and the
		/// connection-change handler relies on that.
		/// </summary>
		public static Dictionary<string,BusinessColumn> UserColumns
		{
			get
			{
				if(_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(SalesDocumentPayment));
				}
				
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}
		static Dictionary<string,BusinessColumn> _userColumns;


		static DataConnector _dataConnector;
		/// <summary>
		/// One connector serves every instance; replacing it through this setter redirects Save and
		/// all Load overloads for the whole type, not just one object.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		/// <summary>
		/// Matches both the name passed to the base constructor and the name given to the
		/// XDataTable in CreateNewTable.
		/// </summary>
		public static string TableName
		{
			get { return "SalesDocumentPayment"; }
		}

		/// <summary>
		/// Vals and BindingVals both return the TableVals built in the constructor, so typed code
		/// and data binding share one wrapper over the same row.
		/// </summary>
		public TableVals Vals => _vals;

		public override BusinessObjVals BindingVals => _vals;

		/// <summary>
		/// Cols.AllColumns builds a fresh dictionary on every access, so callers may change the
		/// result without affecting other callers, at the cost of 35 insertions per read.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Adds the 35 fixed columns in an order that the positions 0 to 34 used by TableVals and
		/// TableNullableVals depend on, then appends the user columns. Inserting a fixed column
		/// anywhere but the end shifts every later position and the starting index in Clear.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable dt = new XDataTable("SalesDocumentPayment");
			dt.Columns.Add("Sales_Doc_Num", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Sales_Doc_Type", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Seq_Num", typeof(System.Int32)).DefaultValue = 0;
			dt.Columns.Add("Payment_Type", typeof(System.Int16)).DefaultValue = 0;
			dt.Columns.Add("Payment_Number", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Customer_Num", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Recv_Type", typeof(System.Int16)).DefaultValue = 0;
			dt.Columns.Add("Check_Book", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Credit_Card_Name", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Credit_Card_Number", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Auth_Code", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Amount_Paid", typeof(System.Decimal)).DefaultValue = (decimal)0.0m;
			// The 1900/1/1 date is the shared "no date" default; Clear and the TableVals getters
			// use the same value, so a cleared row and a defaulted column agree.
			dt.Columns.Add("Doc_Date", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Expiration_Date", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Currency_ID", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Is_Deleted", typeof(System.Boolean)).DefaultValue = false;
			dt.Columns.Add("Posted_On", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("CVV2", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Transaction_Type", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_Name", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_Address_Line_1", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_Address_Line_2", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_Address_Line_3", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_City", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_State", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_Zip", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_Country", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Cardholder_Country_Code", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Address_Code", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("ProcessorStatusData", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Transaction_Time", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Secure_Card_Num", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Processor_Name", typeof(System.String)).DefaultValue = "";
			dt.Columns.Add("Processing", typeof(System.Boolean)).DefaultValue = false;
			dt.Columns.Add("Transaction_Amount", typeof(System.Decimal)).DefaultValue = (decimal)0.0m;
			// Reading UserColumns here can trigger the lazy fetch, so the first table built after
			// a connection change picks up the new user columns. Each entry is cast to UserColumn
			// as it is read, so every value in the dictionary must be a UserColumn for this loop
			// to run.
			foreach (UserColumn uc in UserColumns.Values)
			{
				dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;   
			}
			 
			return dt;  
		}

		/// <summary>
		/// Each call returns a new wrapper over the same row; the constructors store one in _vals
		/// so most code never needs to call this.
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		} 

		/// <summary>
		/// Static metadata for the fixed columns, used to build SqlWhere conditions and to answer
		/// BusinessCols and KeyCols; user columns are not included here.
		/// </summary>
		public class Cols
		{
			public static Dictionary<string,BusinessColumn> AllColumns
			{
				get
				{
					// Dictionary.Add throws on a repeated key, so every BusinessColumn added here
					// must carry a distinct Name.
					Dictionary<string,BusinessColumn> l = new Dictionary<string,BusinessColumn>();
					l.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					l.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					l.Add(Seq_Num.Name, Seq_Num);
					l.Add(Payment_Type.Name, Payment_Type);
					l.Add(Payment_Number.Name, Payment_Number);
					l.Add(Customer_Num.Name, Customer_Num);
					l.Add(Recv_Type.Name, Recv_Type);
					l.Add(Check_Book.Name, Check_Book);
					l.Add(Credit_Card_Name.Name, Credit_Card_Name);
					l.Add(Credit_Card_Number.Name, Credit_Card_Number);
					l.Add(Auth_Code.Name, Auth_Code);
					l.Add(Amount_Paid.Name, Amount_Paid);
					l.Add(Doc_Date.Name, Doc_Date);
					l.Add(Expiration_Date.Name, Expiration_Date);
					l.Add(Currency_ID.Name, Currency_ID);
					l.Add(Is_Deleted.Name, Is_Deleted);
					l.Add(Posted_On.Name, Posted_On);
					l.Add(CVV2.Name, CVV2);
					l.Add(Transaction_Type.Name, Transaction_Type);
					l.Add(Cardholder_Name.Name, Cardholder_Name);
					l.Add(Cardholder_Address_Line_1.Name, Cardholder_Address_Line_1);
					l.Add(Cardholder_Address_Line_2.Name, Cardholder_Address_Line_2);
					l.Add(Cardholder_Address_Line_3.Name, Cardholder_Address_Line_3);
					l.Add(Cardholder_City.Name, Cardholder_City);
					l.Add(Cardholder_State.Name, Cardholder_State);
					l.Add(Cardholder_Zip.Name, Cardholder_Zip);
					l.Add(Cardholder_Country.Name, Cardholder_Country);
					l.Add(Cardholder_Country_Code.Name, Cardholder_Country_Code);
					l.Add(Address_Code.Name, Address_Code);
					l.Add(ProcessorStatusData.Name, ProcessorStatusData);
					l.Add(Transaction_Time.Name, Transaction_Time);
					l.Add(Secure_Card_Num.Name, Secure_Card_Num);
					l.Add(Processor_Name.Name, Processor_Name);
					l.Add(Processing.Name, Processing);
					l.Add(Transaction_Amount.Name, Transaction_Amount);
					
					return l;
				}
			}
			/// <summary>
			/// The composite key is exactly these three columns; ToString, the key constructor and
			/// Load(String, String, Int32?) all filter on the same set.
			/// </summary>
			public static Dictionary<string,BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> l = new Dictionary<string,BusinessColumn>();
					l.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					l.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					l.Add(Seq_Num.Name, Seq_Num);
					
					return l;
				}             
			}


            /// <summary>
            /// Only these three key columns pass true as the first boolean argument; every other
            /// column below passes false there, which matches the KeyColumns set above.
            /// </summary>
            public static BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.NVarChar, "Sales_Doc_Num", typeof(System.String), 0, 0, 21, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.NVarChar, "Sales_Doc_Type", typeof(System.String), 0, 0, 21, true, false, false, false, false, null, true);
            public static BusinessColumn Seq_Num = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_SEQ_NUM, SqlDbType.Int, "Seq_Num", typeof(System.Int32), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Payment_Type = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_PAYMENT_TYPE, SqlDbType.SmallInt, "Payment_Type", typeof(System.Int16), 5, 0, 2, false, false, false, false, false, null, true);
            public static BusinessColumn Payment_Number = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_PAYMENT_NUMBER, SqlDbType.NVarChar, "Payment_Number", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn Customer_Num = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.NVarChar, "Customer_Num", typeof(System.String), 0, 0, 65, false, false, false, false, false, null, true);
            public static BusinessColumn Recv_Type = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_RECV_TYPE, SqlDbType.SmallInt, "Recv_Type", typeof(System.Int16), 5, 0, 2, false, false, false, false, false, null, true);
            public static BusinessColumn Check_Book = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CHECK_BOOK, SqlDbType.NVarChar, "Check_Book", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Credit_Card_Name = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CREDIT_CARD_NAME, SqlDbType.NVarChar, "Credit_Card_Name", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Credit_Card_Number = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CREDIT_CARD_NUMBER, SqlDbType.NVarChar, "Credit_Card_Number", typeof(System.String), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn Auth_Code = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_AUTH_CODE, SqlDbType.NVarChar, "Auth_Code", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Amount_Paid = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_AMOUNT_PAID, SqlDbType.Decimal, "Amount_Paid", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Doc_Date = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_DOC_DATE, SqlDbType.DateTime, "Doc_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Expiration_Date = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_EXPIRATION_DATE, SqlDbType.DateTime, "Expiration_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Currency_ID = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CURRENCY_ID, SqlDbType.NVarChar, "Currency_ID", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Is_Deleted = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_IS_DELETED, SqlDbType.Bit, "Is_Deleted", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Posted_On = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_POSTED_ON, SqlDbType.NVarChar, "Posted_On", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn CVV2 = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CVV2, SqlDbType.NVarChar, "CVV2", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Transaction_Type = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_TRANSACTION_TYPE, SqlDbType.NVarChar, "Transaction_Type", typeof(System.String), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_Name = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_NAME, SqlDbType.NVarChar, "Cardholder_Name", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_Address_Line_1 = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_ADDRESS_LINE_1, SqlDbType.NVarChar, "Cardholder_Address_Line_1", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_Address_Line_2 = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_ADDRESS_LINE_2, SqlDbType.NVarChar, "Cardholder_Address_Line_2", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_Address_Line_3 = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_ADDRESS_LINE_3, SqlDbType.NVarChar, "Cardholder_Address_Line_3", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_City = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_CITY, SqlDbType.NVarChar, "Cardholder_City", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_State = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_STATE, SqlDbType.NVarChar, "Cardholder_State", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_Zip = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_ZIP, SqlDbType.NVarChar, "Cardholder_Zip", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_Country = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_COUNTRY, SqlDbType.NVarChar, "Cardholder_Country", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Cardholder_Country_Code = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_CARDHOLDER_COUNTRY_CODE, SqlDbType.NVarChar, "Cardholder_Country_Code", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Address_Code = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_ADDRESS_CODE, SqlDbType.NVarChar, "Address_Code", typeof(System.String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn ProcessorStatusData = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_PROCESSORSTATUSDATA, SqlDbType.Text, "ProcessorStatusData", typeof(System.String), 0, 0, 16, false, false, false, false, false, null, true);
            public static BusinessColumn Transaction_Time = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_TRANSACTION_TIME, SqlDbType.DateTime, "Transaction_Time", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Secure_Card_Num = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_SECURE_CARD_NUM, SqlDbType.NVarChar, "Secure_Card_Num", typeof(System.String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Processor_Name = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_PROCESSOR_NAME, SqlDbType.NVarChar, "Processor_Name", typeof(System.String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Processing = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_PROCESSING, SqlDbType.Bit, "Processing", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Transaction_Amount = new BusinessColumn("SalesDocumentPayment", ResourceStrings.TBL_SALESDOCUMENTPAYMENT, ResourceStrings.COL_TRANSACTION_AMOUNT, SqlDbType.Decimal, "Transaction_Amount", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
		} 

		/// <summary>
		/// Typed accessors over the row by column position; every position must match the order of
		/// the columns added in CreateNewTable. Each getter passes a fallback of its own type, and
		/// the result is unboxed by a direct cast, which succeeds only if the returned object is
		/// exactly that type.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(SalesDocumentPayment t) : base(t) { }
  
			public System.String Sales_Doc_Num
			{
				get { return (System.String)_t.GetValue(0, "", false); }
				set { _t.SetValue(0, value); }
			}
			
			public System.String Sales_Doc_Type
			{
				get { return (System.String)_t.GetValue(1, "", false); }
				set { _t.SetValue(1, value); }
			}
			
			public System.Int32 Seq_Num
			{
				get { return (System.Int32)_t.GetValue(2, 0, false); }
				set { _t.SetValue(2, value); }
			}
			
			public System.Int16 Payment_Type
			{
				// Convert.ToInt16(0) makes the fallback a boxed Int16; a bare 0 would be boxed as
				// Int32, and unboxing that to Int16 throws InvalidCastException if GetValue
				// returns the fallback.
				get { return (System.Int16)_t.GetValue(3, Convert.ToInt16(0), false); }
				set { _t.SetValue(3, value); }
			}
			
			public System.String Payment_Number
			{
				get { return (System.String)_t.GetValue(4, "", false); }
				set { _t.SetValue(4, value); }
			}
			
			public System.String Customer_Num
			{
				get { return (System.String)_t.GetValue(5, "", false); }
				set { _t.SetValue(5, value); }
			}
			
			public System.Int16 Recv_Type
			{
				get { return (System.Int16)_t.GetValue(6, Convert.ToInt16(0), false); }
				set { _t.SetValue(6, value); }
			}
			
			public System.String Check_Book
			{
				get { return (System.String)_t.GetValue(7, "", false); }
				set { _t.SetValue(7, value); }
			}
			
			public System.String Credit_Card_Name
			{
				get { return (System.String)_t.GetValue(8, "", false); }
				set { _t.SetValue(8, value); }
			}
			
			public System.String Credit_Card_Number
			{
				get { return (System.String)_t.GetValue(9, "", false); }
				set { _t.SetValue(9, value); }
			}
			
			public System.String Auth_Code
			{
				get { return (System.String)_t.GetValue(10, "", false); }
				set { _t.SetValue(10, value); }
			}
			
			public System.Decimal Amount_Paid
			{
				get { return (System.Decimal)_t.GetValue(11, 0.0m, false); }
				set { _t.SetValue(11, value); }
			}
			
			public System.DateTime Doc_Date
			{
				// Convert.ToDateTime parses the sentinel with the current culture on each read,
				// giving the same 1900-01-01 value that CreateNewTable and Clear use.
				get { return (System.DateTime)_t.GetValue(12, Convert.ToDateTime("1900/1/1"), false); }
				set { _t.SetValue(12, value); }
			}
			
			public System.DateTime Expiration_Date
			{
				get { return (System.DateTime)_t.GetValue(13, Convert.ToDateTime("1900/1/1"), false); }
				set { _t.SetValue(13, value); }
			}
			
			public System.String Currency_ID
			{
				get { return (System.String)_t.GetValue(14, "", false); }
				set { _t.SetValue(14, value); }
			}
			
			public System.Boolean Is_Deleted
			{
				get { return (System.Boolean)_t.GetValue(15, false, false); }
				set { _t.SetValue(15, value); }
			}
			
			public System.String Posted_On
			{
				get { return (System.String)_t.GetValue(16, "", false); }
				set { _t.SetValue(16, value); }
			}
			
			public System.String CVV2
			{
				get { return (System.String)_t.GetValue(17, "", false); }
				set { _t.SetValue(17, value); }
			}
			
			public System.String Transaction_Type
			{
				get { return (System.String)_t.GetValue(18, "", false); }
				set { _t.SetValue(18, value); }
			}
			
			public System.String Cardholder_Name
			{
				get { return (System.String)_t.GetValue(19, "", false); }
				set { _t.SetValue(19, value); }
			}
			
			public System.String Cardholder_Address_Line_1
			{
				get { return (System.String)_t.GetValue(20, "", false); }
				set { _t.SetValue(20, value); }
			}
			
			public System.String Cardholder_Address_Line_2
			{
				get { return (System.String)_t.GetValue(21, "", false); }
				set { _t.SetValue(21, value); }
			}
			
			public System.String Cardholder_Address_Line_3
			{
				get { return (System.String)_t.GetValue(22, "", false); }
				set { _t.SetValue(22, value); }
			}
			
			public System.String Cardholder_City
			{
				get { return (System.String)_t.GetValue(23, "", false); }
				set { _t.SetValue(23, value); }
			}
			
			public System.String Cardholder_State
			{
				get { return (System.String)_t.GetValue(24, "", false); }
				set { _t.SetValue(24, value); }
			}
			
			public System.String Cardholder_Zip
			{
				get { return (System.String)_t.GetValue(25, "", false); }
				set { _t.SetValue(25, value); }
			}
			
			public System.String Cardholder_Country
			{
				get { return (System.String)_t.GetValue(26, "", false); }
				set { _t.SetValue(26, value); }
			}
			
			public System.String Cardholder_Country_Code
			{
				get { return (System.String)_t.GetValue(27, "", false); }
				set { _t.SetValue(27, value); }
			}
			
			public System.String Address_Code
			{
				get { return (System.String)_t.GetValue(28, "", false); }
				set { _t.SetValue(28, value); }
			}
			
			public System.String ProcessorStatusData
			{
				get { return (System.String)_t.GetValue(29, "", false); }
				set { _t.SetValue(29, value); }
			}
			
			public System.DateTime Transaction_Time
			{
				get { return (System.DateTime)_t.GetValue(30, Convert.ToDateTime("1900/1/1"), false); }
				set { _t.SetValue(30, value); }
			}
			
			public System.String Secure_Card_Num
			{
				get { return (System.String)_t.GetValue(31, "", false); }
				set { _t.SetValue(31, value); }
			}
			
			public System.String Processor_Name
			{
				get { return (System.String)_t.GetValue(32, "", false); }
				set { _t.SetValue(32, value); }
			}
			
			public System.Boolean Processing
			{
				get { return (System.Boolean)_t.GetValue(33, false, false); }
				set { _t.SetValue(33, value); }
			}
			
			public System.Decimal Transaction_Amount
			{
				get { return (System.Decimal)_t.GetValue(34, 0.0m, false); }
				set { _t.SetValue(34, value); }
			}
			
		} 

		/// <summary>
		/// Untyped accessors for positions 3 to 34 only; the three key columns have no entry here.
		/// This class is not created by any shown code, and a caller must construct it around an
		/// instance.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SalesDocumentPayment t) : base(t) { }
  
			public object Payment_Type
			{
				// Reads the raw row value instead of going through GetValue, so it returns
				// whatever the cell holds, including a database null value, with no fallback or
				// cast.
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }           
			}
  
			public object Payment_Number
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }           
			}
  
			public object Customer_Num
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }           
			}
  
			public object Recv_Type
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }           
			}
  
			public object Check_Book
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }           
			}
  
			public object Credit_Card_Name
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }           
			}
  
			public object Credit_Card_Number
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }           
			}
  
			public object Auth_Code
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }           
			}
  
			public object Amount_Paid
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }           
			}
  
			public object Doc_Date
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }           
			}
  
			public object Expiration_Date
			{
				get { return _t.DataRow[13]; }
				set { _t.SetValue(13, value); }           
			}
  
			public object Currency_ID
			{
				get { return _t.DataRow[14]; }
				set { _t.SetValue(14, value); }           
			}
  
			public object Is_Deleted
			{
				get { return _t.DataRow[15]; }
				set { _t.SetValue(15, value); }           
			}
  
			public object Posted_On
			{
				get { return _t.DataRow[16]; }
				set { _t.SetValue(16, value); }           
			}
  
			public object CVV2
			{
				get { return _t.DataRow[17]; }
				set { _t.SetValue(17, value); }           
			}
  
			public object Transaction_Type
			{
				get { return _t.DataRow[18]; }
				set { _t.SetValue(18, value); }           
			}
  
			public object Cardholder_Name
			{
				get { return _t.DataRow[19]; }
				set { _t.SetValue(19, value); }           
			}
  
			public object Cardholder_Address_Line_1
			{
				get { return _t.DataRow[20]; }
				set { _t.SetValue(20, value); }           
			}
  
			public object Cardholder_Address_Line_2
			{
				get { return _t.DataRow[21]; }
				set { _t.SetValue(21, value); }           
			}
  
			public object Cardholder_Address_Line_3
			{
				get { return _t.DataRow[22]; }
				set { _t.SetValue(22, value); }           
			}
  
			public object Cardholder_City
			{
				get { return _t.DataRow[23]; }
				set { _t.SetValue(23, value); }           
			}
  
			public object Cardholder_State
			{
				get { return _t.DataRow[24]; }
				set { _t.SetValue(24, value); }           
			}
  
			public object Cardholder_Zip
			{
				get { return _t.DataRow[25]; }
				set { _t.SetValue(25, value); }           
			}
  
			public object Cardholder_Country
			{
				get { return _t.DataRow[26]; }
				set { _t.SetValue(26, value); }           
			}
  
			public object Cardholder_Country_Code
			{
				get { return _t.DataRow[27]; }
				set { _t.SetValue(27, value); }           
			}
  
			public object Address_Code
			{
				get { return _t.DataRow[28]; }
				set { _t.SetValue(28, value); }           
			}
  
			public object ProcessorStatusData
			{
				get { return _t.DataRow[29]; }
				set { _t.SetValue(29, value); }           
			}
  
			public object Transaction_Time
			{
				get { return _t.DataRow[30]; }
				set { _t.SetValue(30, value); }           
			}
  
			public object Secure_Card_Num
			{
				get { return _t.DataRow[31]; }
				set { _t.SetValue(31, value); }           
			}
  
			public object Processor_Name
			{
				get { return _t.DataRow[32]; }
				set { _t.SetValue(32, value); }           
			}
  
			public object Processing
			{
				get { return _t.DataRow[33]; }
				set { _t.SetValue(33, value); }           
			}
  
			public object Transaction_Amount
			{
				get { return _t.DataRow[34]; }
				set { _t.SetValue(34, value); }           
			}
		} 


		/// <summary>
		/// Resets every fixed column by name to the same defaults CreateNewTable declares, then the
		/// user columns, then calls the base reset. The default constructor calls this before
		/// OnNew.
		/// </summary>
		public override void Clear()
		{
			_dataRow["Sales_Doc_Num"] = "";
			_dataRow["Sales_Doc_Type"] = "";
			_dataRow["Seq_Num"] = 0;
			_dataRow["Payment_Type"] = 0;
			_dataRow["Payment_Number"] = "";
			_dataRow["Customer_Num"] = "";
			_dataRow["Recv_Type"] = 0;
			_dataRow["Check_Book"] = "";
			_dataRow["Credit_Card_Name"] = "";
			_dataRow["Credit_Card_Number"] = "";
			_dataRow["Auth_Code"] = "";
			_dataRow["Amount_Paid"] = (decimal)0.0m;
			_dataRow["Doc_Date"] = DateTime.Parse("1900/1/1");
			_dataRow["Expiration_Date"] = DateTime.Parse("1900/1/1");
			_dataRow["Currency_ID"] = "";
			_dataRow["Is_Deleted"] = false;
			_dataRow["Posted_On"] = "";
			_dataRow["CVV2"] = "";
			_dataRow["Transaction_Type"] = "";
			_dataRow["Cardholder_Name"] = "";
			_dataRow["Cardholder_Address_Line_1"] = "";
			_dataRow["Cardholder_Address_Line_2"] = "";
			_dataRow["Cardholder_Address_Line_3"] = "";
			_dataRow["Cardholder_City"] = "";
			_dataRow["Cardholder_State"] = "";
			_dataRow["Cardholder_Zip"] = "";
			_dataRow["Cardholder_Country"] = "";
			_dataRow["Cardholder_Country_Code"] = "";
			_dataRow["Address_Code"] = "";
			_dataRow["ProcessorStatusData"] = "";
			_dataRow["Transaction_Time"] = DateTime.Parse("1900/1/1");
			_dataRow["Secure_Card_Num"] = "";
			_dataRow["Processor_Name"] = "";
			_dataRow["Processing"] = false;
			_dataRow["Transaction_Amount"] = (decimal)0.0m;
			
			// Position 35 is the first column after the 35 fixed ones, so this loop touches only
			// user columns and resets each one to its declared DefaultValue. It has to change if a
			// fixed column is added.
			for(int i = 35; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			// The base reset runs after the row values are written, so any base-level state it
			// clears reflects the already-defaulted row.
			base.Clear();
		}
        
        /// <summary>
        /// Renders the row state followed by a SqlWhere over the current key values, giving text in
        /// the form "{RowState},{where}". The text of the where part comes from SqlWhere's own
        /// formatting.
        /// </summary>
        public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Sales_Doc_Num, "=", this.Vals.Sales_Doc_Num);
			w = w.And(Cols.Sales_Doc_Type, "=", this.Vals.Sales_Doc_Type);
			w = w.And(Cols.Seq_Num, "=", this.Vals.Seq_Num);
			
			return string.Format("{0},{1}",RowState,w);
		}


		/// <summary>
		/// Passes the type-wide static connector to the base save, so the connector set through
		/// DataConnector decides where the row is written.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}


		/// <summary>
		/// Loads with an empty SqlWhere, so no key condition narrows the query; which row ends up
		/// in this object is left to the connector.
		/// </summary>
		public override bool Load()
		{
			SqlWhere where = new SqlWhere();
			return DataConnector.Load<SalesDocumentPayment>(this, where, null);
		}

		/// <summary>
		/// Loads with a caller-built filter, which may use any Cols entries, not only the key
		/// columns.
		/// </summary>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<SalesDocumentPayment>(this, w, null);
		}

		/// <summary>
		/// Builds the same null-skipping key filter as the key constructor but returns the
		/// connector's result. For example, ("A", "B", 3) adds all three conditions, while ("A",
		/// "B", null) leaves Seq_Num unfiltered, so it may match more than one payment line of that
		/// document.
		/// </summary>
		public bool Load(
			System.String String_Sales_Doc_Num,
			System.String String_Sales_Doc_Type,
			System.Int32? Int32_Seq_Num
		)
		{
			SqlWhere where = new SqlWhere();
			// The value returned by each And is assigned back to where, so each present key adds
			// one more condition to the filter.
			if (String_Sales_Doc_Num != null) where = where.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			if (String_Sales_Doc_Type != null) where = where.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			if (Int32_Seq_Num != null) where = where.And(Cols.Seq_Num, "=", Int32_Seq_Num);
			return DataConnector.Load<SalesDocumentPayment>(this, where, null);
		}
	}
}
