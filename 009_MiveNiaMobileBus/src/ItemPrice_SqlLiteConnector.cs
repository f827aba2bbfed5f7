using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Contains all the custom created table data.  Implements all the custom created table data.
	/// </summary>
	public class ItemPrice_SqlLiteConnector : SqlLiteConnector<ItemPrice>
	{
	    #region Construction

		/// <summary>
		/// Binds ItemPrice to the local SQLite table named "ItemPrice", the same text as
		/// ItemPrice.TableName.
		/// </summary>
		public ItemPrice_SqlLiteConnector() : base(
			typeof(ItemPrice), "ItemPrice")
		{
            
		}



        #endregion

    
	}
}
