/*
 * Binds the OpportunityCustomerLink type and its table name to the generic SQLite connector, which
 * supplies all the behavior.
 */
using System.Data.SqlClient;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares;
using Mono.Data.Sqlite;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityCustomerLink_SqlLiteConnector : SqlLiteConnector<OpportunityCustomerLink>
	{
		public OpportunityCustomerLink_SqlLiteConnector()
			: base( typeof(OpportunityCustomerLink), "OpportunityCustomerLink" )
		{
		}
	} // class
}
