/*
 * Loads and looks up lists of PriceLevel records: constructors and Load overloads build a SqlWhere
 * on the Price_Level column and hand it with this list to PriceLevel.DataConnector to fill. Find
 * overloads then filter the DataTable already in memory with the same filter text and return the
 * first match's business object, or null.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MiveNia.Mobile.Bus
{
  ///<summary>
  ///Collection of PriceLevels
  ///</summary>
  public class PriceLevel_List : BusinessObjList<PriceLevel>
  {
    #region cntrs
    public PriceLevel_List() : base() {}

    public PriceLevel_List(string String_Price_Level) : base()
    {
      SqlWhere w = new SqlWhere();
      // A null key adds no condition, so the filter stays as newly constructed.
      if(String_Price_Level != null)
        w = w.And(PriceLevel.Cols.Price_Level, "=", String_Price_Level);

      PriceLevel.DataConnector.Load<PriceLevel>(this, w);
    }

    public PriceLevel_List(SqlWhere w) : base()
    {
      this.Load(w);
    }
    #endregion

    #region Loads
    public override int Load()
    {
      SqlWhere w = new SqlWhere();
      return PriceLevel.DataConnector.Load<PriceLevel>(this, w);
    }

    public override int Load(SqlWhere w, List<string> columns = null)
    {
      return PriceLevel.DataConnector.Load<PriceLevel>(this, w, columns);
    }

    /// <summary>
    /// The handler and invokeProvider go straight to the connector, and no row count is returned,
    /// unlike Load.
    /// </summary>
    public void LoadAsync(SqlWhere w,LoadAsyncCompleteHandler h, object invokeProvider)
    {
      PriceLevel.DataConnector.LoadAsync<PriceLevel>(this, w, h, invokeProvider);
    }

    public int Load(string String_Price_Level)
    {
      SqlWhere w = new SqlWhere();
      if(String_Price_Level != null)
        w = w.And(PriceLevel.Cols.Price_Level, "=", String_Price_Level);

      return PriceLevel.DataConnector.Load<PriceLevel>(this, w);
    }
    #endregion

    #region find
    public PriceLevel Find(string String_Price_Level)
    {
      SqlWhere w = new SqlWhere();
      if(String_Price_Level != null)
        w = w.And(PriceLevel.Cols.Price_Level, "=", String_Price_Level);

      // Nothing is reloaded, so only rows from an earlier Load can match; w.ToString() must be
      // valid DataTable.Select expression text.
      var dr = this.DataTable.Select(w.ToString());

      if(dr.Length == 0) return null;

      // Only the first matching row counts, and it is read through its XDataRow's business object.
      return (dr[0] as XDataRow).BusinessObj as PriceLevel;
    }

    public PriceLevel Find(SqlWhere w)
    {
      var dr = this.DataTable.Select(w.ToString());

      if(dr.Length == 0) return null;

      return (dr[0] as XDataRow).BusinessObj as PriceLevel;
    }
    #endregion
  }
}
