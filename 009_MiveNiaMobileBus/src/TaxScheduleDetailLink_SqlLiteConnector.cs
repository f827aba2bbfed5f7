using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// SqlLiteConnector loads and saves TaxScheduleDetailLink objects.
	/// </summary>
	public class TaxScheduleDetailLink_SqlLiteConnector : SqlLiteConnector<TaxScheduleDetailLink>
	{
		/// <summary>
		/// Binds this connector to the "TaxScheduleDetailLink" table. This name must match the
		/// table name the link type uses.
		/// </summary>
		public TaxScheduleDetailLink_SqlLiteConnector() : base(typeof(TaxScheduleDetailLink), "TaxScheduleDetailLink")
		{
		}
	}

}
