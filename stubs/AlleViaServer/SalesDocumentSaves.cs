// Stand-in for the app's SOAP back end: what its sales document save (Saves.cs) does besides storing
// the document: a new document is numbered and takes its currency's decimals, and the saved document's
// taxes and totals are worked out from its own rows, by the rules the app keeps offline (009's
// SalesDocument.CalculateTaxes, 011's SalesDocumentExtensions.CalcTotals and PopulateWithCustomerInfo),
// as the app leaves them to the back end online. And the workflow's first queue a new document starts in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>
        /// The document sent (Xml_Sales_Document) saved by <paramref name="save"/>, as a back end saves one:
        /// first, a new one (RowState Added) without a number takes its type's next number no document holds, and one without
        /// Currency_Decimals its currency's (the Currency row's, less one, as the app takes it offline), both
        /// written into the request so the save and what follows it read them; then its taxes and totals are
        /// worked out from its stored rows (DocumentTaxes). Returns the document's XML with its lines.
        /// </summary>
        string SalesDocumentSaved(Action save)
        {
            lock (Db.Lock)
            {
                var param = Request.Element("Xml_Sales_Document");
                var bo = ParseBo(param.Value);
                var cols = BoCols(bo);
                cols.TryGetValue("Sales_Doc_Num", out var number);
                cols.TryGetValue("Currency", out var currency);
                bool changed = false;
                if ((string)bo.Attribute("RowState") == "Added" && string.IsNullOrWhiteSpace(number))
                    changed = SetCol(bo, "Sales_Doc_Num", TakeNextDocNum(cols["Sales_Doc_Type"]));
                if ((!cols.TryGetValue("Currency_Decimals", out var decimals) || decimals == "0") && !string.IsNullOrWhiteSpace(currency)
                    && Db.Scalar("SELECT Currency_Decimals - 1 FROM Currency WHERE Currency_ID = @p0", currency.Trim()) is object places)
                    changed |= SetCol(bo, "Currency_Decimals", Convert.ToString(places));
                if (changed)
                    param.Value = bo.ToString(SaveOptions.DisableFormatting);
                save();
                var keys = BoCols(bo);
                var header = Db.Query("SELECT * FROM SalesDocument WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1", keys["Sales_Doc_Type"], keys["Sales_Doc_Num"]).First();
                DocumentTaxes(header);
                return WithLines("SalesDocument", header, "SalesLineItem", DocKeys, "Line_Num").ToString(SaveOptions.DisableFormatting);
            }
        }

        /// <summary>Sets the business object's column (its last Col of that name, or a new one); true.</summary>
        static bool SetCol(XElement bo, string name, string value)
        {
            var col = bo.Elements("Col").LastOrDefault(c => (string)c.Attribute("N") == name);
            if (col == null)
                bo.Add(col = new XElement("Col", new XAttribute("N", name)));
            col.Value = value;
            return true;
        }

        /// <summary>
        /// The stored document's tax and totals, and each line's tax (Tax_Ammount), worked out from its lines
        /// and the tax tables as the app works them out offline: a line is taxed by its item's Sales_Tax_Option
        /// (an item not found: not taxable; a non-inventory line: on the customer's schedule). On the customer's
        /// schedule (the document's Tax_Schedule; none for a blank, EXEMPT or EXMPT one) a line pays each of the
        /// schedule's TaxDetail percents; a taxable item with a schedule of its own pays the details both
        /// schedules name. Each detail's tax on a line is on its price less its markdown (Markdown_Amount when
        /// above 0, else Markdown_Pct of the unit price) times its quantity, less the document's discount
        /// (Trade_Discount_Pct, else Discount as a share of Sub_Total), rounded up to the currency decimals;
        /// freight and misc pay each of the document's details, rounded up the same way. Sub_Total is the sum
        /// of the lines' extended prices, Total the sub-total, tax, misc and freight less the discount
        /// (Trade_Discount_Pct of the sub-total, else Discount, rounded); a historical document keeps its totals.
        /// On_Account follows (OnAccountAgain). The header row given takes the new values.
        /// </summary>
        void DocumentTaxes(Dictionary<string, object> header)
        {
            Func<object, decimal> dec = v => v == null ? 0m : Convert.ToDecimal(v);
            int places = Convert.ToInt32(header["Currency_Decimals"] ?? 0);
            Func<decimal, decimal> roundUp = amount =>
            {
                if (places == 0) return Math.Ceiling(amount);
                decimal multiple = Convert.ToDecimal(Math.Pow(10, places));
                return Math.Ceiling(amount * multiple) / multiple;
            };
            string schedule = (header["Tax_Schedule"] as string)?.Trim();
            var lines = LinesOf(header, "SalesLineItem", DocKeys, "Line_Num");
            bool historical = string.Equals(header["Source"] as string, "History", StringComparison.InvariantCultureIgnoreCase);
            decimal subTotal = historical ? dec(header["Sub_Total"]) : lines.Sum(l => dec(l["Extended_Price"]));
            decimal discountPercent = dec(header["Trade_Discount_Pct"]) / 100;
            if (discountPercent == 0 && dec(header["Discount"]) != 0 && subTotal != 0)
                discountPercent = dec(header["Discount"]) / subTotal;
            Func<string, List<Dictionary<string, object>>> details = name => Db.Query("SELECT * FROM TaxDetail WHERE Tax_Schedule = @p0", name);
            var docDetails = details(schedule);
            decimal tax = 0;
            foreach (var line in lines)
            {
                bool nonInventory = Convert.ToBoolean(line["Is_Non_Inventory"] ?? false);
                var item = nonInventory ? null : Db.Query("SELECT Sales_Tax_Option, Tax_Schedule FROM ItemMaster WHERE Item_Number = @p0", line["Item_Number"]).FirstOrDefault();
                int option = nonInventory ? 3 : item == null ? 2 : Convert.ToInt32(item["Sales_Tax_Option"]);
                IEnumerable<Dictionary<string, object>> lineDetails = new List<Dictionary<string, object>>();
                if (option == 3 && !string.IsNullOrWhiteSpace(schedule) && schedule != "EXEMPT" && schedule != "EXMPT")
                    lineDetails = docDetails;
                else if (option == 1 && !string.IsNullOrWhiteSpace(item["Tax_Schedule"] as string))
                    lineDetails = details((string)item["Tax_Schedule"]).Where(d => docDetails.Any(h => string.Equals((string)h["Tax_Detail"], (string)d["Tax_Detail"], StringComparison.InvariantCultureIgnoreCase)));
                decimal price = dec(line["Unit_Price"]);
                decimal markdown = dec(line["Markdown_Amount"]) > 0 ? dec(line["Markdown_Amount"]) : price * dec(line["Markdown_Pct"]) / 100;
                decimal lineTotal = (price - markdown) * dec(line["Quantity"]);
                decimal lineTax = lineDetails.Sum(d => roundUp((lineTotal - lineTotal * discountPercent) * (dec(d["Tax_Percent"]) / 100)));
                Db.Execute("UPDATE SalesLineItem SET Tax_Ammount = @p0 WHERE Sales_Doc_Type = @p1 AND Sales_Doc_Num = @p2 AND Line_Num = @p3 AND Component_Seq_Num = @p4",
                    lineTax, header["Sales_Doc_Type"], header["Sales_Doc_Num"], line["Line_Num"], line["Component_Seq_Num"]);
                tax += lineTax;
            }
            foreach (var charge in new[] { dec(header["Freight"]), dec(header["Misc_Amt"]) })
                tax += docDetails.Sum(d => roundUp(charge * dec(d["Tax_Percent"]) / 100));
            header["Tax"] = tax;
            if (!historical)
            {
                header["Sub_Total"] = subTotal;
                decimal discount = dec(header["Trade_Discount_Pct"]) > 0 ? Math.Round(subTotal * dec(header["Trade_Discount_Pct"]) / 100, places) : Math.Round(dec(header["Discount"]), places);
                header["Total"] = subTotal + tax + dec(header["Misc_Amt"]) - discount + dec(header["Freight"]);
            }
            Db.Execute("UPDATE SalesDocument SET Tax = @p0, Sub_Total = @p1, Total = @p2 WHERE Doc_ID = @p3", header["Tax"], header["Sub_Total"], header["Total"], header["Doc_ID"]);
            header["On_Account"] = OnAccountAgain(header["Sales_Doc_Type"], header["Sales_Doc_Num"]);
        }

        /// <summary>
        /// The document's On_Account made again, as the demo rows hold it: its total less its recorded payments
        /// (its SalesDocumentPayment rows not deleted; a credit's is negative). Returns it.
        /// </summary>
        object OnAccountAgain(object type, object number)
        {
            const string where = " WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1";
            Db.Execute("UPDATE SalesDocument SET On_Account = ROUND(Total - IFNULL((SELECT SUM(Amount_Paid) FROM SalesDocumentPayment" + where + " AND NOT Is_Deleted), 0), 5)" + where, type, number);
            return Db.Scalar("SELECT On_Account FROM SalesDocument" + where, type, number);
        }

        /// <summary>
        /// The queue (batch) a new document of the type and document ID starts in, as the app finds it
        /// offline: its workflow's batch with the lowest Sequence and a name, else the document type.
        /// </summary>
        public string GetInitialWorkflowQueue() => GetInitialWorkflowQueue(Request["salesDocType"], Request["salesDocID"]);

        string GetInitialWorkflowQueue(string type, string docId)
        {
            var workflow = Db.Scalar("SELECT Workflow_Name FROM Workflow WHERE Sales_Doc_Type = @p0 AND Sales_Doc_ID = @p1", type, docId);
            return Db.Scalar("SELECT Sales_Batch FROM SalesBatch WHERE Workflow_Name = @p0 AND Sales_Batch <> '' ORDER BY Sequence LIMIT 1", workflow) as string ?? type;
        }
    }
}
