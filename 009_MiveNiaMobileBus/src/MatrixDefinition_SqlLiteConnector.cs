/*
 * Connects MatrixDefinition objects to the SQLite table "MatrixDefinition" through the generic
 * SqlLiteConnector base, adding no behavior of its own.
 */
using Mono.Data.Sqlite;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Xml.Serialization;

namespace MiveNia.Mobile.Bus {
	public class MatrixDefinition_SqlLiteConnector : SqlLiteConnector<MatrixDefinition>
	{
        /// <summary>
        /// MatrixDefinition's static constructor creates one of these, and creates a new one each
        /// time the global connection changes.
        /// </summary>
        public MatrixDefinition_SqlLiteConnector() : base(typeof(MatrixDefinition), "MatrixDefinition") { }
	}
}
