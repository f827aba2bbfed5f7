/*
 * Binds MatrixLinkedItem to the generic SqlLite connector under the table name MatrixLinkedItem
 * and adds nothing else.
 */
using System.Xml.Serialization;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus {
	// derived class
	public class MatrixLinkedItem_SqlLiteConnector : SqlLiteConnector<MatrixLinkedItem> {
		#region Initializer

		public MatrixLinkedItem_SqlLiteConnector() : base(typeof(MatrixLinkedItem), "MatrixLinkedItem") { }
		#endregion
	}
}
