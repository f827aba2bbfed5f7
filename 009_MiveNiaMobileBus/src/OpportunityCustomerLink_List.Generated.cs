/*
 * Holds a collection of OpportunityCustomerLink objects loaded through the same shared
 * DataConnector that the single-row class uses. Each load builds a SqlWhere from whichever key
 * arguments are non-null and passes this list to the connector, either synchronously or with a
 * completion handler. Find then searches the rows already in the list's DataTable without calling
 * the connector.
 */
using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
  public class OpportunityCustomerLink_List : BusinessObjList<OpportunityCustomerLink>
  { 
  #region Constructors
    public OpportunityCustomerLink_List() : base() 
    {
    }
    /// <summary>
    /// Null arguments add no condition; the count the connector returns is discarded here, unlike
    /// in the Load overload below.
    /// </summary>
    public OpportunityCustomerLink_List(int? Int32_Opportunity_ID, string String_Customer_Num) 
    {
      SqlWhere w = new SqlWhere();
			         if ( Int32_Opportunity_ID != null )
			         {
				         w = w.And( OpportunityCustomerLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID );
			         }
			         if ( String_Customer_Num != null )
			         {
				         w = w.And( OpportunityCustomerLink.Cols.Customer_Num, "=", String_Customer_Num );
			         }
      OpportunityCustomerLink.DataConnector.Load<OpportunityCustomerLink>(this, w );
    }
    public OpportunityCustomerLink_List(SqlWhere w) 
    {
      Load(w);
    }

    public override int Load()
    {
      var w = new SqlWhere();
	     			     			            
      return OpportunityCustomerLink.DataConnector.Load<OpportunityCustomerLink>(this,w);
    }
    public override int Load(SqlWhere w, List<string> columns = null)
    {	     
      return OpportunityCustomerLink.DataConnector.Load<OpportunityCustomerLink>(this,w,columns);
    }
    /// <summary>
    /// The handler and invokeProvider go straight to the connector's LoadAsync; nothing here waits
    /// for completion.
    /// </summary>
    public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
    {	     
		OpportunityCustomerLink.DataConnector.LoadAsync<OpportunityCustomerLink>(this, w ,h, invokeProvider);
    }
			public int Load( int? Int32_Opportunity_ID, string String_Customer_Num )
			{
				SqlWhere w = new SqlWhere();
				if ( Int32_Opportunity_ID != null )
				{
					w = w.And( OpportunityCustomerLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID );
				}
				if ( String_Customer_Num != null )
				{
					w = w.And( OpportunityCustomerLink.Cols.Customer_Num, "=", String_Customer_Num );
				}
				return OpportunityCustomerLink.DataConnector.Load<OpportunityCustomerLink>(this, w );
			}		    
			/// <summary>
			/// Searches only rows that are already loaded, by turning the SqlWhere into a DataTable
			/// filter string. It returns null when nothing matches; otherwise it returns the
			/// wrapper of the first matching row, which is null if no OpportunityCustomerLink is
			/// attached to that row.
			/// </summary>
			public OpportunityCustomerLink Find( int? Int32_Opportunity_ID, string String_Customer_Num )
			{
				SqlWhere w = new SqlWhere();
				if ( Int32_Opportunity_ID != null )
				{
					w = w.And( OpportunityCustomerLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID );
				}
				if ( String_Customer_Num != null )
				{
					w = w.And( OpportunityCustomerLink.Cols.Customer_Num, "=", String_Customer_Num );
				}
				DataRow[] drs = this.DataTable.Select(w.ToString());
				if (drs.Length == 0)
				{
					return null;
				}
				return ((XDataRow)drs[0]).BusinessObj as OpportunityCustomerLink;
			}
			public OpportunityCustomerLink Find( SqlWhere w )
			{
				DataRow[] drs = this.DataTable.Select(w.ToString());
				if (drs.Length == 0)
				{
					return null;
				}
				return ((XDataRow)drs[0]).BusinessObj as OpportunityCustomerLink;
			}
  #endregion // Methods
  } // OpportunityCustomerLink_List
}
