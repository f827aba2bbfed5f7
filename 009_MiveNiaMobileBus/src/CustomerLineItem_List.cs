namespace MiveNia.Mobile.Bus {
  using System.Data;
  using System.Collections.Generic;
  using MiveNia.Data.Ares.Data;
  using MiveNia.Data.Ares.DB;

  /// <summary>
  /// List of CustomerLineItem Records
  /// </summary>
  public class CustomerLineItem_List:BusinessObjList<CustomerLineItem>
  {
    #region Constructors and Destructors
    public CustomerLineItem_List() {}

    /// <summary>
    /// constructor to load the specified rows.
    /// </summary>
    public CustomerLineItem_List(string String_Customer_Number, string String_Item_Number, int? Int32_CustomerLineItem_ID)
    {
      SqlWhere w = new SqlWhere();
      // A null argument adds no condition, so all nulls loads every row.
      if(String_Customer_Number != null) w = w.And(CustomerLineItem.Cols.Customer_Number, SqlWhere.Equal , String_Customer_Number);
      if(String_Item_Number != null) w = w.And(CustomerLineItem.Cols.Item_Number, SqlWhere.Equal , String_Item_Number);
      if(Int32_CustomerLineItem_ID != null) w = w.And(CustomerLineItem.Cols.CustomerLineItem_ID, SqlWhere.Equal , Int32_CustomerLineItem_ID);
     
      // Loads through the shared static connector, so it follows any connection change made after
      // this type was first used.
      CustomerLineItem.DataConnector.Load<CustomerLineItem>(this, w);
    }

    /// <summary>
    /// constructor to load a range of rows.
    /// </summary>
    public CustomerLineItem_List(SqlWhere w )
    {
      // Goes through the virtual Load, so a subclass override of Load(SqlWhere) also runs here.
      this.Load(w);
    }
    #endregion


    #region Methods
    /// <summary>
    /// Loads all of the CustomerLineItem records.
    /// </summary>
    public override int Load()
    {
      SqlWhere w = new SqlWhere();
      return CustomerLineItem.DataConnector.Load(this, w );
    }

    /// <summary>
    /// Loads the CustomerLineItem records given the specified SqlWhere condition.
    /// </summary>
    public override int Load( SqlWhere w, List<string> columns = null)
    {
      return CustomerLineItem.DataConnector.Load(this, w, columns );
    }

    public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
    {
      CustomerLineItem.DataConnector.LoadAsync(this, w, h, invokeProvider);
    }

    /// <summary>
    /// Populates the List with the selected CustomerLineItem records.
    /// </summary>
    public int Load(string String_Customer_Number, string String_Item_Number, int? Int32_CustomerLineItem_ID)
    {
      SqlWhere w = new SqlWhere();
      if(String_Customer_Number != null) w = w.And(CustomerLineItem.Cols.Customer_Number, SqlWhere.Equal , String_Customer_Number);
      if(String_Item_Number != null) w = w.And(CustomerLineItem.Cols.Item_Number, SqlWhere.Equal , String_Item_Number);
      if(Int32_CustomerLineItem_ID != null) w = w.And(CustomerLineItem.Cols.CustomerLineItem_ID, SqlWhere.Equal , Int32_CustomerLineItem_ID);
      

      return CustomerLineItem.DataConnector.Load(this, w );
    }

    /// <summary>
    /// Finds the first CustomerLineItem record in the List that matches the specified criteria.
    /// </summary>
    public CustomerLineItem Find(string String_Customer_Number, string String_Item_Number, int? Int32_CustomerLineItem_ID)
    {
      SqlWhere w = new SqlWhere();
      if(String_Customer_Number != null) w = w.And(CustomerLineItem.Cols.Customer_Number, SqlWhere.Equal, String_Customer_Number);
      if(String_Item_Number != null) w = w.And(CustomerLineItem.Cols.Item_Number, SqlWhere.Equal, String_Item_Number);
      if(Int32_CustomerLineItem_ID != null) w = w.And(CustomerLineItem.Cols.CustomerLineItem_ID, SqlWhere.Equal, Int32_CustomerLineItem_ID);
     
      // Searches only rows already held in the list, not the database; the where text is used as a
      // DataTable filter expression.
      DataRow[] rows = DataTable.Select( w.ToString() );
      // Returns null when nothing matches; when several match, the first in table order wins.
      if( rows.Length == 0 ) return null;
      // Relies on each row pointing back to the object that wraps it, as set by the row
      // constructor.
      return (((rows[0] as XDataRow).BusinessObj) as CustomerLineItem);
    }

    /// <summary>
    /// Finds the first CustomerLineItem record in the List that matches the specified criteria.
    /// </summary>
    public CustomerLineItem Find(SqlWhere w)
    {
      DataRow[] rows = DataTable.Select( w.ToString() );
      if( rows.Length == 0 ) return null;
      return (((rows[0] as XDataRow).BusinessObj) as CustomerLineItem);
    }
    #endregion

  }
}
