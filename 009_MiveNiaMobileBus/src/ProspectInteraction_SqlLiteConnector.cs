/*
 * Supplies a SQLite connector for ProspectInteraction whose rows are not read from one table but
 * built by a query over Interaction and its link tables. Every interaction is kept, and a
 * Prospect_ID is attached from the first link path that yields one. List loads and single-object
 * loads both use this same query.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class ProspectInteraction_SqlLiteConnector : SqlLiteConnector<ProspectInteraction>
    {
        public ProspectInteraction_SqlLiteConnector() : base(typeof(ProspectInteraction), "ProspectInteraction")
        {
        }

        protected override string ListSqlText
        {
            get
            {
                // Prospect_ID is resolved in order: a direct ProspectInteractionLink, then a
                // prospect reached through OpportunityInteractionLink and OpportunityProspectLink,
                // then the prospect of a CRMContact linked through CRMContactInteractionLink. For
                // example, interaction 7 with no direct link, tied to opportunity 3 that maps to
                // prospect 12, gets Prospect_ID 12. Left joins keep unlinked interactions with a
                // NULL Prospect_ID, and DISTINCT collapses duplicate join rows, but an interaction
                // linked to two prospects still yields two rows. The outer SELECT over a exposes
                // Prospect_ID as a plain column.
                return "SELECT * FROM (\n" + 
                            "                                SELECT DISTINCT\n" + 
                            "                                    i.Interaction_ID,\n" + 
                            "                                    i.Interaction_Type,\n" + 
                            "                                    i.Contact_Person,\n" + 
                            "                                    i.Subject,\n" + 
                            "                                    i.Notes,\n" + 
                            "                                    i.Status,\n" + 
                            "                                    i.Assigned_To,\n" + 
                            "                                    i.Starts_On,\n" + 
                            "                                    i.Ends_On,\n" + 
                            "                                    i.Duration,\n" + 
                            "                                    i.Is_Complete,\n" + 
                            "                                    i.Completed_On,\n" + 
                            "                                    i.Created_On,\n" + 
                            "                                    i.Created_By,\n" + 
                            "                                    i.Updated_On,\n" + 
                            "                                    i.Updated_By,\n" + 
                            "                                    IFNULL(pil.Prospect_ID, IFNULL(opl.Prospect_ID, c.Prospect_ID)) as Prospect_ID\n" + 
                            "                                FROM Interaction AS i LEFT OUTER JOIN\n" + 
                            "                                    OpportunityInteractionLink AS oil ON oil.Interaction_ID = i.Interaction_ID LEFT OUTER JOIN\n" + 
                            "                                    OpportunityProspectLink AS opl ON opl.Opportunity_ID = oil.Opportunity_ID LEFT OUTER JOIN\n" + 
                            "                                    ProspectInteractionLink AS pil ON pil.Interaction_ID = i.Interaction_ID LEFT OUTER JOIN\n" + 
                            "                                    CRMContactInteractionLink AS cil ON cil.Interaction_ID = i.Interaction_ID LEFT OUTER JOIN\n" + 
                            "                                    CRMContact AS c ON c.Contact_ID = cil.Contact_ID\n" + 
                            "                            ) AS a";
            }
        }

        /// <summary>
        /// Overriding this makes a single-object load read the same derived rows as a list load,
        /// with Prospect_ID resolved the same way.
        /// </summary>
        protected override string LoadSqlText
        {
            get
            {
                // Loading a single object uses the view query above.
                return ListSqlText;
            }
        }
    }
}
