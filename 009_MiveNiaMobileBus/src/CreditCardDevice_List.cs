namespace MiveNia.Mobile.Bus
{
using System.Data;
using MiveNia.Data.Ares.Data;
using System.Collections.Generic;


/// <summary>
/// Typed list of CreditCardDevice rows; loads use the static CreditCardDevice.DataConnector current
/// at call time.
/// </summary>
public class CreditCardDevice_List : BusinessObjList<CreditCardDevice>
{
	#region -- Methods - Constructors---

	/// <summary>
	/// The constructor for CreditCardDevice_List
	/// </summary>
	public CreditCardDevice_List()  
	{
		
	}



    /// <summary>
    /// This constructor populates the CreditCardDevice_List collection by executing a stored procedure on the database.<br />
    /// If called with a parameter it returns only the rows with matching criteria. If called with no parameters it returns all rows <br />
    /// in the table.
    /// </summary>
    /// <param name="Int32_Device_ID">To filter by a value pass the value, to ignore the filter pass 'null'</param>
    public CreditCardDevice_List(int? Int32_Device_ID)
    {
        // A null id leaves the filter empty, so every row is loaded.
        SqlWhere where = new SqlWhere();
    	
        if (Int32_Device_ID != null)
        {
            where = where.And(CreditCardDevice.Cols.Device_ID, "=", Int32_Device_ID);
        }

    	// The count returned by the connector is dropped; Load(int?) returns it.
    	CreditCardDevice.DataConnector.Load(this, where);
    }




    /// <summary>
    /// This constructor populates the CreditCardDevice_List collection with the results of the SqlWhere <br />
    /// filter that is passed.
    /// </summary>
    /// <param name="w">An instance of SqlWhere that will be used to filter the results of the load.</param>
    public CreditCardDevice_List(SqlWhere w)
    {
    	// A null column list leaves the column choice to the connector.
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

        return CreditCardDevice.DataConnector.Load(this, where);
    }

    /// <summary>
    /// This method loads the items into the collection with the results of the SqlWhere
    /// filter that is passed.
    /// </summary>   
    /// <param name="w">An instance of SqlWhere that will be used to filter the results of the load.</param>
    public override int Load(SqlWhere w, List<string> columns = null)
    {
        // Columns, when given, limit which columns the connector reads.
        return CreditCardDevice.DataConnector.Load(this, w, columns);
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
        // Returns before the list is filled; h is raised through invokeProvider when loading
        // finishes.
        CreditCardDevice.DataConnector.LoadAsync(this, w, h, invokeProvider);
    }

    /// <summary>
    /// This method populates the CreditCardDevice_List collection by executing a stored procedure on the database.<br />
    /// If called with a parameter it returns only the rows with matching criteria. If called with no parameters it returns all rows <br />
    /// in the table.
    /// </summary>
    /// <param name="Int32_Device_ID">To filter by a value pass the value, to ignore the filter pass 'null'</param>
    public int Load(int? Int32_Device_ID)
    {
        SqlWhere where = new SqlWhere();
    	
        // A null id applies no filter and loads all rows.
        if (Int32_Device_ID != null)
        {
            where = where.And(CreditCardDevice.Cols.Device_ID, "=", Int32_Device_ID);
        }

        return CreditCardDevice.DataConnector.Load(this, where);
    }
    #endregion
    #region -- Methods - Find ---

    /// <summary>
    /// Finds the first row in the collection whose columns of the same name<br />
    /// match the parameters that are passed. If no match is found null is returned.<br />
    /// A null parameter indicates that the column should be ignored in the find.
    /// </summary>
    /// <param name="Int32_Device_ID">To filter by a value pass the value, to ignore the filter pass 'null'</param>
    public CreditCardDevice Find(int? Int32_Device_ID)
    {
        // Searches only rows already in memory; nothing is read from the database.
        SqlWhere where = new SqlWhere();
    	
        if (Int32_Device_ID != null)
        {
            where = where.And(CreditCardDevice.Cols.Device_ID, "=", Int32_Device_ID);
        }

        // With a null id the expression is empty, so the first row in memory is returned.
        var rows = this.DataTable.Select(where.ToString());

        // Empty list or no match both give null.
        if (rows.Length == 0)
        {
            return null;
        }

        // Assumes the rows are XDataRow, whose BusinessObj was set by the row constructor.
        var dr = rows[0] as XDataRow;
        
        return dr.BusinessObj as CreditCardDevice;
    }

    /// <summary>
    /// Finds the first row in the collection whose columns match all criteria in the SqlWhere<br />
    /// Filter. If no matches are found null is returned.
    /// </summary>
    /// <param name="w">An SqlWhere filter indicating the search criteria to use</param>
    public CreditCardDevice Find(SqlWhere w)
    {
        // The SqlWhere text must be valid as a DataTable.Select expression.
        var rows = this.DataTable.Select(w.ToString());

        if (rows.Length == 0)
        {
            return null;
        }

        // When several rows match, only the first in table order is returned.
        var dr = rows[0] as XDataRow;
        
        return dr.BusinessObj as CreditCardDevice;
    }
    #endregion
}// end class

}// end namespace
