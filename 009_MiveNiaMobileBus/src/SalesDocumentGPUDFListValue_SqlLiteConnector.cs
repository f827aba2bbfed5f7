/*
 * Binds SalesDocumentGPUDFListValue to its SQLite table by passing the type and table name to the
 * generic connector base.
 */
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using Mono.Data.Sqlite;

namespace MiveNia.Mobile.Bus
{
	public class SalesDocumentGPUDFListValue_SqlLiteConnector : SqlLiteConnector<SalesDocumentGPUDFListValue>
	{
		public SalesDocumentGPUDFListValue_SqlLiteConnector() : base(typeof(SalesDocumentGPUDFListValue), SalesDocumentGPUDFListValue.TableName)
		{
		}
	}
}
