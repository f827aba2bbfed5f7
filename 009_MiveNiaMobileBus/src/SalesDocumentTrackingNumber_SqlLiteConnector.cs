using System.Data.SqlClient;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>   Connector class for binding business objects and the database. </summary>
	public class SalesDocumentTrackingNumber_SqlLiteConnector : SqlLiteConnector<SalesDocumentTrackingNumber>
	{
	   /// <summary>
	   /// Binds this type to the SalesDocumentTrackingNumber table. A new instance is created at
	   /// static initialization and on every connection change.
	   /// </summary>
	   public SalesDocumentTrackingNumber_SqlLiteConnector() : base(typeof(SalesDocumentTrackingNumber), "SalesDocumentTrackingNumber") { }
	}
}
