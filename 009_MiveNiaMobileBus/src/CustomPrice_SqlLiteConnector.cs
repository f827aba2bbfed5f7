/*
 * Gives CustomPrice a SqlLite connector by passing its type and table name to the base.
 */
using MiveNia.Data.Ares.Data;
using System.Data.SqlClient;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
namespace MiveNia.Mobile.Bus {
public class 
CustomPrice_SqlLiteConnector : SqlLiteConnector<CustomPrice>
{
	public CustomPrice_SqlLiteConnector() : base(typeof(CustomPrice), "CustomPrice")
	{
	}
}
}
