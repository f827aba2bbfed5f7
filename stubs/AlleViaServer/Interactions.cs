// Stand-in for the app's SOAP back end: the interactions tabs of the customer, prospect and CRM
// contact cards (013's *InteractionListFrag): an interaction deleted with its links, as the app does
// offline (011's OfflineMappedUtils.DeleteInteraction), and each card's interactions as its links
// to them are now (CustomerInteraction, ProspectInteraction, CRMContactInteraction,
// OpportunityInteraction, SalesDocumentInteraction).
using System.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        static readonly string[] InteractionLinks = { "CustomerInteractionLink", "SalesDocumentInteractionLink", "ProspectInteractionLink", "CRMContactInteractionLink", "OpportunityInteractionLink" };

        public void DeleteInteraction()
        {
            lock (Db.Lock)
                foreach (var table in new[] { "Interaction" }.Concat(InteractionLinks))
                    Db.Execute("DELETE FROM [" + table + "] WHERE Interaction_ID = @p0", Request.Int("interactionID"));
        }

        public string GetCustomerInteractionList() => LinkedInteractions("CustomerInteraction", "CustomerInteractionLink", "Customer_Num");
        public string GetProspectInteractionList() => LinkedInteractions("ProspectInteraction", "ProspectInteractionLink", "Prospect_ID");
        public string GetCRMContactInteractionList() => LinkedInteractions("CRMContactInteraction", "CRMContactInteractionLink", "Contact_ID");
        public string GetOpportunityInteractionList() => LinkedInteractions("OpportunityInteraction", "OpportunityInteractionLink", "Opportunity_ID");
        public string GetSalesDocumentInteractionList() => LinkedInteractions("SalesDocumentInteraction", "SalesDocumentInteractionLink", "Sales_Doc_Type", "Sales_Doc_Num");

        /// <summary>The view table made again: each interaction under the key columns of each link to it; then the page asked for.</summary>
        string LinkedInteractions(string view, string linkTable, params string[] keys)
        {
            var columns = Db.Columns(view).Select(c => c.Name).Where(c => !keys.Contains(c)).ToList();
            return PageMadeAgain(view, "DELETE FROM [" + view + "]; INSERT INTO [" + view + "] (" + string.Join(", ", keys.Concat(columns).Select(c => "[" + c + "]")) + ")"
                + " SELECT " + string.Join(", ", keys.Select(k => "l.[" + k + "]").Concat(columns.Select(c => "i.[" + c + "]"))) + " FROM Interaction i JOIN [" + linkTable + "] l ON l.Interaction_ID = i.Interaction_ID");
        }
    }
}
