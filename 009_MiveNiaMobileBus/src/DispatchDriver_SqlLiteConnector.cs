using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// DispatchDriver_SqlLiteConnector.	This class is part of the DAL <see cref="DataConnector">DataConnector</see>
	/// </summary>
	public class DispatchDriver_SqlLiteConnector : SqlLiteConnector<DispatchDriver>
	{
		/// <summary>
		/// This binds the generic SQLite connector to the DispatchDriver type and its table name.
		/// </summary>
		public DispatchDriver_SqlLiteConnector() : base(typeof(DispatchDriver), "DispatchDriver") { }
	}
}
