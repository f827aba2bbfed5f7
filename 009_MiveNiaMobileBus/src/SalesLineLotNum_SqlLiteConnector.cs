using MiveNia.Data.Ares.DB;using System;

namespace MiveNia.Mobile.Bus {
	/// <summary>
	/// T0 Light for SqlLite connections.
	/// </summary>
	public class SalesLineLotNum_SqlLiteConnector : SqlLiteConnector<SalesLineLotNum> {

		/// <summary>
		/// Create Data Provider.
		/// TableName: SalesLineLotNum
		/// </summary>
		public SalesLineLotNum_SqlLiteConnector() : base(typeof(SalesLineLotNum), "SalesLineLotNum" ) {
		}
	}
}
