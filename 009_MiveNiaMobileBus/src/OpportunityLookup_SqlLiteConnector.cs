using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Implements sqlLiteConnector
	/// </summary>
	public class OpportunityLookup_SqlLiteConnector : SqlLiteConnector<OpportunityLookup>
	{

		public OpportunityLookup_SqlLiteConnector() : base(typeof(OpportunityLookup), "OpportunityLookup")
		{ }

        protected override string ListSqlText
        {
            get
            {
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
                            LEFT JOIN OpportunityProspectLink AS opLink ON opp.Opportunity_ID = opLink.Opportunity_ID
                            LEFT JOIN Prospect AS pros ON opLink.Prospect_ID = pros.Prospect_ID
                            LEFT JOIN OpportunityCustomerLink AS ocLink ON opp.Opportunity_ID = ocLink.Opportunity_ID
                            LEFT JOIN Customer AS cust ON ocLink.Customer_Num = cust.Customer_Num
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
