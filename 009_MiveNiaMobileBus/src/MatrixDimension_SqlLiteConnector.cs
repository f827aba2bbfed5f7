/*
 * Binds MatrixDimension to the generic SqlLite connector under the table name MatrixDimension and
 * adds nothing else.
 */
using System.Xml.Serialization;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus {
	// derived class
	public class MatrixDimension_SqlLiteConnector : SqlLiteConnector<MatrixDimension> {
		#region Initializer

		public MatrixDimension_SqlLiteConnector() : base(typeof(MatrixDimension), "MatrixDimension") { }
		#endregion
	}
}
