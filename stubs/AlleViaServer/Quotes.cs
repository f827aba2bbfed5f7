// Stand-in for the app's SOAP back end: converting an opportunity to a quote
// (013's ConvertOpportunityToQuoteEntryWizard, 011's OpportunityUtils.ConvertToQuote).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The opportunity's linked companies (the one link's row when there is one) and whether it has contacts.</summary>
        public XElement GetConvertOpportunityToQuoteInfo()
        {
            int id = Request.Int("opportunityID");
            var links = Db.Query("SELECT * FROM OpportunityLinkSearch WHERE Opportunity_ID = @p0", id);
            bool contacts = Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM OpportunityContactLink WHERE Opportunity_ID = @p0", id)) > 0;
            return Result(
                Dto("CompanyLinkXml", links.Count == 1 ? RowXml("OpportunityLinkSearch", links[0]).ToString(SaveOptions.DisableFormatting) : null),
                Dto("HasCompanyLinks", links.Count > 0),
                Dto("HasExactlyOneCompanyLink", links.Count == 1),
                Dto("HasOpportunityContacts", contacts));
        }

        /// <summary>
        /// A quote of the user's Opportunity_Sales_Doc_ID for the customer, numbered by the quote type's
        /// next number, a line for each of the opportunity's lines; the opportunity takes the status
        /// Convert_Opportunity_Status names. A new contact address sent with it is saved for the
        /// customer. A prospect sent in place of a customer first becomes one (CustomerOfProspect).
        /// </summary>
        public XElement ConvertOpportunityToQuote()
        {
            var req = Request.Element("request").Elements().ToDictionary(e => e.Name.LocalName, e => (string)e.Attribute(Request.Xsi + "nil") == "true" ? null : e.Value);
            int id = int.Parse(req["OpportunityId"]);
            req.TryGetValue("CustomerNum", out var customerNum);
            req.TryGetValue("CustomerAddrXml", out var addr);
            var opportunity = Db.Query("SELECT * FROM Opportunity WHERE Opportunity_ID = @p0", id).FirstOrDefault();
            lock (Db.Lock)
            {
                if (opportunity != null && string.IsNullOrEmpty(customerNum) && req.TryGetValue("ProspectId", out var prospectId) && prospectId != null)
                    customerNum = CustomerOfProspect(int.Parse(prospectId), string.IsNullOrWhiteSpace(addr) ? null : ParseBo(addr));
                var customer = Db.Query("SELECT * FROM Customer WHERE Customer_Num = @p0", customerNum).FirstOrDefault();
                if (opportunity == null || customer == null)
                    return Result(Dto("Message", opportunity == null ? "No opportunity " + id + "." : "The opportunity's company is not a customer."),
                        Dto("SalesDocXml", null), Dto("Successful", false));
                if (!string.IsNullOrWhiteSpace(addr))
                    Upsert(ParseBo(addr), "CustomerAddr", new Dictionary<string, object> { ["Customer_Num"] = customerNum });
                string number = TakeNextNumber("SalesDocType", "Next_Doc_Num", "Sales_Doc_Type", "QUOTE");
                var lines = Db.Query("SELECT * FROM OpportunityLineItem WHERE Opportunity_ID = @p0 ORDER BY Line_Num", id);
                decimal subTotal = lines.Sum(l => Convert.ToDecimal(l["Quantity"]) * Convert.ToDecimal(l["Unit_Price"]));
                decimal misc = Convert.ToDecimal(opportunity["Misc_Charge"] ?? 0m);
                var header = Upsert(new XElement("SalesDocument"), null, new Dictionary<string, object>
                {
                    ["Sales_Doc_Type"] = "QUOTE", ["Sales_Doc_Num"] = number, ["Sales_Doc_ID"] = SecurityValue("Opportunity_Sales_Doc_ID"),
                    ["Doc_Date"] = DateTime.Today, ["Created_On"] = DateTime.Now, ["Created_By"] = Request.User, ["Source"] = "Open",
                    ["Customer_Num"] = customerNum, ["Customer_Name"] = customer["Customer_Name"], ["Sales_Person_ID"] = opportunity["Sales_Person_ID"],
                    ["Sales_Territory"] = opportunity["Sales_Territory"], ["Payment_Terms"] = customer["Payment_Terms"], ["Shipping_Method"] = customer["Shipping_Method"],
                    ["Price_Level"] = customer["Price_Level"], ["Tax_Schedule"] = customer["Tax_Schedule"], ["Currency"] = customer["Currency_ID"], ["Currency_Decimals"] = customer["Currency_Dec"],
                    ["Bill_To_Addr_Code"] = customer["Primary_Bill_To_Addr_Code"], ["Ship_To_Addr_Code"] = customer["Primary_Ship_To_Addr_Code"],
                    ["Notes"] = opportunity["Opportunity_Number"] + " " + opportunity["Opportunity_Description"],
                    ["Sub_Total"] = subTotal, ["Misc_Amt"] = misc, ["Total"] = subTotal + misc,
                });
                var parent = new Dictionary<string, object> { ["Sales_Doc_Type"] = "QUOTE", ["Sales_Doc_Num"] = number };
                foreach (var line in lines.Select((l, i) => new { l, num = (i + 1) * 16384 }))
                    Upsert(new XElement("SalesLineItem"), null, new Dictionary<string, object>(parent)
                    {
                        ["Line_Num"] = line.num, ["Component_Seq_Num"] = 0, ["Doc_ID"] = header["Doc_ID"], ["Source"] = "Open",
                        ["Item_Number"] = line.l["Item_Number"], ["Item_Description"] = line.l["Item_Description"], ["Unit_Of_Measure"] = line.l["UOfM"],
                        ["Quantity"] = line.l["Quantity"], ["Unit_Price"] = line.l["Unit_Price"], ["Qty_Base_UofM"] = 1m,
                        ["Extended_Price"] = Convert.ToDecimal(line.l["Quantity"]) * Convert.ToDecimal(line.l["Unit_Price"]),
                    });
                string status = SecurityValue("Convert_Opportunity_Status");
                Db.Execute("UPDATE Opportunity SET Opportunity_Status = @p0, Opportunity_Status_ID = IFNULL((SELECT Opportunity_Status_ID FROM OpportunityStatus WHERE Opportunity_Status = @p0), Opportunity_Status_ID) WHERE Opportunity_ID = @p1", status, id);
                var saved = Db.Query("SELECT * FROM SalesLineItem WHERE Sales_Doc_Type = 'QUOTE' AND Sales_Doc_Num = @p0 ORDER BY Line_Num", number);
                var xml = RowXml("SalesDocument", header);
                xml.Add(new XElement("LineItems", XElement.Parse(PageXml("SalesLineItem", saved, saved.Count))));
                return Result(Dto("Message", null), Dto("SalesDocXml", xml.ToString(SaveOptions.DisableFormatting)), Dto("Successful", true));
            }
        }

        /// <summary>
        /// The prospect made a customer, numbered as GetNextCustomerNum numbers one: its name (its number
        /// when it has none), sales person and territory, the company's currency, the contact sent its main,
        /// bill-to and ship-to address; the prospect becomes historical, naming the customer. Null when there
        /// is no such prospect.
        /// </summary>
        string CustomerOfProspect(int prospectId, XElement contact)
        {
            var prospect = Db.Query("SELECT * FROM Prospect WHERE Prospect_ID = @p0", prospectId).FirstOrDefault();
            if (prospect == null) return null;
            string number = GetNextCustomerNum(), name = prospect["Prospect_Name"] as string;
            string code = contact == null ? null : BoCols(contact).TryGetValue("Address_Code", out var c) ? c : null;
            var company = Db.Query("SELECT Currency, Currency_Dec FROM CompanySetup ORDER BY Row_ID LIMIT 1").First();
            Upsert(new XElement("Customer"), null, new Dictionary<string, object>
            {
                ["Customer_Num"] = number, ["Customer_Name"] = string.IsNullOrWhiteSpace(name) ? prospect["Prospect_Number"] : name,
                ["Sales_Person_ID"] = prospect["Sales_Person_ID"], ["Sales_Territory"] = prospect["Sales_Territory"],
                ["Currency_ID"] = company["Currency"], ["Currency_Dec"] = company["Currency_Dec"],
                ["Main_Addr_Code"] = code, ["Primary_Bill_To_Addr_Code"] = code, ["Primary_Ship_To_Addr_Code"] = code,
                ["Created_On"] = DateTime.Now, ["Changed_On"] = DateTime.Now,
            });
            Upsert(new XElement("Prospect"), null, new Dictionary<string, object> { ["Prospect_ID"] = prospectId, ["Historical"] = true, ["Customer_Num"] = number });
            return number;
        }
    }
}
