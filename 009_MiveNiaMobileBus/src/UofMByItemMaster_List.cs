/*
 * Holds a collection of the row objects and fills it through the same static connector as the
 * single-row class, using filters built from the three key columns. Constructors and Load
 * overloads hand a SqlWhere to that connector. The Find methods only search rows already loaded
 * into the list's DataTable; they return the object linked to the first matching row, or null when
 * nothing matches.
 */
using System;
using System.Collections.Generic;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
  public class UofMByItemMaster_List : BusinessObjList<UofMByItemMaster>
	{
    #region -= C o n s t r u c t o r =-

    public UofMByItemMaster_List() 
		{
    }

    /// <summary>
    /// Null arguments are skipped, so new UofMByItemMaster_List(null, null, null) loads with an
    /// empty filter.
    /// </summary>
    public UofMByItemMaster_List(String String_UofM_Schedule, String String_UofM, String String_Item_Number)
    {
      SqlWhere w = new SqlWhere();

      if (String_UofM_Schedule != null)
      {
        w = w.And(UofMByItemMaster.Cols.UofM_Schedule, "=", (Object)String_UofM_Schedule);
      }
      if (String_UofM != null)
      {
        w = w.And(UofMByItemMaster.Cols.UofM, "=", (Object)String_UofM);
      }
      if (String_Item_Number != null)
      {
        w = w.And(UofMByItemMaster.Cols.Item_Number, "=", (Object)String_Item_Number);
      }
      UofMByItemMaster.DataConnector.Load<UofMByItemMaster>(this, w);
    }

    /// <summary>
    /// Goes through the virtual Load with no column list, so an override of Load also changes what
    /// this constructor does.
    /// </summary>
    public UofMByItemMaster_List(SqlWhere w)
    {
      Load(w, null);
    }
    #endregion -= C o n s t r u c t o r =-

    public override Int32 Load()
    {
      SqlWhere w = new SqlWhere();

      return UofMByItemMaster.DataConnector.Load<UofMByItemMaster>(this, w);
    }

    public override Int32 Load(SqlWhere w, List<string> columns = null)
    {
      return UofMByItemMaster.DataConnector.Load<UofMByItemMaster>(this, w, columns);
    }
    /// <summary>
    /// Returns without a result; completion is reported through h, and invokeProvider is passed
    /// through to the connector unchanged.
    /// </summary>
    public void LoadAsync(SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
    {
      UofMByItemMaster.DataConnector.LoadAsync<UofMByItemMaster>(this, w, h, invokeProvider);
    }

    public Int32 Load(String String_UofM_Schedule, String String_UofM, String String_Item_Number)
    {
      SqlWhere w = new SqlWhere();

      if (String_UofM_Schedule != null)
      {
        w = w.And(UofMByItemMaster.Cols.UofM_Schedule, "=", (Object)String_UofM_Schedule);
      }
      if (String_UofM != null)
      {
        w = w.And(UofMByItemMaster.Cols.UofM, "=", (Object)String_UofM);
      }
      if (String_Item_Number != null)
      {
        w = w.And(UofMByItemMaster.Cols.Item_Number, "=", (Object)String_Item_Number);
      }

      return UofMByItemMaster.DataConnector.Load<UofMByItemMaster>(this, w); 
    }

    #region -= F i n d   m e t h o d s =-

    /// <summary>
    /// Builds the filter the same way as Load but runs it against rows already in memory, so a row
    /// not yet loaded is not found.
    /// </summary>
    public UofMByItemMaster Find(String String_UofM_Schedule, String String_UofM, String String_Item_Number)
    {
      SqlWhere w = new SqlWhere();

      if (String_UofM_Schedule != null)
      {
        w = w.And(UofMByItemMaster.Cols.UofM_Schedule, "=", (Object)String_UofM_Schedule);
      }
      if (String_UofM != null)
      {
        w = w.And(UofMByItemMaster.Cols.UofM, "=", (Object)String_UofM);
      }
      if (String_Item_Number != null)
      {
        w = w.And(UofMByItemMaster.Cols.Item_Number, "=", (Object)String_Item_Number);
      }

      // Select takes the filter's string form as its expression; when several rows match, only the
      // first is returned.
      var rows = DataTable.Select(w.ToString());
      if (rows.Length == 0)
        return null;
      // Depends on each row having BusinessObj set, as the row-wrapping constructor does; a row
      // without one yields null.
      return ((XDataRow)rows[0]).BusinessObj as UofMByItemMaster;
    }


    public UofMByItemMaster Find(SqlWhere w)
    {
      var rows = DataTable.Select(w.ToString());
      if (rows.Length == 0)
        return null;
      return ((XDataRow)rows[0]).BusinessObj as UofMByItemMaster;
    }

    #endregion -= F i n d   m e t h o d s =-
  }
}
