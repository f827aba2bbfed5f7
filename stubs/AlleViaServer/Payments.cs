// Stand-in for the app's SOAP back end: payments on a sales document (013's PaymentEntryWizard,
// 011's PaymentHelper and PayFabricUtils). The card itself is charged by the PayFabric gateway
// stand-in (PayFabricGateway.cs); the PayFabric transactions already kept are the paged handler's
// (GetPayFabricTransactionList).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>
        /// Records the payment (xmlPayment) on the document (xmlSalesDocument): a SalesDocumentPayment
        /// row and the PaymentSearch row the payments tab lists, under the document's next sequence
        /// number. Its kind (CC, PF for PayFabric, CHECK, CASH) and PAYMENT or DEPOSIT name it.
        /// </summary>
        public XElement ProcessPayment()
        {
            var p = BoCols(ParseBo(Request["xmlPayment"]));
            var doc = BoCols(ParseBo(Request["xmlSalesDocument"]));
            Func<string, string> col = name => p.TryGetValue(name, out var v) ? v : null;
            decimal amount = decimal.Parse(col("Amount") ?? "0", CultureInfo.InvariantCulture);
            if (amount <= 0)
                return Result(Dto("Message", "The payment has no amount."), Dto("Successful", false));
            string method = col("Payment_Method"), card = col("Credit_Card_Number") ?? "";
            string kind = method == "2" ? "CHECK" : method == "3" ? "CASH" : col("CC_Processor_Name") == "PayFabric" || method == "4" ? "PF" : "CC";
            string tag = kind + (col("Payment_Type") == "2" ? " DEPOSIT" : " PAYMENT");
            string masked = card.Length <= 4 ? card : new string('X', card.Length - 4) + card.Substring(card.Length - 4);
            lock (Db.Lock)
            {
                long seq = Convert.ToInt64(Db.Scalar("SELECT IFNULL(MAX(Seq_Num), 0) + 1 FROM SalesDocumentPayment WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1",
                    doc["Sales_Doc_Type"], doc["Sales_Doc_Num"]));
                var keys = new Dictionary<string, object> { ["Sales_Doc_Type"] = doc["Sales_Doc_Type"], ["Sales_Doc_Num"] = doc["Sales_Doc_Num"], ["Seq_Num"] = seq };
                Upsert(new XElement("SalesDocumentPayment"), null, new Dictionary<string, object>(keys)
                {
                    ["Payment_Type"] = col("Payment_Type"), ["Payment_Number"] = col("Check_Number") ?? col("Auth_Code"), ["Customer_Num"] = doc["Customer_Num"],
                    ["Recv_Type"] = method, ["Credit_Card_Name"] = col("Card_Name"), ["Credit_Card_Number"] = masked, ["Auth_Code"] = col("Auth_Code"),
                    ["Amount_Paid"] = amount, ["Transaction_Amount"] = amount, ["Doc_Date"] = DateTime.Now, ["Currency_ID"] = doc.TryGetValue("Currency", out var currency) ? currency : null,
                    ["Is_Deleted"] = false, ["Transaction_Type"] = tag, ["Cardholder_Name"] = col("Credit_Card_Cardholder_Name"), ["Processor_Name"] = col("CC_Processor_Name"),
                });
                Upsert(new XElement("PaymentSearch"), null, new Dictionary<string, object>(keys)
                {
                    ["Transaction_Type"] = tag, ["Amount"] = amount, ["Date"] = DateTime.Now, ["Masked_Credit_Card_Number"] = masked, ["Check_Number"] = col("Check_Number"),
                    ["PayerName"] = doc.TryGetValue("Customer_Name", out var name) ? name : null, ["CC_Type"] = col("Card_Name"), ["Auth_Code"] = col("Auth_Code"), ["Transaction_ID"] = col("Auth_Code_2"),
                });
            }
            return Result(Dto("Message", string.Format(CultureInfo.InvariantCulture, "Payment of {0:0.00} recorded.", amount)), Dto("Successful", true));
        }

        /// <summary>Keeps the PayFabric transaction of a document (its gateway key, card and amount).</summary>
        public XElement SavePayFabricTransaction()
        {
            Upsert(ParseBo(Request["xmlPayFabricTransaction"]), "PayFabricTransaction");
            return Result(Dto("Message", "Transaction saved."), Dto("Successful", true));
        }
    }
}
