// Stand-in for the app's SOAP back end: payments on a sales document (013's PaymentEntryWizard,
// 011's PaymentHelper and PayFabricUtils). A PayFabric card is charged by the PayFabric gateway
// stand-in (PayFabricGateway.cs); a card through the server's own processor is approved by the same
// rules, charging nothing. The PayFabric transactions already kept are the paged handler's
// (GetPayFabricTransactionList); a follow-up (void, credit, capture) drops the one it follows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>
        /// The payment the wizard fills in (PaymentHelper.InitializePayment), as the app's demo makes
        /// one: its method, type and transaction type and the document's customer; a new payment takes
        /// the document's bill-to, ship-to and total, a card payment not keyed in by hand the customer's
        /// default card on file (else the bill-to contact as cardholder) and the default processor. For
        /// an existing transaction (xmlPayment, a void) the payment its PaymentSearch row records, its
        /// sequence number as Prev_Transaction_ID.
        /// </summary>
        public string InitializePayment()
        {
            var doc = BoCols(ParseBo(Request["xmlSalesDocument"]));
            string method = Request["paymentMethod"], transaction = Request["transactionType"];
            var p = new Dictionary<string, object> { ["Payment_Method"] = method, ["Payment_Type"] = Request["paymentType"], ["Transaction_Type"] = transaction };
            if (Request["xmlPayment"] != null)
            {
                var keys = BoCols(ParseBo(Request["xmlPayment"]));
                var made = Db.Query("SELECT * FROM PaymentSearch WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1 AND Seq_Num = @p2",
                    keys["Sales_Doc_Type"], keys["Sales_Doc_Num"], long.Parse(keys["Seq_Num"])).FirstOrDefault()
                    ?? throw new SoapFault("No payment " + keys["Seq_Num"] + " on " + keys["Sales_Doc_Num"] + ".");
                p["Prev_Transaction_ID"] = made["Seq_Num"]; p["Amount"] = made["Amount"]; p["Transaction_Date"] = made["Date"];
                p["Credit_Card_Number"] = made["Masked_Credit_Card_Number"]; p["Card_Name"] = made["CC_Type"]; p["Check_Number"] = made["Check_Number"];
                p["Auth_Code"] = made["Auth_Code"]; p["Auth_Code_2"] = made["Transaction_ID"];
            }
            else
            {
                if (method == "1" && transaction == "6")
                    p["Credit_Card_Expiration_Date"] = p["Transaction_Date"] = DateTime.Now;
                else if (method == "1")
                {
                    var card = Db.Query("SELECT * FROM CustomerCreditCard WHERE Customer_Num = @p0 AND IsDefault = 1", doc["Customer_Num"]).FirstOrDefault();
                    p["Credit_Card_ID"] = card?["CC_ID"] ?? -1;
                    p["Credit_Card_Cardholder_Name"] = card == null ? (doc.TryGetValue("Bill_To_Contact", out var contact) ? contact : null) : card["Cardholder_Name"];
                    p["Credit_Card_Number"] = card?["CC_Number_Masked"];
                    p["Credit_Card_Expiration_Date"] = card == null ? DateTime.Now : card["CC_Expiration_Date"];
                    p["CC_Description"] = card?["CC_Description"];
                    var processor = Db.Query("SELECT * FROM CreditCardProcessor WHERE IsDefault = 1").FirstOrDefault();
                    p["Processor_ID"] = processor?["CC_Processor_ID"] ?? 0;
                    p["CC_Processor_Name"] = processor?["CC_Processor_Name"] ?? "";
                }
                foreach (var c in Db.Columns("Payment").Where(c => doc.ContainsKey(c.Name)))
                    p[c.Name] = doc[c.Name];
                p["Amount"] = doc["Total"];
            }
            p["Customer_Num"] = doc["Customer_Num"];
            // A new payment, not a stored one: the wizard's page edits it in place (BOEditListFrag.InitFromValues).
            return RowXml("Payment", p, "Added").ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Records the payment (xmlPayment) on the document (xmlSalesDocument): a SalesDocumentPayment
        /// row and the PaymentSearch row the payments tab lists, under the document's next sequence
        /// number, its amount taken off the document's On_Account. Its kind (CC, PF for PayFabric, CHECK,
        /// CASH) and PAYMENT or DEPOSIT name it; a PayFabric one's row has Payment_Source PayFabric. A
        /// card through the server's own processor (CC) is refused as the PayFabric gateway refuses one.
        /// A void marks the payment it names (Prev_Transaction_ID) VOID and puts its amount back on
        /// account. A credit gives money back: it is recorded as CREDIT (PaymentHelper.CREDIT_TAG), paid
        /// as a negative amount, its amount added back to On_Account.
        /// </summary>
        public XElement ProcessPayment()
        {
            var p = BoCols(ParseBo(Request["xmlPayment"]));
            var doc = BoCols(ParseBo(Request["xmlSalesDocument"]));
            Func<string, string> col = name => p.TryGetValue(name, out var v) ? v : null;
            if (col("Transaction_Type") == "4")
                return VoidPayment(doc, long.Parse(col("Prev_Transaction_ID") ?? "0"));
            decimal amount = decimal.Parse(col("Amount") ?? "0", CultureInfo.InvariantCulture);
            if (amount <= 0)
                return Result(Dto("Message", "The payment has no amount."), Dto("Successful", false));
            string method = col("Payment_Method"), card = col("Credit_Card_Number") ?? "";
            string kind = method == "2" ? "CHECK" : method == "3" ? "CASH" : col("CC_Processor_Name") == "PayFabric" || method == "4" ? "PF" : "CC";
            string refused = kind != "CC" ? null : PayFabricGateway.Refusal(new string(card.Where(char.IsDigit).ToArray()),
                DateTime.Parse(col("Credit_Card_Expiration_Date") ?? "1900-01-01", CultureInfo.InvariantCulture).ToString("MMyy"));
            if (refused != null)
                return Result(Dto("Message", refused), Dto("Successful", false));
            bool credit = col("Transaction_Type") == "5";
            string tag = credit ? "CREDIT" : kind + (col("Payment_Type") == "2" ? " DEPOSIT" : " PAYMENT");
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
                    ["Amount_Paid"] = credit ? -amount : amount, ["Transaction_Amount"] = amount, ["Doc_Date"] = DateTime.Now, ["Currency_ID"] = doc.TryGetValue("Currency", out var currency) ? currency : null,
                    ["Is_Deleted"] = false, ["Transaction_Type"] = tag, ["Cardholder_Name"] = col("Credit_Card_Cardholder_Name"), ["Processor_Name"] = col("CC_Processor_Name"),
                });
                Upsert(new XElement("PaymentSearch"), null, new Dictionary<string, object>(keys)
                {
                    ["Transaction_Type"] = tag, ["Amount"] = amount, ["Date"] = DateTime.Now, ["Masked_Credit_Card_Number"] = masked, ["Check_Number"] = col("Check_Number"),
                    ["PayerName"] = doc.TryGetValue("Customer_Name", out var name) ? name : null, ["CC_Type"] = col("Card_Name"), ["Auth_Code"] = col("Auth_Code"), ["Transaction_ID"] = col("Auth_Code_2"),
                    ["Payment_Source"] = kind == "PF" ? 2 : 0,
                });
                OnAccountAgain(doc["Sales_Doc_Type"], doc["Sales_Doc_Num"]);
            }
            return Result(Dto("Message", string.Format(CultureInfo.InvariantCulture, "Payment of {0:0.00} recorded.", amount)), Dto("Successful", true));
        }

        /// <summary>The document's payment of the sequence number marked VOID (as the demo marks it), its amount back on account.</summary>
        XElement VoidPayment(Dictionary<string, string> doc, long seq)
        {
            var keys = new object[] { doc["Sales_Doc_Type"], doc["Sales_Doc_Num"], seq, "VOID" };
            const string where = " WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1 AND Seq_Num = @p2";
            lock (Db.Lock)
            {
                var amount = Db.Scalar("SELECT Amount FROM PaymentSearch" + where + " AND Transaction_Type IS NOT @p3", keys);
                if (amount == null)
                    return Result(Dto("Message", "No payment " + seq + " to void."), Dto("Successful", false));
                Db.Execute("UPDATE PaymentSearch SET Transaction_Type = @p3" + where, keys);
                Db.Execute("UPDATE SalesDocumentPayment SET Transaction_Type = @p3, Is_Deleted = 1" + where, keys);
                OnAccountAgain(keys[0], keys[1]);
            }
            return Result(Dto("Message", "Payment voided."), Dto("Successful", true));
        }

        /// <summary>
        /// Keeps the PayFabric transaction of a document (its gateway key, card and amount). An
        /// authorization (Book) records no payment: the payments tab lists it from its transaction, as
        /// AUTHORIZATION (PaymentHelper.AUTHORIZATION_TAG) under the transaction's sequence number.
        /// </summary>
        public XElement SavePayFabricTransaction()
        {
            var pf = Upsert(ParseBo(Request["xmlPayFabricTransaction"]), "PayFabricTransaction");
            if ((string)pf["Transaction_Type"] == "Book")
                Upsert(new XElement("PaymentSearch"), null, new Dictionary<string, object>
                {
                    ["Sales_Doc_Num"] = pf["Sales_Doc_Num"], ["Sales_Doc_Type"] = pf["Sales_Doc_Type"], ["Seq_Num"] = pf["Seq_Number"], ["Transaction_Type"] = "AUTHORIZATION",
                    ["Amount"] = pf["Transaction_Amount"], ["Date"] = pf["Transaction_Time"], ["Masked_Credit_Card_Number"] = pf["Credit_Card_Num"], ["CC_Type"] = pf["Credit_Card_Name"],
                    ["Transaction_ID"] = pf["Transaction_ID"], ["Payment_Source"] = 2,
                });
            return Result(Dto("Message", "Transaction saved."), Dto("Successful", true));
        }

        /// <summary>The document's kept PayFabric transaction of the id, refused while the document is locked (SalesDocumentLock).</summary>
        public string GetPayFabricTransactionIfDocNotLocked()
        {
            string num = Request["salesDocNum"], type = Request["salesDocType"], id = Request["transactionId"];
            var user = Db.Scalar("SELECT User_Name FROM SalesDocumentLock WHERE Sales_Doc_Num = @p0 AND Sales_Doc_Type = @p1 AND Is_Locked", num, type);
            if (user != null)
                throw new SoapFault("The document is locked by " + user + ".");
            var row = Db.Query("SELECT * FROM PayFabricTransaction WHERE Sales_Doc_Num = @p0 AND Sales_Doc_Type = @p1 AND Transaction_ID = @p2", num, type, id).FirstOrDefault()
                ?? throw new SoapFault("No PayFabric transaction " + id + " on " + num + ".");
            return RowXml("PayFabricTransaction", row).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Drops a kept PayFabric transaction (voided, credited or captured at the gateway), the
        /// authorization listed from it, and, when a payment is handed in (xmlPayment), that payment's
        /// SalesDocumentPayment and PaymentSearch rows.
        /// </summary>
        public XElement ProcessDeletePayFabric()
        {
            var pf = BoCols(ParseBo(Request["xmlPayFabricTransaction"]));
            var keys = new object[] { pf["Sales_Doc_Type"], pf["Sales_Doc_Num"], long.Parse(pf["Seq_Number"]), "AUTHORIZATION" };
            lock (Db.Lock)
            {
                Db.Execute("DELETE FROM PayFabricTransaction WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1 AND Seq_Number = @p2", keys);
                Db.Execute("DELETE FROM PaymentSearch WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1 AND Seq_Num = @p2 AND Transaction_Type = @p3", keys);
                if (Request["xmlPayment"] != null)
                {
                    var payment = BoCols(ParseBo(Request["xmlPayment"]));
                    foreach (var table in new[] { "SalesDocumentPayment", "PaymentSearch" })
                        Db.Execute("DELETE FROM " + table + " WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1 AND Seq_Num = @p2",
                            payment["Sales_Doc_Type"], payment["Sales_Doc_Num"], long.Parse(payment["Seq_Num"]));
                }
                OnAccountAgain(pf["Sales_Doc_Type"], pf["Sales_Doc_Num"]);
            }
            return Result(Dto("Message", "Transaction deleted."), Dto("Successful", true));
        }
    }
}
