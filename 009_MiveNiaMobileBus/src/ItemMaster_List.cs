/*
 * Loads ItemMaster rows into this list through ItemMaster.DataConnector in three ways: unfiltered,
 * by a caller's SqlWhere, or by an item number that becomes an "=" condition on Cols.Item_Number.
 * Find does not go back to the connector. It searches only the rows already held in the list's
 * DataTable, so it sees nothing until a Load call or a filtering constructor has run. A matching
 * row is mapped back to its ItemMaster through the XDataRow's BusinessObj.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MiveNia.Mobile.Bus
{
	public class ItemMaster_List: BusinessObjList<ItemMaster>
    {
        #region Constructors
        public ItemMaster_List() { }
        public ItemMaster_List(
			string String_Item_Number)
        {
            SqlWhere where = new SqlWhere();

            // A null item number adds no condition, so the bare SqlWhere goes to the connector as
            // built.
            if (String_Item_Number != null) {
                 where =  where.And(ItemMaster.Cols.Item_Number, "=", 
                    String_Item_Number);
            }
			
            ItemMaster.DataConnector.Load<ItemMaster>(this, where);
        }
		public ItemMaster_List(SqlWhere w) { Load(w); }
        #endregion

        #region Data Access
        public override int Load()
        {
            SqlWhere where = new SqlWhere();
            
			return ItemMaster.DataConnector.Load<ItemMaster>(this, where);
        }

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return ItemMaster.DataConnector.Load<ItemMaster>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
            ItemMaster.DataConnector.LoadAsync<ItemMaster>(this, w , h, invokeProvider);
		}

		public int Load(
		    string String_Item_Number)
		{
			SqlWhere where = new SqlWhere();
			
			if (String_Item_Number != null) {
				where = where.And(ItemMaster.Cols.Item_Number, "=", 
				                  String_Item_Number);
			}
			
			return ItemMaster.DataConnector.Load<ItemMaster>(this, where);
		}
        #endregion
        #region Searching
        public ItemMaster Find(
		    	          string String_Item_Number)
		{
			SqlWhere where = new SqlWhere();
			
			if (String_Item_Number != null) {
				where = where.And(ItemMaster.Cols.Item_Number, "=", 
				                  String_Item_Number);
			}
			
			// The where text is used as a DataTable filter expression over the rows in memory, not
			// as a database query. When several rows match, only the first is returned.
			DataRow[] rows = DataTable.Select(where.ToString());
			
			if (rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as ItemMaster;
		}
        public ItemMaster Find(SqlWhere w)
        {
			DataRow[] rows = DataTable.Select(w.ToString());
			
			if (rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as ItemMaster;
        }
        #endregion
    }
}
