/*
 * Gives DispatchAppointmentStatus a SqlLite connector by passing its type and table name to the
 * base connector class.
 */
using MiveNia.Data.Ares.Data;
using System.Data.SqlClient;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
namespace MiveNia.Mobile.Bus {
public class 
DispatchAppointmentStatus_SqlLiteConnector : SqlLiteConnector<DispatchAppointmentStatus>
{
	public DispatchAppointmentStatus_SqlLiteConnector() : base(typeof(DispatchAppointmentStatus), "DispatchAppointmentStatus")
	{
	}
}
}
