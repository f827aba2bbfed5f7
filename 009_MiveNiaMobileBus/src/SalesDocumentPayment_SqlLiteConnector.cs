/*
 * Binds SalesDocumentPayment to the SQLite connector under the table name SalesDocumentPayment.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{		
	public class SalesDocumentPayment_SqlLiteConnector : SqlLiteConnector<SalesDocumentPayment>
	{
		public SalesDocumentPayment_SqlLiteConnector()
			:base(typeof(SalesDocumentPayment), "SalesDocumentPayment")
		{}
	}
}
