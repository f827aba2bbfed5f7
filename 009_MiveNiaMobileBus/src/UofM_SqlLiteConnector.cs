using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// SqlLiteConnector loads and saves UofM objects.
	/// </summary>
	public class UofM_SqlLiteConnector : SqlLiteConnector<UofM>
	{
		/// <summary>
		/// The table name passed here matches UofM.TableName. If one changes, the other must change
		/// too.
		/// </summary>
		public UofM_SqlLiteConnector() : base(typeof(UofM), "UofM")
		{
		}
	}

}
