/*
 * Links OpportunityLinkSearch to its SQLite table, and the business object's static constructor
 * makes a new one on each connection change.
 */
using Mono.Data.Sqlite;

using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus {
public class OpportunityLinkSearch_SqlLiteConnector : SqlLiteConnector<OpportunityLinkSearch> {

	public OpportunityLinkSearch_SqlLiteConnector()
		:base(typeof(OpportunityLinkSearch), "OpportunityLinkSearch") {
	}
}

}
