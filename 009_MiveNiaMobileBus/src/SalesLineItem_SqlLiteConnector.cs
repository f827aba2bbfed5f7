/*
 * Gives the SQLite connector base the SalesLineItem type and the name "SalesLineItem", and adds no
 * members.
 */
using System.Linq.Expressions;

using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using MiveNia.Core;

namespace MiveNia.Mobile.Bus
{
	public class SalesLineItem_SqlLiteConnector : SqlLiteConnector<SalesLineItem> 
	{
		public SalesLineItem_SqlLiteConnector() : base(typeof(SalesLineItem), "SalesLineItem") { }
	}
}
