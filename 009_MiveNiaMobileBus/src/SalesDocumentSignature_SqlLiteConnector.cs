using System.Data.SqlClient;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>   Connector class for binding business objects and the database. </summary>
	public class SalesDocumentSignature_SqlLiteConnector : SqlLiteConnector<SalesDocumentSignature>
	{
	   /// <summary>
	   /// Binds this type to the SalesDocumentSignature table. A new instance is created in the
	   /// static constructor and on every connection change.
	   /// </summary>
	   public SalesDocumentSignature_SqlLiteConnector() : base(typeof(SalesDocumentSignature), "SalesDocumentSignature") { }
	}
}
