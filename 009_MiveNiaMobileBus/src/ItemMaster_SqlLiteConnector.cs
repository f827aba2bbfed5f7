using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Contains all the custom created table data.  Implements all the custom created table data.
	/// </summary>
	public class ItemMaster_SqlLiteConnector : SqlLiteConnector<ItemMaster>
	{
	    #region Construction

		/// <summary>
		/// Binds ItemMaster to the local SQLite table named "ItemMaster".
		/// </summary>
		public ItemMaster_SqlLiteConnector() : base(
			typeof(ItemMaster), "ItemMaster")
		{
            
		}



        #endregion

    
	}
}
