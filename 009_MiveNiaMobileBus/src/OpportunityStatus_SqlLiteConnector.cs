/*
 * Binds the generic SQLite connector to the OpportunityStatus type and its table name.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityStatus_SqlLiteConnector: SqlLiteConnector<OpportunityStatus>
	{
		public OpportunityStatus_SqlLiteConnector()
			:base(typeof(OpportunityStatus), OpportunityStatus.TableName)
		{
		}
	}
}
