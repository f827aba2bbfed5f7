/*
 * Binds the generic SqlLiteConnector to the OpportunityProspectLink type and table name; this
 * class itself only supplies the constructor.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityProspectLink_SqlLiteConnector : SqlLiteConnector<OpportunityProspectLink>
	{
		#region OpportunityProspectLink_SqlLiteConnector

		//Constructor 
		public OpportunityProspectLink_SqlLiteConnector() : base(typeof(OpportunityProspectLink), "OpportunityProspectLink") 
		{ 
			 
		}

		#endregion
	}
}
