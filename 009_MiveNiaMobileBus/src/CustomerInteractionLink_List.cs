using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class CustomerInteractionLink_List : BusinessObjList<CustomerInteractionLink>
	{            
		public CustomerInteractionLink_List()
		{
		}

		/// <summary>
		/// Either key may be null to leave it out of the filter; with both null every link is
		/// loaded.
		/// </summary>
		public CustomerInteractionLink_List(string String_Customer_Num , int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();

			if( String_Customer_Num != null )
			{
				w = w.And( CustomerInteractionLink.Cols.Customer_Num          , "="      , String_Customer_Num            );
			}
			if( Int32_Interaction_ID != null )
			{
				w = w.And( CustomerInteractionLink.Cols.Interaction_ID        , "="      , Int32_Interaction_ID           );
			}

			CustomerInteractionLink.DataConnector.Load<CustomerInteractionLink>(this, w);
		}

		public CustomerInteractionLink_List(SqlWhere w)
		{
			// Building the list from a where loads it immediately.
			this.Load(w); // auto load
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();

			return CustomerInteractionLink.DataConnector.Load<CustomerInteractionLink>(this, w);
		}

		/// <summary>
		/// Loads the collection of CustomerInteractionLinks.  Existing CustomerInteractionLinks in the list 
		/// are cleared.
		/// </summary>
		/// <param name="w">The Where object to use</param>
        /// <param name="columns">The columns to return</param>
		/// <returns>the number of CustomerInteractionLinks loaded into the collection</returns>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return CustomerInteractionLink.DataConnector.Load<CustomerInteractionLink>(this, w, columns);
		}

		/// <summary>
		/// Loads from a where and calls back when complete
		/// </summary>
		/// <param name="w"></param>
		/// <param name="h"></param>
		/// <param name="invokeProvider"></param>
		public  void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CustomerInteractionLink.DataConnector.LoadAsync<CustomerInteractionLink>(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Loads all of the CustomerInteractionLinks in the database.  None takes the place of 0 or any null reference
		/// you would usually use to indicate to stop searching.
		/// </summary>
		/// <returns>the number of CustomerInteractionLinks loaded into the collection</returns>
		public int Load(string String_Customer_Num , int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();

			if( String_Customer_Num != null )
			{
				w = w.And( CustomerInteractionLink.Cols.Customer_Num          , "="      , String_Customer_Num            );
			}
			if( Int32_Interaction_ID != null )
			{
				w = w.And( CustomerInteractionLink.Cols.Interaction_ID        , "="      , Int32_Interaction_ID           );
			}

			return CustomerInteractionLink.DataConnector.Load<CustomerInteractionLink>(this, w);
		}

		// Indexed Finds

		/// <summary>
		/// Finds a CustomerInteractionLink by its Keys and returns the Business Object.
		/// Null is returned if not found.
		/// </summary>
		public CustomerInteractionLink Find(string String_Customer_Num , int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();

			if( String_Customer_Num != null )
			{
				w = w.And( CustomerInteractionLink.Cols.Customer_Num          , "="      , String_Customer_Num            );
			}
			if( Int32_Interaction_ID != null )
			{
				w = w.And( CustomerInteractionLink.Cols.Interaction_ID        , "="      , Int32_Interaction_ID           );
			}

			// Find searches only the links already loaded into this list, never the database, and
			// returns null when none match.
			DataRow [] foundRows = DataTable.Select(w.ToString());

			if(foundRows.Length == 0)
				return null;            

			// If several loaded rows match a partial key, the first one is returned.
			return ((XDataRow)foundRows[0]).BusinessObj as CustomerInteractionLink;
		}

		/// <summary>
		/// Finds a CustomerInteractionLink by its Keys and returns the Business Object.
		/// Null is returned if not found.
		/// </summary>
		public CustomerInteractionLink Find(SqlWhere w)
		{
			// The where is applied to the in-memory table, so its text must be valid for a
			// DataTable filter.
			DataRow [] foundRows = DataTable.Select(w.ToString());

			if(foundRows.Length == 0)
				return null;

			return ((XDataRow)foundRows[0]).BusinessObj as CustomerInteractionLink;
		}
	}
}
