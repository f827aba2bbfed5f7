/*
 * Binds the generic SQLite connector to QueuedProspectConversion and its table name, for use as
 * its static DataConnector.
 */
namespace MiveNia.Mobile.Bus
{
    using MiveNia.Data.Ares.DB;
    
    public class QueuedProspectConversion_SqlLiteConnector : SqlLiteConnector<QueuedProspectConversion>
    {
		public QueuedProspectConversion_SqlLiteConnector()
			: base(typeof(QueuedProspectConversion), "QueuedProspectConversion")
		{
		}
    }

    
}
