/*
 * Binds the generic SQLite connector to the DispatchDriverSchedule type and table name;
 * DispatchDriverSchedule's static constructor creates it.
 */
using System.Data.SqlTypes;
using System.Data.SqlClient;
using MiveNia.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class DispatchDriverSchedule_SqlLiteConnector : SqlLiteConnector<DispatchDriverSchedule>
	{
            public DispatchDriverSchedule_SqlLiteConnector():
		base(typeof(DispatchDriverSchedule), "DispatchDriverSchedule")
            {
            }
	}
}
