// Stand-in for the app's SOAP back end: the prospect card online (013's ProspectCard, 011's
// ProspectLoadingHelper and ProspectSaveHelper): the prospect with its bill-to and ship-to contacts,
// its contacts as its Contacts tab reads them (ProspectContact), the prospects as their list reads
// them (ProspectLookup), and the conversion to a customer as the app converts one offline (011's
// ConvertToCustomerController), which the conversion of its opportunity to a quote shares.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        public XElement GetFullProspect() => FullProspect(Request.Int("prospectID"));

        /// <summary>
        /// The prospect's row, its class and source named from their tables as the app's offline
        /// loading does, and the CRM contacts its Primary_Bill_To and Primary_Ship_To hold the ids of.
        /// </summary>
        XElement FullProspect(long prospectId, params XElement[] more)
        {
            var prospect = Db.Query("SELECT * FROM Prospect WHERE Prospect_ID = @p0", prospectId).FirstOrDefault()
                ?? throw new SoapFault("No prospect " + prospectId + ".");
            prospect["Prospect_Class"] = Db.Scalar("SELECT Prospect_Class FROM ProspectClass WHERE Prospect_Class_ID = @p0", prospect["Prospect_Class_ID"]);
            prospect["Prospect_Source"] = Db.Scalar("SELECT Prospect_Source FROM ProspectSource WHERE Prospect_Source_ID = @p0", prospect["Prospect_Source_ID"]);
            return Result(new[] { Dto("BillToXML", ContactXml(prospect["Primary_Bill_To"])), Dto("ProspectXML", RowXml("Prospect", prospect).ToString(SaveOptions.DisableFormatting)),
                Dto("ShipToXML", ContactXml(prospect["Primary_Ship_To"])) }.Concat(more));
        }

        /// <summary>The CRM contact a prospect's address column names by its id; null when none.</summary>
        string ContactXml(object contactId)
        {
            if (!long.TryParse(Convert.ToString(contactId), out var id)) return null;
            var contact = Db.Query("SELECT * FROM CRMContact WHERE Contact_ID = @p0", id).FirstOrDefault();
            return contact == null ? null : RowXml("CRMContact", contact).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The CRM contacts of each prospect: those saved under its id and those linked to it.</summary>
        const string ProspectContacts = "SELECT Prospect_ID, Contact_ID FROM CRMContact WHERE Prospect_ID > 0 UNION SELECT Prospect_ID, Contact_ID FROM ProspectContactLink";

        /// <summary>ProspectContact made again from the CRM contacts of each prospect as they are now, then the page asked for.</summary>
        public string GetProspectContactList() => LinkedContacts("ProspectContact", "Prospect_ID", ProspectContacts);

        /// <summary>ProspectLookup made again from the prospects as they are now, with their salespeople's names; then the page asked for.</summary>
        public string GetProspectLookupList()
        {
            var prospect = Db.Columns("Prospect").Select(c => c.Name).ToList();
            var columns = Db.Columns("ProspectLookup").Select(c => c.Name).Where(c => prospect.Contains(c)).ToList();
            return PageMadeAgain("ProspectLookup", "DELETE FROM ProspectLookup; INSERT INTO ProspectLookup (" + string.Join(", ", columns.Select(c => "[" + c + "]")) + ", Sales_Person_First_Name, Sales_Person_Last_Name)"
                + " SELECT " + string.Join(", ", columns.Select(c => "p.[" + c + "]")) + ", r.Sales_Person_First_Name, r.Sales_Person_Last_Name FROM Prospect p LEFT JOIN SalesRep r ON r.Sales_Person_ID = p.Sales_Person_ID");
        }

        /// <summary>The columns a customer class gives a new customer (009's SetCustomerClassDefaults).</summary>
        static readonly string[] ClassDefaults = { "Customer_Class", "Price_Level", "Tax_Schedule", "Shipping_Method", "Payment_Terms", "Sales_Person_ID", "Sales_Territory", "Currency_ID" };

        /// <summary>The customer sent, saved as the prospect's (CustomerFromProspect); returns the customer's row.</summary>
        public string ConvertProspectToCustomer()
        {
            long prospectId = long.Parse(BoCols(ParseBo(Request["prospectXml"]))["Prospect_ID"]);
            lock (Db.Lock)
            {
                var prospect = Db.Query("SELECT * FROM Prospect WHERE Prospect_ID = @p0", prospectId).FirstOrDefault()
                    ?? throw new SoapFault("No prospect " + prospectId + ".");
                return RowXml("Customer", CustomerFromProspect(prospect, ParseBo(Request["customerXml"]), new Dictionary<string, object>())).ToString(SaveOptions.DisableFormatting);
            }
        }

        /// <summary>
        /// The customer saved as the prospect's, with the columns set: named after it, with the defaults
        /// of the class Prospect_Customer_Class names and the prospect's salesperson and territory; an
        /// address for each of its contacts and the more contacts given; its opportunities and
        /// interactions linked to the customer; the prospect made historical. Returns the customer's row.
        /// </summary>
        Dictionary<string, object> CustomerFromProspect(Dictionary<string, object> prospect, XElement customerXml, Dictionary<string, object> set, IEnumerable<Dictionary<string, object>> moreContacts = null)
        {
            object prospectId = prospect["Prospect_ID"];
            set["Customer_Name"] = string.IsNullOrWhiteSpace(prospect["Prospect_Name"] as string) ? prospect["Prospect_Number"] : prospect["Prospect_Name"];
            string customerClass = SecurityValue("Prospect_Customer_Class");
            if (customerClass.LastIndexOf(" --") > 0)
                customerClass = customerClass.Substring(0, customerClass.LastIndexOf(" --"));
            var classRow = Db.Query("SELECT * FROM CustomerClass WHERE Customer_Class = @p0", customerClass).FirstOrDefault();
            foreach (var column in classRow == null ? new string[0] : ClassDefaults)
                set[column] = classRow[column];
            foreach (var column in new[] { "Sales_Person_ID", "Sales_Territory" })
                if (!string.IsNullOrWhiteSpace(prospect[column] as string))
                    set[column] = prospect[column];
            var customer = Upsert(customerXml, "Customer", set);
            object customerNum = customer["Customer_Num"];
            var contacts = Db.Query("SELECT c.* FROM (" + ProspectContacts + ") p JOIN CRMContact c ON c.Contact_ID = p.Contact_ID WHERE p.Prospect_ID = @p0", prospectId);
            ConvertContacts(prospect, customer, contacts.Concat(moreContacts ?? contacts.Take(0)));
            foreach (var link in Db.Query("SELECT Opportunity_ID FROM OpportunityProspectLink WHERE Prospect_ID = @p0", prospectId))
                Upsert(new XElement("OpportunityCustomerLink"), null, new Dictionary<string, object> { ["Opportunity_ID"] = link["Opportunity_ID"], ["Customer_Num"] = customerNum });
            foreach (var link in Db.Query("SELECT Interaction_ID FROM ProspectInteractionLink WHERE Prospect_ID = @p0", prospectId))
                Upsert(new XElement("CustomerInteractionLink"), null, new Dictionary<string, object> { ["Interaction_ID"] = link["Interaction_ID"], ["Customer_Num"] = customerNum });
            Upsert(new XElement("Prospect"), null, new Dictionary<string, object> { ["Prospect_ID"] = prospectId, ["Historical"] = true, ["Customer_Num"] = customerNum });
            return Db.Query("SELECT * FROM Customer WHERE Customer_Num = @p0", customerNum).First();
        }

        /// <summary>
        /// A CustomerAddr of the customer for each contact, by contact id: coded PRIMARY for the
        /// prospect's primary address (or its only contact), else BILLING, SHIPPING or STATEMENT for the
        /// role the prospect gives it, else the contact's name (15 characters); a blank code or one the
        /// customer already has becomes "ADDRESS n". The customer's address codes name the addresses of
        /// the roles the contacts take, and the first address those it has none for; the main address
        /// takes the customer's salesperson and territory. Without a prospect no contact takes a role.
        /// </summary>
        void ConvertContacts(Dictionary<string, object> prospect, Dictionary<string, object> customer, IEnumerable<Dictionary<string, object>> contacts)
        {
            var roles = new[]
            {
                Tuple.Create("Primary_Address", "PRIMARY", "Main_Addr_Code"), Tuple.Create("Primary_Bill_To", "BILLING", "Primary_Bill_To_Addr_Code"),
                Tuple.Create("Primary_Ship_To", "SHIPPING", "Primary_Ship_To_Addr_Code"), Tuple.Create("Statement_To", "STATEMENT", "Statement_To_Addr_Code"),
            };
            var list = contacts.GroupBy(c => Convert.ToInt64(c["Contact_ID"])).OrderBy(g => g.Key).Select(g => g.First()).ToList();
            var codes = new Dictionary<string, object>();
            var addresses = new List<Dictionary<string, object>>();
            var used = new HashSet<string>(Db.Query("SELECT Address_Code FROM CustomerAddr WHERE Customer_Num = @p0", customer["Customer_Num"]).Select(a => a["Address_Code"] as string));
            int unnamed = 0;
            foreach (var contact in list)
            {
                string id = Convert.ToString(contact["Contact_ID"]);
                var taken = roles.Where((r, i) => prospect != null && (id == prospect[r.Item1] as string || (i == 0 && list.Count == 1))).ToList();
                string name = string.Join(" ", new[] { "First_Name", "Middle_Name", "Last_Name" }.Select(c => contact[c] as string).Where(w => !string.IsNullOrWhiteSpace(w)).Select(w => w.Trim()));
                string code = taken.Count > 0 ? taken[0].Item2 : name.Substring(0, Math.Min(15, name.Length));
                while (string.IsNullOrWhiteSpace(code) || used.Contains(code))
                    code = "ADDRESS " + ++unnamed;
                used.Add(code);
                foreach (var role in taken)
                    codes[role.Item3] = code;
                var lines = (contact["Address"] as string ?? "").Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
                addresses.Add(new Dictionary<string, object>
                {
                    ["Customer_Num"] = customer["Customer_Num"], ["Address_Code"] = code, ["Contact_Person"] = name.Substring(0, Math.Min(61, name.Length)),
                    ["Address_Line_1"] = lines[0], ["Address_Line_2"] = lines.ElementAtOrDefault(1), ["Address_Line_3"] = lines.ElementAtOrDefault(2),
                    ["City"] = contact["City"], ["State"] = contact["State"], ["Zip"] = contact["Zip"], ["Country_Code"] = contact["Country_Code"],
                    ["Phone_1"] = contact["Phone_1"], ["Phone_2"] = contact["Phone_2"], ["Fax"] = contact["Phone_3"], ["Email"] = contact["Email_Address"],
                    ["Dont_Email"] = contact["Do_Not_Email"], ["Dont_Fax"] = contact["Do_Not_Fax"], ["Dont_Mail"] = contact["Do_Not_Mail"],
                    ["Created_On"] = DateTime.Now, ["Changed_On"] = DateTime.Now,
                });
            }
            foreach (var role in addresses.Count == 0 ? new Tuple<string, string, string>[0] : roles)
                if (!codes.ContainsKey(role.Item3) && string.IsNullOrWhiteSpace(customer[role.Item3] as string))
                    codes[role.Item3] = addresses[0]["Address_Code"];
            object main = codes.TryGetValue("Main_Addr_Code", out var code0) ? code0 : customer["Main_Addr_Code"];
            foreach (var address in addresses)
            {
                if (Equals(address["Address_Code"], main))
                {
                    address["Sales_Person_ID"] = customer["Sales_Person_ID"];
                    address["Sales_Territory"] = customer["Sales_Territory"];
                }
                Upsert(new XElement("CustomerAddr"), null, address);
            }
            codes["Customer_Num"] = customer["Customer_Num"];
            Upsert(new XElement("Customer"), null, codes);
        }
    }
}
