/*
 * Connects OpportunityContact to SQLite under the name "OpportunityContact". Instead of a plain
 * table, its list query combines contacts tied to an opportunity through their own Opportunity_ID
 * column with contacts tied through OpportunityContactLink rows. One contact can therefore appear
 * once for each opportunity it belongs to.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityContact_SqlLiteConnector : SqlLiteConnector<OpportunityContact>
	{
		public OpportunityContact_SqlLiteConnector() : base(typeof(OpportunityContact), "OpportunityContact") { }
		protected override string ListSqlText
		{
			get
			{
				// Both branches select the same columns in the same order, which UNION requires.
				// The first branch keeps contacts whose own Opportunity_ID is nonzero. The second
				// branch takes Opportunity_ID from each link row instead. UNION drops duplicate
				// rows: contact 7 with Opportunity_ID 3 plus a link (3, 7) yields one row, while
				// an added link (5, 7) yields a second row carrying 5. The combined result is
				// wrapped as derived table a.
				return @"SELECT * from(
                            SELECT c.Opportunity_ID
                                ,c.Contact_ID
                                ,c.First_Name
                                ,c.Middle_Name
                                ,c.Last_Name
                                ,c.Address
                                ,c.City
                                ,c.State
                                ,c.Zip
	                            ,c.Country
	                            ,c.Country_Code
                                ,c.Phone_1
                                ,c.Phone_2
                                ,c.Phone_3
	                            ,c.Email_Address
	                            ,c.Sales_Person_ID
	                            ,c.Do_Not_Mail
                                ,c.Do_Not_Email
                                ,c.Do_Not_Fax
                                ,c.Prospect_ID
	                            ,c.Do_Not_Call_1
	                            ,c.Do_Not_Call_2
                                ,c.Created_On
                                ,c.Created_By
                                ,c.Updated_On
                                ,c.Updated_By
                            FROM CRMContact AS c
                            WHERE c.Opportunity_ID != 0

                            UNION

                            SELECT ocl.Opportunity_ID
                                ,c.Contact_ID
                                ,c.First_Name
                                ,c.Middle_Name
                                ,c.Last_Name
                                ,c.Address
                                ,c.City
                                ,c.State
                                ,c.Zip
	                            ,c.Country
	                            ,c.Country_Code
                                ,c.Phone_1
                                ,c.Phone_2
                                ,c.Phone_3
	                            ,c.Email_Address
	                            ,c.Sales_Person_ID
	                            ,c.Do_Not_Mail
                                ,c.Do_Not_Email
                                ,c.Do_Not_Fax
                                ,c.Prospect_ID
	                            ,c.Do_Not_Call_1
	                            ,c.Do_Not_Call_2
                                ,c.Created_On
                                ,c.Created_By
                                ,c.Updated_On
                                ,c.Updated_By
                            FROM CRMContact AS c
                            INNER JOIN OpportunityContactLink AS ocl ON c.Contact_ID = ocl.Contact_ID
                        ) AS a";
			}
		}
	}
}
