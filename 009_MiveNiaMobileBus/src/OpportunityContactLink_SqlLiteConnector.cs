/*
 * Binds OpportunityContactLink to a SQLite connector under its TableName value.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityContactLink_SqlLiteConnector : SqlLiteConnector<OpportunityContactLink>
	{
		public OpportunityContactLink_SqlLiteConnector() : base(typeof(OpportunityContactLink), OpportunityContactLink.TableName) { }
	}
}
