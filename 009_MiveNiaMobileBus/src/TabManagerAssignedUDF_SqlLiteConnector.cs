using System.Data.SqlClient;
namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Represents the connection to a SQLite database.
	/// </summary>
	public class TabManagerAssignedUDF_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<TabManagerAssignedUDF>
	{
		/// <summary>
		/// The table name passed here must match TableName on TabManagerAssignedUDF.
		/// </summary>
		public TabManagerAssignedUDF_SqlLiteConnector() : base(typeof(TabManagerAssignedUDF), "TabManagerAssignedUDF")
		{
		}
	}
}
