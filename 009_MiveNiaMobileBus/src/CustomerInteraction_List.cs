using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class CustomerInteraction_List : BusinessObjList<CustomerInteraction>
	{            
		public CustomerInteraction_List()
		{
		}

		/// <summary>
		/// Either argument may be null, and a null argument adds no condition; both null loads
		/// every customer interaction.
		/// </summary>
		public CustomerInteraction_List(string String_Customer_Num , int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();

			if( String_Customer_Num != null )
			{
				w = w.And( CustomerInteraction.Cols.Customer_Num          , "="      , String_Customer_Num            );
			}
			if( Int32_Interaction_ID != null )
			{
				w = w.And( CustomerInteraction.Cols.Interaction_ID        , "="      , Int32_Interaction_ID           );
			}

			CustomerInteraction.DataConnector.Load<CustomerInteraction>(this, w);
		}

		public CustomerInteraction_List(SqlWhere w)
		{
			// Building the list from a where loads it at once, so the list is filled before the
			// constructor returns.
			this.Load(w); // auto load
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();

			return CustomerInteraction.DataConnector.Load<CustomerInteraction>(this, w);
		}

		/// <summary>
		/// Loads the collection of CustomerInteractions.  Existing CustomerInteractions in the list 
		/// are cleared.
		/// </summary>
		/// <param name="w">The Where object to use</param>
        /// <param name="columns">The columns to return</param>
		/// <returns>the number of CustomerInteractions loaded into the collection</returns>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return CustomerInteraction.DataConnector.Load<CustomerInteraction>(this, w, columns);
		}

		/// <summary>
		/// Loads from a where and calls back when complete
		/// </summary>
		/// <param name="w"></param>
		/// <param name="h"></param>
		/// <param name="invokeProvider"></param>
		public  void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CustomerInteraction.DataConnector.LoadAsync<CustomerInteraction>(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Loads all of the CustomerInteractions in the database.  None takes the place of 0 or any null reference
		/// you would usually use to indicate to stop searching.
		/// </summary>
		/// <returns>the number of CustomerInteractions loaded into the collection</returns>
		public int Load(string String_Customer_Num , int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();

			if( String_Customer_Num != null )
			{
				w = w.And( CustomerInteraction.Cols.Customer_Num          , "="      , String_Customer_Num            );
			}
			if( Int32_Interaction_ID != null )
			{
				w = w.And( CustomerInteraction.Cols.Interaction_ID        , "="      , Int32_Interaction_ID           );
			}

			return CustomerInteraction.DataConnector.Load<CustomerInteraction>(this, w);
		}

		// Indexed Finds

		/// <summary>
		/// Finds a CustomerInteraction by its Keys and returns the Business Object.
		/// Null is returned if not found.
		/// </summary>
		public CustomerInteraction Find(string String_Customer_Num , int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();

			if( String_Customer_Num != null )
			{
				w = w.And( CustomerInteraction.Cols.Customer_Num          , "="      , String_Customer_Num            );
			}
			if( Int32_Interaction_ID != null )
			{
				w = w.And( CustomerInteraction.Cols.Interaction_ID        , "="      , Int32_Interaction_ID           );
			}

			// Find searches only the rows already loaded in this list's DataTable, not the
			// database; load first or it returns null.
			DataRow [] foundRows = DataTable.Select(w.ToString());

			if(foundRows.Length == 0)
				return null;            

			// When several rows match, only the first is returned; with both keys null the filter
			// matches every loaded row.
			return ((XDataRow)foundRows[0]).BusinessObj as CustomerInteraction;
		}

		/// <summary>
		/// Finds a CustomerInteraction by its Keys and returns the Business Object.
		/// Null is returned if not found.
		/// </summary>
		public CustomerInteraction Find(SqlWhere w)
		{
			// Matches are taken from the in-memory table only, and the first match wins when more
			// than one row fits.
			DataRow [] foundRows = DataTable.Select(w.ToString());

			if(foundRows.Length == 0)
				return null;

			return ((XDataRow)foundRows[0]).BusinessObj as CustomerInteraction;
		}
	}
}
