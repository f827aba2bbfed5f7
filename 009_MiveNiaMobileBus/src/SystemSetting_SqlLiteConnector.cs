/*
 * Gives SystemSetting a SQLite connector bound to its type and table name.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class SystemSetting_SqlLiteConnector : SqlLiteConnector<SystemSetting>
	{
		public SystemSetting_SqlLiteConnector()
		: base(typeof(SystemSetting), "SystemSetting")
		{
		}
	}
}
