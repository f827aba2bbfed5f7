/*
 * Builds the request objects for PayFabric payment calls from a sales document. The PayFabricTrans
 * constructor pulls customer and currency records through the shared mobile web service client. It
 * formats every amount with two decimals in the invariant culture. It then fills a Document whose
 * header holds tax, discount and order fields, with one set of columns per sales line item. Cards
 * and Transactions are list types that can also expose their contents as a DataTable.
 * PayFabricTransactionRecords pairs a page of transactions with its paging data.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Module.NodusPayFabric.PayFabricObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace MiveNia.Module.NodusPayFabric.PayFabric
{
    public class Cards : List<Card>
    {
        /// <summary>
        /// Converts the list's current contents through PayFabricUtils.ConvertToDatatable on every
        /// read; nothing is cached.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                DataTable result = null;
                if (this != null)
                {
                    result = PayFabricUtils.ConvertToDatatable(this);
                }
                return result;
            }
        }
    }
    public class PayFabricTrans
    {
        /// <summary>
        /// Leaves every property null, including Document and Card.
        /// </summary>
        public PayFabricTrans()
        {

        }
        /// <summary>
        /// Card is optional and stays null when omitted. The amount is formatted with the invariant
        /// culture, so 12.5 becomes "12.50" whatever the device culture is.
        /// </summary>
        public PayFabricTrans(SalesDocument sd, decimal amount, Transaction_Types trxType, Card card = null)
        {
            SetupId = PayFabricUtils.DefaultGateway;
            Customer = sd.Vals.Customer_Num;
            Amount = amount.ToString("0.00", CultureInfo.InvariantCulture);
            Type = ConvertToPayFabricTransaction(trxType);
            Card = card;


            // Currency uses the ISO code of the sales or functional currency record. It falls back
            // to the document's raw currency code when no record is found or the record has no ISO
            // code.
            var Currency1 = LoadCurrency(sd);
            Currency = Currency1?.Vals.ISO_Currency ?? sd.Vals.Currency;
            Tender = "CreditCard";
            Document = new Document()
            {
                Head = InitDocumentHeader(sd),
                Lines = new List<Line>()    
            };
            // Must run after Document is assigned, because InitLine appends to Document.Lines;
            // each sales line item yields exactly one Line, in item order.
            sd.SalesLineItems.ForEach(InitLine);
        }

        /// <summary>
        /// Fetches the document currency and the functional currency in a single query. It returns
        /// the document's record when the document has a code and that record is found, otherwise
        /// the functional currency's record, otherwise null.
        /// </summary>
        static Currency LoadCurrency(SalesDocument sd)
        {
            var salesCurrency = sd.Vals.Currency;
            var functionalCurrency = OrderEntryUtils.SalesSettings.Vals.Functional_Currency;
            var puller = Utils.SetupDataPuller<Currency, Currency_List>(new SqlWhere(MiveNia.Mobile.Bus.Currency.Cols.Currency_ID, "=", sd.Vals.Currency).Or(MiveNia.Mobile.Bus.Currency.Cols.Currency_ID, "=", OrderEntryUtils.SalesSettings.Vals.Functional_Currency), MobileService.SVC.GetCurrencyList);

            if (!string.IsNullOrWhiteSpace(salesCurrency) && puller.List.Any(currency => currency.Vals.Currency_ID == salesCurrency))
            {
                return puller.List.Find(currency => currency.Vals.Currency_ID == salesCurrency);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(functionalCurrency) && puller.List.Any(currency => currency.Vals.Currency_ID == functionalCurrency))
                {
                    return puller.List.Find(currency => currency.Vals.Currency_ID == functionalCurrency);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first customer with that number, or null when the query finds none.
        /// </summary>
        static Customer LoadCustomer(string custNum)
        {
            var puller = Utils.SetupDataPuller<Customer, Customer_List>(new SqlWhere(MiveNia.Mobile.Bus.Customer.Cols.Customer_Num, "=", custNum), MobileService.SVC.GetCustomerList);
            if (!puller.List.Any())
            {
                return null;
            }
            return puller.GetAt(0);
        }

        /// <summary>
        /// Adds one Line whose columns hold price, cost and quantity as two-decimal invariant text,
        /// plus description and unit of measure. Commodity code, product code and UPC are empty,
        /// and freight and handling are "0.00".
        /// </summary>
        private void InitLine(SalesLineItem docLine)
        {
            var line = new Line
            {
                Columns = new List<NameValue>()
            };
            var columns = new List<NameValue>
            {
                new NameValue{ Name=  "ItemAmount", Value= docLine.Vals.Unit_Price.ToString("0.00", CultureInfo.InvariantCulture) },
                new NameValue{ Name=  "ItemCommodityCode", Value= "" },
                new NameValue{ Name=  "ItemProdCode", Value= "" },
                new NameValue{ Name=  "ItemCost", Value= docLine.Vals.Unit_Cost.ToString("0.00", CultureInfo.InvariantCulture) },
                new NameValue{ Name=  "ItemDesc", Value= docLine.Vals.Item_Description },
                new NameValue{ Name=  "ItemFreightAmount", Value= "0.00" },
                new NameValue{ Name=  "ItemHandlingAmount", Value= "0.00" },
                new NameValue{ Name=  "ItemQuantity", Value= docLine.Vals.Quantity.ToString("0.00", CultureInfo.InvariantCulture) },
                new NameValue{ Name=  "ItemUOM", Value= docLine.Vals.Unit_Of_Measure },
                new NameValue{ Name=  "ItemUPC", Value= "" }
            };
            line.Columns.AddRange(columns);
            Document.Lines.Add(line);
        }

        /// <summary>
        /// The customer lookup must succeed, because its fields are read directly. TaxExempt is "Y"
        /// when either of the customer's two tax-exempt fields is non-empty and "N" only when both
        /// are empty.
        /// </summary>
        private static List<NameValue> InitDocumentHeader(SalesDocument sd)
        {
            var customer = LoadCustomer(sd.Vals.Customer_Num); 
            bool exempt = !(string.IsNullOrEmpty(customer.Vals.Tax_Exempt_1) && string.IsNullOrEmpty(customer.Vals.Tax_Exempt_2));

            var docHeaders = new List<NameValue>
            {
                new NameValue{ Name=  "Invoice Number", Value= sd.Vals.Sales_Doc_Num },
                new NameValue{ Name=  "PONumber", Value= sd.Vals.Customer_PO_Num },
            };
            docHeaders.Add(new NameValue { Name = "TaxExempt", Value = exempt ? "Y" : "N" });
            docHeaders.Add(new NameValue { Name = "TaxAmount", Value = sd.Vals.Tax.ToString("0.00", CultureInfo.InvariantCulture) });
            docHeaders.Add(new NameValue { Name = "DiscountAmount", Value = sd.Vals.Discount.ToString("0.00", CultureInfo.InvariantCulture) });
            docHeaders.Add(new NameValue { Name = "DutyAmount", Value = "0.00" });
            docHeaders.Add(new NameValue { Name = "FreightAmount", Value = "0.00" });
            docHeaders.Add(new NameValue { Name = "HandlingAmount", Value = "0.00" });
            docHeaders.Add(new NameValue { Name = "ShipFromZip", Value = "" });
            docHeaders.Add(new NameValue { Name = "ShipToZip", Value = "" });
            // OrderDate uses the date's default ToString, so its text follows the device culture,
            // unlike the amounts above.
            docHeaders.Add(new NameValue { Name = "OrderDate", Value = sd.Vals.Doc_Date.ToString() });
            docHeaders.Add(new NameValue { Name = "VATTaxAmount", Value = "0.00" });
            docHeaders.Add(new NameValue { Name = "VATTaxRate", Value = "0.00" });
            return docHeaders;
        }


        /// <summary>
        /// Maps the app's transaction type to the type name the payment request uses: Authorization
        /// becomes Book, Capture becomes Ship and Charge becomes Sale. Void and Credit keep their
        /// names, and any other value yields an empty string.
        /// </summary>
        public static string ConvertToPayFabricTransaction(Transaction_Types type)
        {
            switch (type)
            {
                case Transaction_Types.Authorization:
                    return "Book";
                case Transaction_Types.Capture:
                    return "Ship";
                case Transaction_Types.Charge:
                    return "Sale";
                case Transaction_Types.Void:
                    return "Void";
                case Transaction_Types.Credit:
                    return "Credit";
                default:
                    return "";
            }
        }

        public string SetupID { get; set; }
        public string Amount { get; set; }
        public string BatchNumber { get; set; }
        public Card Card { get; set; }
        public string Currency { get; set; }
        public string Customer { get; set; }
        public Document Document { get; set; }
        public string Key { get; set; }
        public string MSO_EngineGUID { get; set; }
        public string ModifiedOn { get; set; }
        public string PayDate { get; set; }
        public string ReqAuthCode { get; set; }
        public string ReqOriginid { get; set; }
        public string ReqTrxTag { get; set; }
        public string SetupId { get; set; }
        public Shipto Shipto { get; set; }
        public string Tender { get; set; }
        public Trxresponse TrxResponse { get; set; }
        public string TrxUserDefine1 { get; set; }
        public string TrxUserDefine2 { get; set; }
        public string TrxUserDefine3 { get; set; }
        public string TrxUserDefine4 { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// One page of transaction results: the records plus paging data whose TotalPages is kept as
    /// text.
    /// </summary>
    public class PayFabricTransactionRecords
    {
        public Paging Paging { get; set; }
        public Transactions Records { get; set; }
    }


    /// <summary>
    /// List of transactions with the same on-demand DataTable conversion as Cards.
    /// </summary>
    public class Transactions : List<PayFabricTrans>
    {
        public DataTable DataTable
        {
            get
            {
                DataTable result = null;
                if (this != null)
                {
                    result = PayFabricUtils.ConvertToDatatable(this);
                }
                return result;
            }
        }
    }

    public class Paging
    {
        public string TotalPages { get; set; }
    }

    /// <summary>
    /// Name/value pair used for both document header entries and line columns; exposed as public
    /// fields rather than properties.
    /// </summary>
    public class NameValue
    {
        public string Name;
        public string Value;
    }
}
