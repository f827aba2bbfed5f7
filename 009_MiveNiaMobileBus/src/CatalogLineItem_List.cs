using System;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
	/// This is the Business Object List Class for the CatalogLineItem data table.
	/// </summary>
	public class CatalogLineItem_List : BusinessObjList<CatalogLineItem>
	{
		/// <summary>
		/// Creates a NEW list of CatalogLineItem objects.
		/// </summary>
		public CatalogLineItem_List():base()
		{
		}

		/// <summary>
		/// Returns a filled list of CatalogLineItem objects.
		/// </summary>
		public CatalogLineItem_List(int? Int32_CatalogLineItem_ID,
									int? Int32_Catalog_ID):base()
		{
	        // Each id left null adds no condition, so passing null for both builds an empty filter
	        // and loads every row of the table.
	        SqlWhere w = new SqlWhere();
			if (Int32_CatalogLineItem_ID != null)
				w = w.And(CatalogLineItem.Cols.CatalogLineItem_ID,"=",Int32_CatalogLineItem_ID);
			if (Int32_Catalog_ID != null)
				w = w.And(CatalogLineItem.Cols.Catalog_ID,"=",Int32_Catalog_ID);
		    // Loads through the static connector on CatalogLineItem, so a connector swapped there
		    // is also used by this list.
		    CatalogLineItem.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Returns a filled list of CatalogLineItem objects.		/// </summary>
		/// <param name="w">The SqlWhere object used to build the query.</param>
		public CatalogLineItem_List(SqlWhere w):base()
		{
			Load(w);
		}

		#region Load methods
		/// <summary>
		/// Loads all CatalogLineItem objects from the Sql database table.
		/// </summary>
		/// <returns></returns>
		public override int Load()
		{
			// An empty SqlWhere puts no condition on the query, so every row of the table is
			// loaded.
			SqlWhere w = new SqlWhere();
					   
			return CatalogLineItem.DataConnector.Load(this, w);
		}


		/// <summary>
		/// Loads a list of CatalogLineItem objects from the Sql database table based on the SqlWhere object.
		/// </summary>
		/// <param name="w"></param>
		/// <returns></returns>
		public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
		{
			return CatalogLineItem.DataConnector.Load(this, w, columns);
		}


		/// <summary>
		/// Loads a list of CatalogLineItem objects from the Sql database table based on the SqlWhere object.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CatalogLineItem.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}


		/// <summary>
		/// Loads all CatalogLineItem objects from the Sql database table based
		/// on the values of the params.
		/// </summary>
		/// <param name="Int32_CatalogLineItem_ID">This parameter corresponds to the database column: CatalogLineItem_ID.</param>
		/// <param name="Int32_Catalog_ID">This parameter corresponds to the database column: Catalog_ID.</param>
		/// <returns></returns>
		public int Load(int? Int32_CatalogLineItem_ID,
						int? Int32_Catalog_ID)
		{
	        SqlWhere w = new SqlWhere();
			if (Int32_CatalogLineItem_ID != null)
				w = w.And(CatalogLineItem.Cols.CatalogLineItem_ID,"=",Int32_CatalogLineItem_ID);
			if (Int32_Catalog_ID != null)
				w = w.And(CatalogLineItem.Cols.Catalog_ID,"=",Int32_Catalog_ID);
		    return CatalogLineItem.DataConnector.Load(this, w);
		}
		#endregion

		#region Find methods
		/// <summary>
		/// Find a CatalogLineItem object by the columns that comprise the primary key and return
		///	it, or null if it is not found.
		/// </summary>
		public CatalogLineItem Find(int? Int32_CatalogLineItem_ID, 
									int? Int32_Catalog_ID)
		{
			SqlWhere w = new SqlWhere();

			if (Int32_CatalogLineItem_ID != null)
				w = w.And(CatalogLineItem.Cols.CatalogLineItem_ID, "=", Int32_CatalogLineItem_ID);
			if (Int32_Catalog_ID != null)
				w = w.And(CatalogLineItem.Cols.Catalog_ID, "=", Int32_Catalog_ID);

			// This filters only rows already held in this list's DataTable and never queries the
			// database; anything not loaded yet is not found.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			// When more than one row matches, only the first is returned, for example when only
			// one of the two ids is given.
			return (rows[0] as XDataRow).BusinessObj as CatalogLineItem;
		}

		/// <summary>
		/// Find a CatalogLineItem object by a where statement and return
		///	it, or null if it is not found.
		/// </summary>
		public CatalogLineItem Find(SqlWhere w)
		{
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			return (rows[0] as XDataRow).BusinessObj as CatalogLineItem;
		}

		#endregion
	}


	/// <summary>
	/// The SQLite Data Connector handles the connection between SQLLite CatalogLineItem
	/// data table.
	/// </summary>
	public class CatalogLineItem_SqlLiteConnector : SqlLiteConnector<CatalogLineItem>
	{
		public CatalogLineItem_SqlLiteConnector()
			: base(typeof(CatalogLineItem), CatalogLineItem.TableName)
		{
		}

		public override string SortSql
		{
			get
			{
				// Rows are returned ordered by group, then by item number, and the loaded list
				// keeps that order.
				return "Item_Group asc, Item_Number asc";
			}
		}
	}
}
