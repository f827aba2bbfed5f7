/*
 * Connects QuickPickCategory business objects to the SQLite table of the same name through the
 * generic SqlLiteConnector base.
 */
using Mono.Data.Sqlite;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Mobile.Bus
{
	public class QuickPickCategory_SqlLiteConnector : SqlLiteConnector<QuickPickCategory>
	{
        /// <summary>
        /// QuickPickCategory creates a new instance of this connector in its static constructor and
        /// again whenever the global connection changes.
        /// </summary>
        public QuickPickCategory_SqlLiteConnector()
			: base(typeof(QuickPickCategory), "QuickPickCategory")
		{
		}
	}
}
