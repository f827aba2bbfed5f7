/*
 * Fills this list with ItemPrice rows through ItemPrice.DataConnector in three ways: unfiltered,
 * by a given SqlWhere with an optional column list, or by a customer number matched with "=" on
 * Cols.Customer_Num. The Find overloads never query the connector. They filter the list's
 * DataTable, so they only see rows that an earlier Load or filtering constructor brought in, and
 * they map a hit back to its ItemPrice through XDataRow.BusinessObj.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MiveNia.Mobile.Bus
{
	public class ItemPrice_List: BusinessObjList<ItemPrice>
    {
        #region Constructors
        public ItemPrice_List() { }
        public ItemPrice_List(
			string String_Customer_Num)
        {
            SqlWhere where = new SqlWhere();

            if (String_Customer_Num != null) {
                 where =  where.And(ItemPrice.Cols.Customer_Num, "=", 
                    String_Customer_Num);
            }
			
            ItemPrice.DataConnector.Load<ItemPrice>(this, where);
        }
		public ItemPrice_List(SqlWhere w) { Load(w); }
        #endregion

        #region Data Access
        public override int Load()
        {
            SqlWhere where = new SqlWhere();
            
			return ItemPrice.DataConnector.Load<ItemPrice>(this, where);
        }

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return ItemPrice.DataConnector.Load<ItemPrice>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
            ItemPrice.DataConnector.LoadAsync<ItemPrice>(this, w , h, invokeProvider);
		}

		public int Load(
		    string String_Customer_Num)
		{
			SqlWhere where = new SqlWhere();
			
			// With a null customer number no condition is added, and the empty SqlWhere is passed
			// to the connector.
			if (String_Customer_Num != null) {
				where = where.And(ItemPrice.Cols.Customer_Num, "=", 
				                  String_Customer_Num);
			}
			
			return ItemPrice.DataConnector.Load<ItemPrice>(this, where);
		}
        #endregion
        #region Searching
        public ItemPrice Find(
		    	          string String_Customer_Num)
		{
			SqlWhere where = new SqlWhere();
			
			if (String_Customer_Num != null) {
				where = where.And(ItemPrice.Cols.Customer_Num, "=", 
				                  String_Customer_Num);
			}
			
			DataRow[] rows = DataTable.Select(where.ToString());
			
			if (rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as ItemPrice;
		}
        /// <summary>
        /// Returns null when no held row matches w. Otherwise it returns the ItemPrice of the first
        /// matching row, even if more rows match.
        /// </summary>
        public ItemPrice Find(SqlWhere w)
        {
			DataRow[] rows = DataTable.Select(w.ToString());
			
			if (rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as ItemPrice;
        }
        #endregion
    }
}
