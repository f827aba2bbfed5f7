using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
#region ROW CLASS

	#region SqlLite Connector
	///<summary>
	/// Class used to connect to SalesDocument business object to SqlLite memory tables.
	/// Note that not all columns in a business object need to exist in the SqlLite table.
	///</summary>
    public class SalesDocument_SqlLiteConnector : SqlLiteConnector<SalesDocument>
    {
        /// <summary>
        /// Binds the SalesDocument type to the local table named "SalesDocument", so that name has
        /// to match the table in the device database.
        /// </summary>
        public SalesDocument_SqlLiteConnector() : base(typeof(SalesDocument), "SalesDocument")
        {
         
        }
    }
	#endregion


#endregion

#region LIST CLASS

	///<summary>
	/// Represents a collection or list of SalesDocument objects.
	///</summary>    
	public class SalesDocument_List : BusinessObjList<SalesDocument>
	{
		#region DEFAULT CTOR
		public SalesDocument_List()
            : base()
        {
                   
        }
		#endregion    
    
		#region CTOR - WHERE PROPERTIES
		///<summary>
		/// Creates a list of SalesDocument objects. Uses a SqlWhere object to filter the table returned
		/// from the database.
		///</summary>
		///<param name="nullable Int32_Doc_ID">Holds the Doc_ID value for the query filter.</param>
		///<param name="String_Sales_Doc_Type">Holds the Sales_Doc_Type value for the query filter.</param>
		///<param name="String_Sales_Doc_Num">Holds the Sales_Doc_Num value for the query filter.</param>
		///<param name="String_Source">Holds the Source value for the query filter.</param>
		public SalesDocument_List(int? Int32_Doc_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num, String String_Source)
		{
			// Each non-null argument adds one equality test joined by AND. A null argument drops
			// that column from the filter, so passing all nulls loads every row.
			SqlWhere w = new SqlWhere();
			if(Int32_Doc_ID!=null)
			{
				w = w.And(SalesDocument.Cols.Doc_ID, "=", Int32_Doc_ID);
			}
			if(String_Sales_Doc_Type!=null)
			{
				w = w.And(SalesDocument.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if(String_Sales_Doc_Num!=null)
			{
				w = w.And(SalesDocument.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if(String_Source!=null)
			{
				w = w.And(SalesDocument.Cols.Source, "=", String_Source);
			}
			// The load result count is discarded here. Callers check the list itself to see
			// whether anything matched.
			SalesDocument.DataConnector.Load<SalesDocument>(this, w);
		}
		#endregion

		#region CTOR - SQL WHERE CLAUSE
		///<summary>
		/// Creates a list of SalesDocument objects from the database where the data rows match
		/// the SqlWhere statment.
		///</summary>
		public SalesDocument_List(SqlWhere w)
		{
			// Delegates to the overridable Load, so a subclass override also runs during
			// construction.
			this.Load(w);
		}
		#endregion

		#region LOAD
		///<summary>
		/// Populates this list of SalesDocument business objects from the database.
		///</summary>
        public override int Load()
        {
        	// An empty SqlWhere is passed deliberately, so this loads every row in the table.
        	SqlWhere w = new SqlWhere();
            
			return SalesDocument.DataConnector.Load<SalesDocument>(this, w);
        }
		#endregion

		#region LOAD - SQL QUERY 
		///<summary>
		/// Populates this SalesDocument business objects from the database using a SqlWhere object.
		///</summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {        
			// When columns is null, the choice of columns is left to the connector.
			return SalesDocument.DataConnector.Load<SalesDocument>(this, w, columns);
        }
		#endregion
		
		#region LOAD - SQL QUERY ASYNC
		///<summary>
		/// Populates this SalesDocument business objects from the database using a SqlWhere object. The operation
		/// runs on the background thread and calls the LoadAsyncCompleteHandler callback when the load operation
		/// is completed or has an error.
		///</summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {        
			// The handler h is the only way to learn when the load finished or failed. The list
			// should not be read before it fires.
			SalesDocument.DataConnector.LoadAsync<SalesDocument>(this, w, h, invokeProvider);
        }
		#endregion
		
		#region LOAD - WHERE PROPERTIES
		///<summary>
		/// Populates this SalesDocument business objects from the database using where fields.
		///</summary>
		///<param name="nullable Int32_Doc_ID">The business column representing Doc_ID is matched with the value in this field.</param>
		///<param name="String_Sales_Doc_Type">The business column representing Sales_Doc_Type is matched with the value in this field.</param>
		///<param name="String_Sales_Doc_Num">The business column representing Sales_Doc_Num is matched with the value in this field.</param>
		///<param name="String_Source">The business column representing Source is matched with the value in this field.</param>
		public int Load(int? Int32_Doc_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num, String String_Source)
		{
			// Builds the same null-skipping AND filter as the matching constructor. Keep the two
			// in step when a filter column is added.
			SqlWhere w = new SqlWhere();
			if(Int32_Doc_ID!=null)
			{
				w = w.And(SalesDocument.Cols.Doc_ID, "=", Int32_Doc_ID);
			}
			if(String_Sales_Doc_Type!=null)
			{
				w = w.And(SalesDocument.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if(String_Sales_Doc_Num!=null)
			{
				w = w.And(SalesDocument.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if(String_Source!=null)
			{
				w = w.And(SalesDocument.Cols.Source, "=", String_Source);
			}
			return SalesDocument.DataConnector.Load<SalesDocument>(this, w);
		}
		#endregion

		#region FIND - WHERE PROPERTIES
		///<summary>
		/// Finds the first matching row based on the where fields.
		///</summary>
		///<param name="int? Int32_Doc_ID">The business column representing Doc_ID is matched with the value in this field.</param>
		///<param name="string String_Sales_Doc_Type">The business column representing Sales_Doc_Type is matched with the value in this field.</param>
		///<param name="string String_Sales_Doc_Num">The business column representing Sales_Doc_Num is matched with the value in this field.</param>
		///<param name="string String_Source">The business column representing Source is matched with the value in this field.</param>
        public SalesDocument Find(int? Int32_Doc_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num, String String_Source)
        {
			// Null arguments are left out of the filter. With every argument null the filter is
			// empty and Find returns the first row in the list.
			SqlWhere w = new SqlWhere();
			if(Int32_Doc_ID!=null)
			{
				w = w.And(SalesDocument.Cols.Doc_ID, "=", Int32_Doc_ID);
			}
			if(String_Sales_Doc_Type!=null)
			{
				w = w.And(SalesDocument.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if(String_Sales_Doc_Num!=null)
			{
				w = w.And(SalesDocument.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if(String_Source!=null)
			{
				w = w.And(SalesDocument.Cols.Source, "=", String_Source);
			}                              
			// Searches only rows already held in this list's DataTable, not the database, so a row
			// not loaded yet is never found.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if(rows.Length == 0)
			{
				return null;
			}
            else
            {
            	// Returns null both when nothing matches and when the first row carries no
            	// SalesDocument business object.
            	return (rows[0] as XDataRow).BusinessObj as SalesDocument;
            }
        }
		#endregion
		
		#region FIND - SQL QUERY
		///<summary>
		/// Finds the first matching row in this lists table using a SqlWhere object.
		///</summary>
		///<param name="SqlWhere w">A SqlWhere object to use as a query filter.</param>
        public SalesDocument Find(SqlWhere w)
        {
			// Runs against the in-memory table, so w must produce an expression that
			// DataTable.Select accepts.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if(rows.Length == 0)
			{
				return null;
			}
            else
            {
            	return (rows[0] as XDataRow).BusinessObj as SalesDocument;
            }
        }
		#endregion
	}
#endregion

}//Namespace
