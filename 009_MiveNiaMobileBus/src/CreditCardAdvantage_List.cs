namespace MiveNia.Mobile.Bus
{
using System.Data;
using MiveNia.Data.Ares.Data;
using System.Collections.Generic;


/// <summary>
/// Typed list of CreditCardAdvantage rows; every load goes through
/// CreditCardAdvantage.DataConnector, so whatever connector is current at call time does the query.
/// </summary>
public class CreditCardAdvantage_List : BusinessObjList<CreditCardAdvantage>
{
	#region -- Methods - Constructors---

	/// <summary>
	/// The constructor for CreditCardAdvantage_List
	/// </summary>
	public CreditCardAdvantage_List()  
	{
		
	}



    /// <summary>
    /// This constructor populates the CreditCardAdvantage_List collection by executing a stored procedure on the database.<br />
    /// If called with a parameter it returns only the rows with matching criteria. If called with no parameters it returns all rows <br />
    /// in the table.
    /// </summary>
    /// <param name="String_Instance_GUID">To filter by a value pass the value, to ignore the filter pass 'null'</param>
    public CreditCardAdvantage_List(string String_Instance_GUID)
    {
        // An empty SqlWhere adds no condition, so a null GUID loads every row in the table.
        SqlWhere where = new SqlWhere();
    	
        if (String_Instance_GUID != null)
        {
            where = where.And(CreditCardAdvantage.Cols.Instance_GUID, "=", String_Instance_GUID);
        }

    	// The row count returned by the connector is dropped here; callers who need it should use
    	// Load(string) instead.
    	CreditCardAdvantage.DataConnector.Load(this, where);
    }




    /// <summary>
    /// This constructor populates the CreditCardAdvantage_List collection with the results of the SqlWhere <br />
    /// filter that is passed.
    /// </summary>
    /// <param name="w">An instance of SqlWhere that will be used to filter the results of the load.</param>
    public CreditCardAdvantage_List(SqlWhere w)
    {
    	// Passing null for columns leaves the column choice to the connector, the same as the
    	// default in Load(SqlWhere, List<string>).
    	Load(w, null);
    }
    #endregion
    #region -- Methods - Load ---
    /// <summary>
    /// This method loads the items into the collection by executing a stored procedure.
    /// </summary>
    public override int Load()
    {

        // No filter, so every row is loaded.
        SqlWhere where = new SqlWhere();

        return CreditCardAdvantage.DataConnector.Load(this, where);
    }

    /// <summary>
    /// This method loads the items into the collection with the results of the SqlWhere
    /// filter that is passed.
    /// </summary>   
    /// <param name="w">An instance of SqlWhere that will be used to filter the results of the load.</param>
    public override int Load(SqlWhere w, List<string> columns = null)
    {
        // Columns, when given, restrict which columns the connector reads; null keeps its default.
        return CreditCardAdvantage.DataConnector.Load(this, w, columns);
    }

    /// <summary>
    /// This method loads the items into the collection with the results of the SqlWhere
    /// filter that is passed. It is always executed asynchronously
    /// </summary>   
    /// <param name="w">An instance of SqlWhere that will be used to filter the results of the load.</param>
    /// <param name="h">An instance of LoadAsyncCompleteHandler that will be fired when the async row is inserted</param>
    /// <param name="invokeProvider">If you are loading using a background thread the provider that will 
    /// fire the events to which you are listening</param>
    public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
    {
        // Returns at once; the list is filled later and h is raised through invokeProvider, so the
        // list should not be read until then.
        CreditCardAdvantage.DataConnector.LoadAsync(this, w, h, invokeProvider);
    }

    /// <summary>
    /// This method populates the CreditCardAdvantage_List collection by executing a stored procedure on the database.<br />
    /// If called with a parameter it returns only the rows with matching criteria. If called with no parameters it returns all rows <br />
    /// in the table.
    /// </summary>
    /// <param name="String_Instance_GUID">To filter by a value pass the value, to ignore the filter pass 'null'</param>
    public int Load(string String_Instance_GUID)
    {
        SqlWhere where = new SqlWhere();
    	
        // A null GUID applies no filter, so all rows are loaded, not none.
        if (String_Instance_GUID != null)
        {
            where = where.And(CreditCardAdvantage.Cols.Instance_GUID, "=", String_Instance_GUID);
        }

        return CreditCardAdvantage.DataConnector.Load(this, where);
    }
    #endregion
    #region -- Methods - Find ---

    /// <summary>
    /// Finds the first row in the collection whose columns of the same name<br />
    /// match the parameters that are passed. If no match is found null is returned.<br />
    /// A null parameter indicates that the column should be ignored in the find.
    /// </summary>
    /// <param name="String_Instance_GUID">To filter by a value pass the value, to ignore the filter pass 'null'</param>
    public CreditCardAdvantage Find(string String_Instance_GUID)
    {
        // Searches only rows already in memory; nothing is read from the database.
        SqlWhere where = new SqlWhere();
    	
        if (String_Instance_GUID != null)
        {
            where = where.And(CreditCardAdvantage.Cols.Instance_GUID, "=", String_Instance_GUID);
        }

        // With a null GUID the filter string is empty, so the first row in memory is returned, if
        // any.
        var rows = this.DataTable.Select(where.ToString());

        // Empty list or no match both give null.
        if (rows.Length == 0)
        {
            return null;
        }

        // Assumes the list's table holds XDataRow rows; a plain DataRow would make dr null and the
        // next line would throw.
        var dr = rows[0] as XDataRow;
        
        return dr.BusinessObj as CreditCardAdvantage;
    }

    /// <summary>
    /// Finds the first row in the collection whose columns match all criteria in the SqlWhere<br />
    /// Filter. If no matches are found null is returned.
    /// </summary>
    /// <param name="w">An SqlWhere filter indicating the search criteria to use</param>
    public CreditCardAdvantage Find(SqlWhere w)
    {
        // The SqlWhere text is used as a DataTable.Select expression, so it must use syntax that
        // Select accepts.
        var rows = this.DataTable.Select(w.ToString());

        if (rows.Length == 0)
        {
            return null;
        }

        // Only the first match is returned; the order of rows in memory decides which one.
        var dr = rows[0] as XDataRow;
        
        return dr.BusinessObj as CreditCardAdvantage;
    }
    #endregion
}// end class

}// end namespace
