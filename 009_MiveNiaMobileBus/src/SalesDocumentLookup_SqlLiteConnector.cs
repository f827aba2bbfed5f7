/*
 * Adapts SalesDocumentLookup to the SQLite connector base under the name "SalesDocumentLookup".
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;


namespace MiveNia.Mobile.Bus 
{
	public class SalesDocumentLookup_SqlLiteConnector : SqlLiteConnector<SalesDocumentLookup>  
	{
		public SalesDocumentLookup_SqlLiteConnector()  : base(typeof(SalesDocumentLookup), "SalesDocumentLookup")
		{
		}

		protected override string ListSqlText { get { return "SELECT * FROM SalesDocument"; } }
		/// <summary>
		/// This reads base.ListSqlText, so it takes the base class's query rather than the SELECT
		/// overridden above.
		/// </summary>
		protected override string LoadSqlText { get { return base.ListSqlText; } }
	}
}
