/*
 * Binds OpportunityLineItem to the generic SQLite connector under its table name;
 * OpportunityLineItem creates this connector by default.
 */
#pragma warning disable 1591

namespace MiveNia.Mobile.Bus
{
	using MiveNia.Data.Ares.Data;
	using MiveNia.Data.Ares.DB;

		public class OpportunityLineItem_SqlLiteConnector : SqlLiteConnector<OpportunityLineItem>
		{
			public OpportunityLineItem_SqlLiteConnector() : base(typeof(OpportunityLineItem), "OpportunityLineItem") {}
		}
}
#pragma warning restore 1591
