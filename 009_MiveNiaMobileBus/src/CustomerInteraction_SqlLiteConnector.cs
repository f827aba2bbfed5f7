/*
 * Supplies SQLite query text for CustomerInteraction that pairs each interaction with a customer
 * number reached through three link paths. The same text is used for a single load and for a list
 * load. The three branches are combined with UNION, which removes rows that are identical in all
 * seventeen columns. As a result, an interaction reached for two different customers appears once
 * per customer.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class CustomerInteraction_SqlLiteConnector : SqlLiteConnector<CustomerInteraction>
    {
        public CustomerInteraction_SqlLiteConnector()
            : base(typeof(CustomerInteraction), "CustomerInteraction")
        {
        }

        /// <summary>
        /// Two outer SELECTs wrap the union as one derived table that exposes the seventeen columns
        /// by name, with Customer_Num last.
        /// </summary>
        protected override string ListSqlText {
            get {
            // Branch one starts at Interaction with left joins only, so an interaction with no
            // link still appears, with a null Customer_Num. IFNULL prefers a direct
            // CustomerInteractionLink customer over an opportunity's customer. Branch two starts
            // at Customer and follows opportunity, contact and contact-interaction links. There
            // the alias cil means CRMContactInteractionLink, not CustomerInteractionLink, and the
            // WHERE drops customers that reach no interaction. Branch three uses inner joins
            // throughout and matches each sales document to its links on both Sales_Doc_Num and
            // Sales_Doc_Type.
            return @"SELECT * FROM (
                                SELECT
                                    Interaction_ID,
                                    Interaction_Type,
                                    Contact_Person,
                                    Subject,
                                    Notes,
                                    Status,
                                    Assigned_To,
                                    Starts_On,
                                    Ends_On,
                                    Duration,
                                    Is_Complete,
                                    Completed_On,
                                    Created_On,
                                    Created_By,
                                    Updated_On,
                                    Updated_By,
                                    Customer_Num
                                FROM (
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
                                        IFNULL(cil.Customer_Num, ocl.Customer_Num) AS Customer_Num
                                    FROM Interaction AS i LEFT OUTER JOIN
                                        OpportunityInteractionLink AS oil ON oil.Interaction_ID = i.Interaction_ID LEFT OUTER JOIN
                                        OpportunityCustomerLink AS ocl ON ocl.Opportunity_ID = oil.Opportunity_ID LEFT OUTER JOIN
                                        CustomerInteractionLink AS cil ON cil.Interaction_ID = i.Interaction_ID
                                    WHERE (i.Interaction_ID IS NOT NULL)
                                    UNION
                                    SELECT
                                        i2.Interaction_ID,
                                        i2.Interaction_Type,
                                        i2.Contact_Person,
                                        i2.Subject,
                                        i2.Notes,
                                        i2.Status,
                                        i2.Assigned_To,
                                        i2.Starts_On,
                                        i2.Ends_On,
                                        i2.Duration,
                                        i2.Is_Complete,
                                        i2.Completed_On,
                                        i2.Created_On,
                                        i2.Created_By,
                                        i2.Updated_On,
                                        i2.Updated_By,
                                        IFNULL(cust.Customer_Num, ocl.Customer_Num) AS Customer_Num
                                    FROM Customer AS cust LEFT OUTER JOIN
                                        OpportunityCustomerLink AS ocl ON ocl.Customer_Num = cust.Customer_Num LEFT OUTER JOIN
                                        CRMContact AS c ON c.Opportunity_ID = ocl.Opportunity_ID LEFT OUTER JOIN
                                        CRMContactInteractionLink AS cil ON cil.Contact_ID = c.Contact_ID LEFT OUTER JOIN
                                        Interaction AS i2 ON i2.Interaction_ID = cil.Interaction_ID
                                    WHERE (i2.Interaction_ID IS NOT NULL)
                                    UNION
                                    SELECT
                                        i3.Interaction_ID,
                                        i3.Interaction_Type,
                                        i3.Contact_Person,
                                        i3.Subject,
                                        i3.Notes,
                                        i3.Status,
                                        i3.Assigned_To,
                                        i3.Starts_On,
                                        i3.Ends_On,
                                        i3.Duration,
                                        i3.Is_Complete,
                                        i3.Completed_On,
                                        i3.Created_On,
                                        i3.Created_By,
                                        i3.Updated_On,
                                        i3.Updated_By,
                                        cust.Customer_Num
                                    FROM Customer AS cust INNER JOIN
                                        SalesDocument AS sd ON cust.Customer_Num = sd.Customer_Num INNER JOIN
                                        SalesDocumentInteractionLink AS sdInter ON sd.Sales_Doc_Num = sdInter.Sales_Doc_Num AND sd.Sales_Doc_Type = sdInter.Sales_Doc_Type INNER JOIN
                                        Interaction AS i3 ON i3.Interaction_ID = sdInter.Interaction_ID) AS a
                            ) AS b";
            }
        }

        /// <summary>
        /// A single-object load runs the same union, so it returns the same link-derived
        /// Customer_Num as a list load.
        /// </summary>
        protected override string LoadSqlText {
            get{ return ListSqlText; }
        }
    }
}
