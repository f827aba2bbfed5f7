/*
 * Registers CRMNote and its table name with the base SQLite connector and adds no query overrides.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
 
namespace MiveNia.Mobile.Bus
{
	public class CRMNote_SqlLiteConnector : SqlLiteConnector<CRMNote>
	{
		#region Constructors


		public CRMNote_SqlLiteConnector() : base(typeof(CRMNote), "CRMNote")
		{

		}

		#endregion

	}
}
