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
            List<Dictionary<string, object>> links;
            lock (Db.Lock)
            {
                Db.Execute(OpportunityLinkSearchAgain);
                links = Db.Query("SELECT * FROM OpportunityLinkSearch WHERE Opportunity_ID = @p0", id);
            }
            bool contacts = OpportunityContactsOf(id).Count > 0;
            return Result(
                Dto("CompanyLinkXml", links.Count == 1 ? RowXml("OpportunityLinkSearch", links[0]).ToString(SaveOptions.DisableFormatting) : null),
                Dto("HasCompanyLinks", links.Count > 0),
                Dto("HasExactlyOneCompanyLink", links.Count == 1),
                Dto("HasOpportunityContacts", contacts));
        }

        /// <summary>
        /// A quote of the user's Opportunity_Sales_Doc_ID for the customer, numbered by the quote type's
        /// next number, in the batch a new quote of that ID starts in (GetInitialWorkflowQueue), billed and
        /// shipped to its primary addresses, with the opportunity's sales person and territory, then as
        /// 011's SalesDocumentEditHelper.PopulateHeaderForShipTo rolls a new document's ship-to address
        /// onto it (each unless its Populate_Document_..._From_Ship_To_Address setting is false): the
        /// address's Warehouse_Code as Location_Code, its Sales_Territory (none without an address) and
        /// its Sales_Person_ID when it names one. A line for each of the opportunity's lines, costed as a
        /// new line is (Unit_Cost the item's ValuationCost, Extended_Cost that times the quantity rounded
        /// to the currency decimals); its tax and totals worked out as a save works them out
        /// (DocumentTaxes); the opportunity takes the status Convert_Opportunity_Status names. A prospect
        /// sent in place of a customer first becomes one (CustomerOfProspect). With CopyOpportunityContacts the
        /// opportunity's contacts become addresses of the customer (as a prospect's contacts do). A
        /// contact sent (the wizard sends one for a company without contacts) is saved for the customer
        /// as its main, bill-to and ship-to address, as the app saves a customer's first contact (013's
        /// ContactEntryWizard).
        /// </summary>
        public XElement ConvertOpportunityToQuote()
        {
            var req = Request.Element("request").Elements().ToDictionary(e => e.Name.LocalName, e => (string)e.Attribute(Request.Xsi + "nil") == "true" ? null : e.Value);
            int id = int.Parse(req["OpportunityId"]);
            req.TryGetValue("CustomerNum", out var customerNum);
            req.TryGetValue("CustomerAddrXml", out var addr);
            req.TryGetValue("ProspectId", out var prospectId);
            var opportunity = Db.Query("SELECT * FROM Opportunity WHERE Opportunity_ID = @p0", id).FirstOrDefault();
            lock (Db.Lock)
            {
                var copied = req.TryGetValue("CopyOpportunityContacts", out var copy) && copy == "true" ? OpportunityContactsOf(id) : new List<Dictionary<string, object>>();
                bool fromProspect = opportunity != null && string.IsNullOrEmpty(customerNum) && prospectId != null;
                if (fromProspect)
                    customerNum = CustomerOfProspect(int.Parse(prospectId), copied);
                var customer = Db.Query("SELECT * FROM Customer WHERE Customer_Num = @p0", customerNum).FirstOrDefault();
                if (opportunity == null || customer == null)
                    return Result(Dto("Message", opportunity == null ? "No opportunity " + id + "." : "The opportunity's company is not a customer."),
                        Dto("SalesDocXml", null), Dto("Successful", false));
                if (!fromProspect && copied.Count > 0)
                    ConvertContacts(null, customer, copied);
                if (!string.IsNullOrWhiteSpace(addr))
                {
                    object code = Upsert(ParseBo(addr), "CustomerAddr", new Dictionary<string, object> { ["Customer_Num"] = customerNum })["Address_Code"];
                    Upsert(new XElement("Customer"), null, new Dictionary<string, object>
                        { ["Customer_Num"] = customerNum, ["Main_Addr_Code"] = code, ["Primary_Bill_To_Addr_Code"] = code, ["Primary_Ship_To_Addr_Code"] = code });
                }
                customer = Db.Query("SELECT * FROM Customer WHERE Customer_Num = @p0", customerNum).First();
                string number = TakeNextDocNum("QUOTE");
                var lines = Db.Query("SELECT * FROM OpportunityLineItem WHERE Opportunity_ID = @p0 ORDER BY Line_Num", id);
                decimal misc = Convert.ToDecimal(opportunity["Misc_Charge"] ?? 0m);
                var values = new Dictionary<string, object>
                {
                    ["Sales_Doc_Type"] = "QUOTE", ["Sales_Doc_Num"] = number, ["Sales_Doc_ID"] = SecurityValue("Opportunity_Sales_Doc_ID"),
                    ["Doc_Date"] = DateTime.Today, ["Created_On"] = DateTime.Now, ["Created_By"] = Request.User, ["Source"] = "Open",
                    ["Customer_Num"] = customerNum, ["Customer_Name"] = customer["Customer_Name"], ["Sales_Person_ID"] = opportunity["Sales_Person_ID"],
                    ["Sales_Territory"] = opportunity["Sales_Territory"], ["Payment_Terms"] = customer["Payment_Terms"], ["Shipping_Method"] = customer["Shipping_Method"],
                    ["Price_Level"] = customer["Price_Level"], ["Tax_Schedule"] = customer["Tax_Schedule"], ["Currency"] = customer["Currency_ID"], ["Currency_Decimals"] = customer["Currency_Dec"],
                    ["Bill_To_Addr_Code"] = customer["Primary_Bill_To_Addr_Code"], ["Ship_To_Addr_Code"] = customer["Primary_Ship_To_Addr_Code"],
                    ["Ship_To_Name"] = customer["Customer_Name"],
                    ["Notes"] = opportunity["Opportunity_Number"] + " " + opportunity["Opportunity_Description"],
                    ["Misc_Amt"] = misc,
                };
                var shipTo = PrimaryAddress(customer, true);
                foreach (var column in DocAddress(PrimaryAddress(customer, false), "Bill_To_").Concat(DocAddress(shipTo, "Ship_To_")))
                    values[column.Key] = column.Value;
                values["Sales_Batch"] = GetInitialWorkflowQueue("QUOTE", (string)values["Sales_Doc_ID"]);
                Func<string, bool> rolls = column => !string.Equals(Setting("Populate_Document_" + column + "_From_Ship_To_Address"), "false", StringComparison.OrdinalIgnoreCase);
                if (rolls("Location_Code"))
                    values["Location_Code"] = shipTo?["Warehouse_Code"];
                if (rolls("Sales_Rep") && !string.IsNullOrEmpty(shipTo?["Sales_Person_ID"] as string))
                    values["Sales_Person_ID"] = shipTo["Sales_Person_ID"];
                if (rolls("Sales_Territory"))
                    values["Sales_Territory"] = shipTo?["Sales_Territory"];
                var header = Upsert(new XElement("SalesDocument"), null, values);
                var parent = new Dictionary<string, object> { ["Sales_Doc_Type"] = "QUOTE", ["Sales_Doc_Num"] = number };
                foreach (var line in lines.Select((l, i) => new { l, num = (i + 1) * 16384,
                    cost = Db.Query("SELECT * FROM ItemMaster WHERE Item_Number = @p0", l["Item_Number"]).Select(ValuationCost).FirstOrDefault() }))
                    Upsert(new XElement("SalesLineItem"), null, new Dictionary<string, object>(parent)
                    {
                        ["Line_Num"] = line.num, ["Component_Seq_Num"] = 0, ["Doc_ID"] = header["Doc_ID"], ["Source"] = "Open",
                        ["Item_Number"] = line.l["Item_Number"], ["Item_Description"] = line.l["Item_Description"], ["Unit_Of_Measure"] = line.l["UOfM"],
                        ["Quantity"] = line.l["Quantity"], ["Unit_Price"] = line.l["Unit_Price"], ["Qty_Base_UofM"] = 1m,
                        ["Extended_Price"] = Convert.ToDecimal(line.l["Quantity"]) * Convert.ToDecimal(line.l["Unit_Price"]),
                        ["Unit_Cost"] = line.cost, ["Extended_Cost"] = Math.Round(line.cost * Convert.ToDecimal(line.l["Quantity"]), Convert.ToInt32(values["Currency_Decimals"] ?? 0)),
                    });
                DocumentTaxes(header);
                string status = SecurityValue("Convert_Opportunity_Status");
                Db.Execute("UPDATE Opportunity SET Opportunity_Status = @p0, Opportunity_Status_ID = IFNULL((SELECT Opportunity_Status_ID FROM OpportunityStatus WHERE Opportunity_Status = @p0), Opportunity_Status_ID) WHERE Opportunity_ID = @p1", status, id);
                var saved = Db.Query("SELECT * FROM SalesLineItem WHERE Sales_Doc_Type = 'QUOTE' AND Sales_Doc_Num = @p0 ORDER BY Line_Num", number);
                var xml = RowXml("SalesDocument", header);
                xml.Add(new XElement("LineItems", XElement.Parse(PageXml("SalesLineItem", saved, saved.Count))));
                return Result(Dto("Message", null), Dto("SalesDocXml", xml.ToString(SaveOptions.DisableFormatting)), Dto("Successful", true));
            }
        }

        /// <summary>
        /// The prospect made a customer as ConvertProspectToCustomer makes one (CustomerFromProspect, the
        /// more contacts given becoming addresses too), numbered as GetNextCustomerNum numbers one, in the
        /// company's currency. Null when there is no such prospect.
        /// </summary>
        string CustomerOfProspect(int prospectId, List<Dictionary<string, object>> moreContacts)
        {
            var prospect = Db.Query("SELECT * FROM Prospect WHERE Prospect_ID = @p0", prospectId).FirstOrDefault();
            if (prospect == null) return null;
            var company = Db.Query("SELECT Currency, Currency_Dec FROM CompanySetup ORDER BY Row_ID LIMIT 1").First();
            return (string)CustomerFromProspect(prospect, new XElement("Customer"), new Dictionary<string, object>
            {
                ["Customer_Num"] = GetNextCustomerNum(), ["Currency_ID"] = company["Currency"], ["Currency_Dec"] = company["Currency_Dec"],
                ["Created_On"] = DateTime.Now, ["Changed_On"] = DateTime.Now,
            }, moreContacts)["Customer_Num"];
        }

        /// <summary>The CRM contacts of the opportunity (OpportunityContacts).</summary>
        List<Dictionary<string, object>> OpportunityContactsOf(long opportunityId) =>
            Db.Query("SELECT c.* FROM (" + OpportunityContacts + ") o JOIN CRMContact c ON c.Contact_ID = o.Contact_ID WHERE o.Opportunity_ID = @p0", opportunityId);

        /// <summary>
        /// A document's bill-to or ship-to columns (by their prefix) from the customer's address given
        /// (PrimaryAddress), as 009's SalesDocument.PopulateWithCustomerAddress fills them; none without it.
        /// </summary>
        IEnumerable<KeyValuePair<string, object>> DocAddress(Dictionary<string, object> address, string prefix)
        {
            bool ship = prefix == "Ship_To_";
            if (address == null)
                yield break;
            var columns = new Dictionary<string, string>
            {
                ["Contact"] = "Contact_Person", ["Address_1"] = "Address_Line_1", ["Address_2"] = "Address_Line_2", ["Address_3"] = "Address_Line_3",
                ["City"] = "City", ["State"] = "State", ["Zip"] = "Zip", ["Country"] = "Country", ["Email"] = "Email", ["Fax"] = "Fax", ["Phone"] = "Phone_1",
            };
            if (ship)
                foreach (var column in new[] { "Country_Code", "Phone_2", "Phone_3" })
                    columns[column] = column;
            if (ship && !string.IsNullOrWhiteSpace(address["Alt_Company_Name"] as string))
                columns["Name"] = "Alt_Company_Name";
            foreach (var column in columns)
                yield return new KeyValuePair<string, object>(prefix + column.Key, address[column.Value]);
        }

        /// <summary>The customer's address its primary ship-to (else bill-to) code names, or null.</summary>
        Dictionary<string, object> PrimaryAddress(Dictionary<string, object> customer, bool ship) =>
            Db.Query("SELECT * FROM CustomerAddr WHERE Customer_Num = @p0 AND Address_Code = @p1",
                customer["Customer_Num"], customer[ship ? "Primary_Ship_To_Addr_Code" : "Primary_Bill_To_Addr_Code"]).FirstOrDefault();
    }
}
