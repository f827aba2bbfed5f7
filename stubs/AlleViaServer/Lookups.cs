// Stand-in for the app's SOAP back end: lists the cards read that the server keeps from other tables,
// made again from them as they are now when asked (PageMadeAgain), as the demo rows make them and the
// app's offline lists read them (009's *_SqlLiteConnector): the sales documents (SalesDocumentLookup:
// the sales document list, a customer's Documents tab), the companies (CompanySearch) and an
// opportunity's companies (OpportunityLinkSearch: the quote wizard), the CRM contacts
// (CRMContactLookup), the opportunities (OpportunityLookup), an opportunity's contacts
// (OpportunityContact), customers (OpportunityCustomer) and prospects (OpportunityProspect), and the
// sales monitor's counts and totals of the documents by workflow (WorkflowSummary) and by workflow and
// batch (WorkflowQueueSummary: a workflow's batches).
using System.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The document columns the demo's SalesDocumentLookup rows hold.</summary>
        static readonly string[] SalesDocumentLookupColumns =
        {
            "Sales_Doc_Type", "Sales_Doc_Num", "Sales_Doc_ID", "Doc_Date", "Source", "Sales_Batch", "Customer_Num", "Customer_PO_Num", "Total", "Req_Ship_Date",
            "Sales_Person_ID", "Payment_Terms", "Notes", "Created_By", "Customer_Name", "Shipping_Method", "Ship_To_Contact", "Ship_To_Address_1", "Ship_To_City",
            "Ship_To_State", "Ship_To_Zip", "Ship_To_Country", "Ship_To_Addr_Code", "Bill_To_Addr_Code", "Sub_Total", "Location_Code", "Price_Level", "Tax_Schedule",
            "Currency", "Tax", "Currency_Decimals", "Created_On", "ReadOnly", "Sales_Territory", "Synced", "Due_Date",
        };

        /// <summary>SalesDocumentLookup made again from the sales documents; then the page asked for.</summary>
        public string GetSalesDocumentLookupList()
        {
            string columns = string.Join(", ", SalesDocumentLookupColumns.Select(c => "[" + c + "]"));
            return PageMadeAgain("SalesDocumentLookup", "DELETE FROM SalesDocumentLookup; INSERT INTO SalesDocumentLookup (" + columns + ") SELECT " + columns + " FROM SalesDocument");
        }

        /// <summary>The sales documents, each with its workflow (by document type and ID).</summary>
        const string WorkflowDocuments = " FROM SalesDocument d JOIN Workflow w ON w.Sales_Doc_Type = d.Sales_Doc_Type AND w.Sales_Doc_ID = d.Sales_Doc_ID";

        /// <summary>WorkflowSummary made again: each workflow's documents counted and totalled; then the page asked for.</summary>
        public string GetWorkflowSummaryList() => PageMadeAgain("WorkflowSummary", "DELETE FROM WorkflowSummary; INSERT INTO WorkflowSummary (Workflow_Name, Sales_Doc_Type,"
            + " Sales_Doc_ID, Doc_Count, Doc_Total, GP_Sales_Person_ID) SELECT w.Workflow_Name, w.Sales_Doc_Type, w.Sales_Doc_ID, COUNT(*), SUM(d.Total), MIN(d.Sales_Person_ID)"
            + WorkflowDocuments + " GROUP BY w.Workflow_Name");

        /// <summary>
        /// WorkflowQueueSummary made again: each workflow's documents counted and totalled by batch, with
        /// the batch's place in the workflow and the batch it goes on to; then the page asked for.
        /// </summary>
        public string GetWorkflowQueueSummaryList() => PageMadeAgain("WorkflowQueueSummary", "DELETE FROM WorkflowQueueSummary; INSERT INTO WorkflowQueueSummary (Sales_Doc_Type,"
            + " Sales_Doc_ID, Queue, Workflow_ID, Forward_To_Queue, Doc_Count, Doc_Total, Sequence, Sales_Person_ID) SELECT w.Sales_Doc_Type, w.Sales_Doc_ID, d.Sales_Batch,"
            + " w.Workflow_ID, b.Next_Batch, COUNT(*), SUM(d.Total), IFNULL(b.Sequence, 0), MIN(d.Sales_Person_ID)" + WorkflowDocuments
            + " LEFT JOIN SalesBatch b ON b.Workflow_Name = w.Workflow_Name AND b.Sales_Batch = d.Sales_Batch GROUP BY w.Sales_Doc_Type, w.Sales_Doc_ID, d.Sales_Batch");

        /// <summary>CompanySearch made again: the customers (type 4) with their addresses' count, the prospects (6) with their contacts' count.</summary>
        const string CompanySearchAgain = "DELETE FROM CompanySearch; INSERT INTO CompanySearch (Company_Number, Company_Name, Company_Type, Historical, Sales_Person_ID, Num_Contacts)"
            + " SELECT c.Customer_Num, c.Customer_Name, 4, 0, c.Sales_Person_ID, (SELECT COUNT(*) FROM CustomerAddr a WHERE a.Customer_Num = c.Customer_Num) FROM Customer c"
            + " UNION ALL SELECT CAST(p.Prospect_ID AS TEXT), p.Prospect_Name, 6, p.Historical, p.Sales_Person_ID,"
            + " (SELECT COUNT(*) FROM (" + ProspectContacts + ") l WHERE l.Prospect_ID = p.Prospect_ID) FROM Prospect p;";

        /// <summary>OpportunityLinkSearch made again (after CompanySearch): the company of each link of an opportunity to a customer or prospect.</summary>
        const string OpportunityLinkSearchAgain = CompanySearchAgain + " DELETE FROM OpportunityLinkSearch; INSERT INTO OpportunityLinkSearch"
            + " (Opportunity_ID, Company_Number, Company_Name, Company_Type, Historical, Sales_Person_ID, Num_Contacts)"
            + " SELECT l.Opportunity_ID, s.Company_Number, s.Company_Name, s.Company_Type, s.Historical, s.Sales_Person_ID, s.Num_Contacts"
            + " FROM OpportunityCustomerLink l JOIN CompanySearch s ON s.Company_Number = l.Customer_Num AND s.Company_Type = 4"
            + " UNION ALL SELECT l.Opportunity_ID, s.Company_Number, s.Company_Name, s.Company_Type, s.Historical, s.Sales_Person_ID, s.Num_Contacts"
            + " FROM OpportunityProspectLink l JOIN CompanySearch s ON s.Company_Number = CAST(l.Prospect_ID AS TEXT) AND s.Company_Type = 6";

        public string GetCompanySearchList() => PageMadeAgain("CompanySearch", CompanySearchAgain);
        public string GetOpportunityLinkSearchList() => PageMadeAgain("OpportunityLinkSearch", OpportunityLinkSearchAgain);

        /// <summary>CRMContactLookup made again from the CRM contacts, with the number and name of the prospect each is saved under; then the page asked for.</summary>
        public string GetCRMContactLookupList()
        {
            var contact = Db.Columns("CRMContact").Select(c => c.Name).ToList();
            var columns = Db.Columns("CRMContactLookup").Select(c => c.Name).Where(c => contact.Contains(c)).ToList();
            return PageMadeAgain("CRMContactLookup", "DELETE FROM CRMContactLookup; INSERT INTO CRMContactLookup (" + string.Join(", ", columns.Select(c => "[" + c + "]")) + ", Prospect_Number, Prospect_Name)"
                + " SELECT " + string.Join(", ", columns.Select(c => "c.[" + c + "]")) + ", p.Prospect_Number, p.Prospect_Name FROM CRMContact c LEFT JOIN Prospect p ON p.Prospect_ID = c.Prospect_ID");
        }

        /// <summary>
        /// OpportunityLookup made again from the opportunities, with their status's description, their
        /// salesperson's names and the prospects and customers linked to them; then the page asked for.
        /// </summary>
        public string GetOpportunityLookupList() => PageMadeAgain("OpportunityLookup", "DELETE FROM OpportunityLookup; INSERT INTO OpportunityLookup (Opportunity_ID,"
            + " Opportunity_Number, Opportunity_Description, Opportunity_Status_ID, Expected_Close_Date, Historical, Sales_Person_ID, Sales_Territory, Created_By, Created_On,"
            + " Updated_By, Updated_On, Misc_Charge, Total, Opportunity_Status, Opportunity_Status_Description, Sales_Person_First_Name, Sales_Person_Last_Name, Prospect_Name,"
            + " Customer_Num, Customer_Name) SELECT o.Opportunity_ID, o.Opportunity_Number, o.Opportunity_Description, o.Opportunity_Status_ID, o.Expected_Close_Date,"
            + " o.Historical, o.Sales_Person_ID, o.Sales_Territory, o.Created_By, o.Created_On, o.Updated_By, o.Updated_On, o.Misc_Charge, o.Total,"
            + " IFNULL(NULLIF(o.Opportunity_Status, ''), s.Opportunity_Status), s.Opportunity_Status_Description, r.Sales_Person_First_Name, r.Sales_Person_Last_Name,"
            + " (SELECT GROUP_CONCAT(p.Prospect_Name, '; ') FROM OpportunityProspectLink l JOIN Prospect p ON p.Prospect_ID = l.Prospect_ID WHERE l.Opportunity_ID = o.Opportunity_ID),"
            + " (SELECT GROUP_CONCAT(l.Customer_Num, '; ') FROM OpportunityCustomerLink l WHERE l.Opportunity_ID = o.Opportunity_ID),"
            + " (SELECT GROUP_CONCAT(c.Customer_Name, '; ') FROM OpportunityCustomerLink l JOIN Customer c ON c.Customer_Num = l.Customer_Num WHERE l.Opportunity_ID = o.Opportunity_ID)"
            + " FROM Opportunity o LEFT JOIN OpportunityStatus s ON s.Opportunity_Status_ID = o.Opportunity_Status_ID LEFT JOIN SalesRep r ON r.Sales_Person_ID = o.Sales_Person_ID");

        /// <summary>The CRM contacts of each opportunity: those saved under its id and those linked to it.</summary>
        const string OpportunityContacts = "SELECT Opportunity_ID, Contact_ID FROM CRMContact WHERE Opportunity_ID <> 0 UNION SELECT Opportunity_ID, Contact_ID FROM OpportunityContactLink";

        public string GetOpportunityContactList() => LinkedContacts("OpportunityContact", "Opportunity_ID", OpportunityContacts);

        /// <summary>The view made again: each CRM contact under the key of each (key, Contact_ID) pair the SQL gives; then the page asked for.</summary>
        string LinkedContacts(string view, string key, string pairs)
        {
            var columns = Db.Columns(view).Select(c => c.Name).Where(c => c != key).ToList();
            return PageMadeAgain(view, "DELETE FROM [" + view + "]; INSERT INTO [" + view + "] ([" + key + "], " + string.Join(", ", columns.Select(c => "[" + c + "]")) + ")"
                + " SELECT p.[" + key + "], " + string.Join(", ", columns.Select(c => "c.[" + c + "]")) + " FROM (" + pairs + ") p JOIN CRMContact c ON c.Contact_ID = p.Contact_ID");
        }

        public string GetOpportunityCustomerList() => LinkedOpportunities("OpportunityCustomer", "OpportunityCustomerLink", "Customer", "Customer_Num", "Customer_Name");
        public string GetOpportunityProspectList() => LinkedOpportunities("OpportunityProspect", "OpportunityProspectLink", "Prospect", "Prospect_ID", "Prospect_Name");

        /// <summary>The view made again from the opportunities linked to the table's companies through the link table; then the page asked for.</summary>
        string LinkedOpportunities(string view, string linkTable, string table, string key, string name) => PageMadeAgain(view, "DELETE FROM [" + view + "]; INSERT INTO [" + view + "]"
            + " (Opportunity_ID, Opportunity_Number, Opportunity_Description, Opportunity_Amount, Opportunity_Status_ID, Expected_Close_Date, [" + key + "], [" + name + "], Historical,"
            + " Sales_Person_ID, Sales_Territory, Opportunity_Status, Total) SELECT o.Opportunity_ID, o.Opportunity_Number, o.Opportunity_Description, o.Total,"
            + " o.Opportunity_Status_ID, o.Expected_Close_Date, p.[" + key + "], p.[" + name + "], o.Historical, o.Sales_Person_ID, o.Sales_Territory,"
            + " IFNULL(NULLIF(o.Opportunity_Status, ''), s.Opportunity_Status), o.Total FROM [" + linkTable + "] l JOIN Opportunity o ON o.Opportunity_ID = l.Opportunity_ID"
            + " JOIN [" + table + "] p ON p.[" + key + "] = l.[" + key + "] LEFT JOIN OpportunityStatus s ON s.Opportunity_Status_ID = o.Opportunity_Status_ID");
    }
}
