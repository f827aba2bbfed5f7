/*
 * Supplies the SQLite query behind OpportunityLookup lists. The query returns opportunity rows
 * with their status, the sales person's names, and the linked prospect names, customer numbers and
 * customer names, each folded into one text column. The base SqlLiteConnector gets the
 * OpportunityLookup type and the name "OpportunityLookup" at construction. The only other member
 * here is the ListSqlText override.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Implements sqlLiteConnector
	/// </summary>
	public class OpportunityLookup_SqlLiteConnector : SqlLiteConnector<OpportunityLookup>
	{

		/// <summary>
		/// Passes the business type and the name "OpportunityLookup" to the base connector.
		/// </summary>
		public OpportunityLookup_SqlLiteConnector() : base(typeof(OpportunityLookup), "OpportunityLookup")
		{ }

        protected override string ListSqlText
        {
            get
            {
                // Each link table is collapsed in its own subquery grouped by Opportunity_ID
                // before the join. An opportunity with two prospects and three customers therefore
                // meets one row from each subquery, not six multiplied rows. With prospects named
                // P1 and P2, Prospect_Name reads "P1; P2". The LEFT JOINs keep opportunities that
                // have no status, rep or links, and leave those columns NULL. The outer SELECT *
                // wraps the grouped query as table a, so the aliased concatenations can be
                // referenced like plain columns.
                return @"SELECT * FROM (
                            SELECT opp.Opportunity_ID
                            ,opp.Opportunity_Number
                            ,opp.Opportunity_Description
                            ,opp.Opportunity_Status_ID
                            ,opp.Expected_Close_Date
                            ,opp.Historical
                            ,opp.Sales_Person_ID
                            ,opp.Sales_Territory
                            ,opp.Created_By
                            ,opp.Created_On
                            ,opp.Updated_By
                            ,opp.Updated_On
                            ,opp.Misc_Charge
                            ,opp.Total
                            ,stat.Opportunity_Status
                            ,stat.Opportunity_Status_Description
                            ,rep.Sales_Person_First_Name
                            ,rep.Sales_Person_Last_Name
                            ,GROUP_CONCAT(pros.Prospect_Name, '; ') AS Prospect_Name
                            ,GROUP_CONCAT(ocLink.Customer_Num, '; ') AS Customer_Num
                            ,GROUP_CONCAT(cust.Customer_Name, '; ') AS Customer_Name
                            FROM Opportunity AS opp
                            LEFT JOIN OpportunityStatus AS stat ON opp.Opportunity_Status_ID = stat.Opportunity_Status_ID
                            LEFT JOIN SalesRep AS rep ON opp.Sales_Person_ID = rep.Sales_Person_ID
                            LEFT JOIN (SELECT opLink.Opportunity_ID, GROUP_CONCAT(p.Prospect_Name, '; ') AS Prospect_Name FROM OpportunityProspectLink AS opLink LEFT JOIN Prospect AS p ON opLink.Prospect_ID = p.Prospect_ID GROUP BY opLink.Opportunity_ID) AS pros ON opp.Opportunity_ID = pros.Opportunity_ID
                            LEFT JOIN (SELECT l.Opportunity_ID, GROUP_CONCAT(l.Customer_Num, '; ') AS Customer_Num FROM OpportunityCustomerLink AS l GROUP BY l.Opportunity_ID) AS ocLink ON opp.Opportunity_ID = ocLink.Opportunity_ID
                            LEFT JOIN (SELECT l.Opportunity_ID, GROUP_CONCAT(c.Customer_Name, '; ') AS Customer_Name FROM OpportunityCustomerLink AS l LEFT JOIN Customer AS c ON l.Customer_Num = c.Customer_Num GROUP BY l.Opportunity_ID) AS cust ON opp.Opportunity_ID = cust.Opportunity_ID
                            GROUP BY opp.Opportunity_ID
                            ,opp.Opportunity_Number
                            ,opp.Opportunity_Description
                            ,opp.Opportunity_Status_ID
                            ,opp.Expected_Close_Date
                            ,opp.Historical
                            ,opp.Sales_Person_ID
                            ,opp.Sales_Territory
                            ,opp.Created_By
                            ,opp.Created_On
                            ,opp.Updated_By
                            ,opp.Updated_On
                            ,opp.Misc_Charge
                            ,opp.Total
                            ,stat.Opportunity_Status
                            ,stat.Opportunity_Status_Description
                            ,rep.Sales_Person_First_Name
                            ,rep.Sales_Person_Last_Name
                        ) AS a";
            }
        }
    }
}
