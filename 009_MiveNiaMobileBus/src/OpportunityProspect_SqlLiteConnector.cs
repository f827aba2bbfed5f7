/*
 * Binds the generic SqlLiteConnector to OpportunityProspect and replaces its list query with a
 * join across opportunities, links, prospects and statuses. Loads that use LoadSqlText are sent
 * back to the base class's list query.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityProspect_SqlLiteConnector : SqlLiteConnector<OpportunityProspect>
	{
		#region OpportunityProspect_SqlLiteConnector

		//Constructor 
		public OpportunityProspect_SqlLiteConnector() : base(typeof(OpportunityProspect), "OpportunityProspect") 
		{ 
			 
		}

		protected override string ListSqlText
		{
			get
			{
				// Starts from Opportunity and left-joins the link, Prospect and OpportunityStatus
				// tables. The WHERE on opl.Prospect_ID drops opportunities with no link, and an
				// opportunity linked to two prospects yields two rows. A missing prospect or
				// status row keeps the row, with Prospect_Name or Opportunity_Status null. The
				// outer SELECT over derived table a exposes aliased names such as
				// Opportunity_Amount as plain columns.
				return @"SELECT * FROM (
                            SELECT
                                o.Opportunity_ID,
                                o.Opportunity_Number,
                                o.Opportunity_Description,
                                o.Misc_Charge AS Opportunity_Amount,
                                o.Opportunity_Status_ID,
                                stat.Opportunity_Status,
                                o.Expected_Close_Date,
                                o.Historical,
                                o.Sales_Person_ID,
                                o.Sales_Territory,
                                opl.Prospect_ID,
                                pros.Prospect_Name,
                                o.Total
                            FROM Opportunity AS o LEFT OUTER JOIN
                                OpportunityProspectLink AS opl ON opl.Opportunity_ID = o.Opportunity_ID LEFT OUTER JOIN
                                Prospect AS pros ON pros.Prospect_ID = opl.Prospect_ID LEFT OUTER JOIN
                                OpportunityStatus AS stat ON stat.Opportunity_Status_ID = o.Opportunity_Status_ID
                            WHERE opl.Prospect_ID IS NOT NULL
                        ) AS a";
			}
		}

		protected override string LoadSqlText
		{
			get
			{
				// Calls the base class's ListSqlText, not the join above, so loads that read
				// LoadSqlText use the base query.
				return base.ListSqlText;
			}
		}
		#endregion
	}
}
