// Stand-in for the app's SOAP back end: links between business objects, added and deleted, and
// the interactions saved with their link.
using System.Collections.Generic;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>Saves the link sent as XML (its root names the link table).</summary>
        void AddLink() => Upsert(ParseBo(Request["xmlLink"]));

        public void AddCRMContactInteractionLink() => AddLink();
        public void AddCustomerInteractionLink() => AddLink();
        public void AddOpportunityContactLink() => AddLink();
        public void AddOpportunityCustomerLink() => AddLink();
        public void AddOpportunityInteractionLink() => AddLink();
        public void AddOpportunityProspectLink() => AddLink();
        public void AddProspectContactLink() => AddLink();
        public void AddProspectInteractionLink() => AddLink();
        public void AddSalesDocInteractionLink() => AddLink();

        public void DeleteOpportunityCustomerLink() =>
            Db.Execute("DELETE FROM OpportunityCustomerLink WHERE Opportunity_ID = @p0 AND Customer_Num = @p1", Request.Int("oppID"), Request["custNum"]);

        public void DeleteOpportunityProspectLink() =>
            Db.Execute("DELETE FROM OpportunityProspectLink WHERE Opportunity_ID = @p0 AND Prospect_ID = @p1", Request.Int("oppID"), Request.Int("prosID"));

        /// <summary>Saves the interaction sent and links it to its parent through the link table.</summary>
        void NewInteraction(string linkTable, Dictionary<string, object> parent)
        {
            lock (Db.Lock)
            {
                var interaction = Upsert(ParseBo(Request["xmlInteraction"]), "Interaction");
                parent["Interaction_ID"] = interaction["Interaction_ID"];
                Upsert(new XElement(linkTable), linkTable, parent);
            }
        }

        public void NewCustomerInteraction_Save() => NewInteraction("CustomerInteractionLink", new Dictionary<string, object> { ["Customer_Num"] = Request["customerNum"] });
        public void NewCRMContactInteraction_Save() => NewInteraction("CRMContactInteractionLink", new Dictionary<string, object> { ["Contact_ID"] = Request.Int("contactID") });
        public void NewProspectInteraction_Save() => NewInteraction("ProspectInteractionLink", new Dictionary<string, object> { ["Prospect_ID"] = Request.Int("prospectID") });
        public void NewOpportunityInteraction_Save() => NewInteraction("OpportunityInteractionLink", new Dictionary<string, object> { ["Opportunity_ID"] = Request.Int("opportunityID") });
        public void NewSalesDocInteraction_Save() => NewInteraction("SalesDocumentInteractionLink", new Dictionary<string, object> { ["Sales_Doc_Type"] = Request["salesDocType"], ["Sales_Doc_Num"] = Request["salesDocNum"] });
    }
}
