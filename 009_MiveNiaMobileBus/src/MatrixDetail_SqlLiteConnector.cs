/*
 * Binds the generic SQLite connector to the MatrixDetail type and its table name.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	public class MatrixDetail_SqlLiteConnector : SqlLiteConnector<MatrixDetail>
	{
		public MatrixDetail_SqlLiteConnector() : base(typeof(MatrixDetail), "MatrixDetail")
		{
		}
	}
}
