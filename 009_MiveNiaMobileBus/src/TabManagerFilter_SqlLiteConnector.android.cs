/*
 * Declares a TabManagerFilter connector that only passes its business type and table name
 * "TabManagerFilter" to the SqlLiteConnector base.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class TabManagerFilter_SqlLiteConnector : SqlLiteConnector<TabManagerFilter>
    {
        public TabManagerFilter_SqlLiteConnector() : base(typeof(TabManagerFilter),
			"TabManagerFilter")
        {           
        }

    };//end of TabManagerFilter_SqlLiteConnector
}
