/*
 * Gives SalesDocumentInteraction a SQLite connector that overrides both its list SQL and its
 * single-row load SQL with one joined query, so every read returns interaction columns together
 * with the linked sales document type and number.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    public class SalesDocumentInteraction_SqlLiteConnector : SqlLiteConnector<SalesDocumentInteraction>
    {
        public SalesDocumentInteraction_SqlLiteConnector()
            : base(typeof(SalesDocumentInteraction), "SalesDocumentInteraction")
        {
        }

        protected override string ListSqlText
        {
            get
            {
                // The left outer join keeps interactions that have no link row, and their
                // Sales_Doc_Type and Sales_Doc_Num come back null. DISTINCT removes only exact
                // duplicate rows, so an interaction linked to two documents still yields two rows.
                // The outer SELECT * over alias a presents the joined columns as one flat row set.
                string query = @"SELECT * FROM (
                                SELECT DISTINCT
                                    i.Interaction_ID,
                                    i.Interaction_Type,
                                    i.Contact_Person,
                                    i.Subject,
                                    i.Notes,
                                    i.Status,
                                    i.Assigned_To,
                                    i.Starts_On,
                                    i.Ends_On,
                                    i.Duration,
                                    i.Is_Complete,
                                    i.Completed_On,
                                    i.Created_On,
                                    i.Created_By,
                                    i.Updated_On,
                                    i.Updated_By,
                                    sdil.Sales_Doc_Type,
                                    sdil.Sales_Doc_Num
                                FROM Interaction AS i LEFT OUTER JOIN 
                                    SalesDocumentInteractionLink AS sdil ON sdil.Interaction_ID = i.Interaction_ID
                            ) AS a";

                return query;
            }
        }

        /// <summary>
        /// Single-row loads reuse the list query, so a loaded SalesDocumentInteraction carries the
        /// same joined columns as a list entry.
        /// </summary>
        protected override string LoadSqlText
        {
            get { return ListSqlText; }
        }
    }
}
