/*
 * Supplies the SQL text that the generic SQLite connector runs for this table, and uses the same
 * query for single-row and list loads.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;


namespace MiveNia.Mobile.Bus
{
  public class UofMByItemMaster_SqlLiteConnector : SqlLiteConnector<UofMByItemMaster>
  {
    public UofMByItemMaster_SqlLiteConnector() : base(typeof(UofMByItemMaster), UofMByItemMaster.TableName)
    {
    }

    protected override string ListSqlText
    {
      get
      {
        // Left joins items onto units by schedule, so a unit with no matching item still gives a
        // row with a null Item_Number, and UofM is uppercased; a schedule with two units and three
        // items yields six rows.
        return @"SELECT * FROM (
                            SELECT
                                u.UofM_Schedule,
                                UPPER(u.UofM) as UofM,
                                im.Item_Number
                            FROM UofM as u
                                LEFT JOIN ItemMaster as im
                                ON u.UofM_Schedule = im.UofM_Schedule
                            ) AS a";
      }
    }

    protected override string LoadSqlText
    {
      get
      {
        // Reusing the list query means a single-row load sees the same joined, uppercased values
        // as a list load.
        return ListSqlText;
      }   
    }
  }
}
