/*
 * Wraps one row of a three-column string table, keyed by UofM_Schedule, UofM and Item_Number, as a
 * business object that loads and saves through a shared static connector. Each instance works on a
 * single row: either a new one-row table it builds for itself, or a row that already sits in
 * another table. TableVals reads and writes that row by column index 0 to 2, so the column order
 * in CreateNewTable and Clear must stay in step with those accessors. Any user columns returned by
 * GetUserColumns are appended after the three fixed ones. The cached user columns and the
 * connector are static and are reset together whenever the global connection changes.
 */
using System;
using System.Collections.Generic;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
  [System.SerializableAttribute()]
  public class UofMByItemMaster : BusinessObj  
  {   
    #region -= S t a t i c   F i e l d s =-
    /// <summary>
    /// Cached result of GetUserColumns for this type; null means the next read of UserColumns
    /// queries it again.
    /// </summary>
    private static Dictionary<string, BusinessColumn> _userColumns;
    /// <summary>
    /// Shared by every instance and by the list class; Save and every Load use whichever connector
    /// is stored here when they run.
    /// </summary>
    private static DataConnector _dataConnector = new UofMByItemMaster_SqlLiteConnector();
    #endregion -= S t a t i c   F i e l d s =-
    
    #region -= G l o b a l   O n - D i s k   V a l u e   P a i r s =-
    /// <summary>
    /// Typed accessor view over this instance's row; both constructors create it after the row has
    /// been assigned.
    /// </summary>
    public TableVals _vals;
#endregion -= G l o b a l   O n - D i s k   V a l u e   P a i r s =-


    static UofMByItemMaster()
    {
      // Clearing the cache makes the next UserColumns read see the new connection's columns, and
      // the fresh connector replaces any one set through the DataConnector property.
      MiveNia.Data.Ares.Data.DataConnection.GlobalConnectionChanged += new EventHandler((sender, e) =>
      {
        _userColumns = null;
        _dataConnector = new UofMByItemMaster_SqlLiteConnector();  
      });
    }

    #region -= C o n s t r u c t o r =-
    /// <summary>
    /// Builds a private one-row table so the object always has a row to write to before any load;
    /// Clear sets the fixed columns to empty strings and user columns to their defaults before
    /// OnNew runs.
    /// </summary>
    public UofMByItemMaster()
      : base("UofMByItemMaster")
    {
      _tempTable = CreateNewTable();
      _dataRow = _tempTable.NewRow();
      _tempTable.Rows.Add(_dataRow);
      Clear();
      _vals = NewTableVals();
      OnNew();
    }

    /// <summary>
    /// Wraps an existing row without clearing its values; setting BusinessObj links the row back to
    /// this instance, which is what Find in the list class reads to return an object.
    /// </summary>
    [Android.Runtime.Preserve()]
    public UofMByItemMaster(XDataRow dr)
      : base("UofMByItemMaster")
    {
      _tempTable = dr.Table as XDataTable;
      _dataRow = dr;
      _dataRow.BusinessObj = this;
      _vals = NewTableVals();
    }

    /// <summary>
    /// Each non-null argument adds an equality term and a null skips that column, so ("S1", null,
    /// "A100") filters on schedule and item only, and all nulls load with an empty filter.
    /// </summary>
    public UofMByItemMaster(String String_UofM_Schedule, String String_UofM, String String_Item_Number)
      :
      this()
    {
      SqlWhere w = new SqlWhere();

      if (String_UofM_Schedule != null)
      {
        w = w.And(Cols.UofM_Schedule, "=", (Object)String_UofM_Schedule);
      }
      if (String_UofM != null)
      {
        w = w.And(Cols.UofM, "=", (Object)String_UofM);
      }
      if (String_Item_Number != null)
      {
        w = w.And(Cols.Item_Number, "=", (Object)String_Item_Number);
      }
     
      DataConnector.Load<UofMByItemMaster>(this, w, null);
    }
    #endregion -= C o n s t r u c t o r =-


    #region -= D a t a   T a b l e   S c h e m a   S t u f f =-
    /// <summary>
    /// Computed lazily at most once per connection, since the static constructor's handler sets the
    /// cache back to null.
    /// </summary>
    public static Dictionary<string, BusinessColumn> UserColumns
    {
      get
      {
        if (_userColumns == null)
          _userColumns = BusinessObj.GetUserColumns(typeof(UofMByItemMaster));
        return _userColumns;
      }
      set { _userColumns = value; }
    }

    /// <summary>
    /// Static property – Use this property to access and set the default DataConnector for this In Memory Cache Ares objects.
    /// </summary>
    public static DataConnector DataConnector
    {
      get { return _dataConnector; }
      set { _dataConnector = value; }
    }

    public static string TableName { get { return "UofMByItemMaster";} }

   
    #endregion -= D a t a   T a b l e   S c h e m a   S t u f f =-


    #region -= V a l u e   P a i r s =-

    public TableVals Vals { get { return _vals; } }

    public override BusinessObjVals BindingVals { get { return _vals; } }

    #endregion -= V a l u e   P a i r s =-


    #region -= B u s i n e s s O b j   O v e r r i d e s =-
    public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }

    public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

    public override XDataTable NewTable()
    {
      return CreateNewTable();
    }

    /// <summary>
    /// The order of these three Add calls fixes the indices 0, 1 and 2 used by Clear and TableVals,
    /// so user columns always start at index 3.
    /// </summary>
    public static XDataTable CreateNewTable()
    {
      XDataTable t = new XDataTable("UofMByItemMaster");

      t.Columns.Add("UofM_Schedule", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("UofM", typeof(System.String)).DefaultValue = string.Empty;
      t.Columns.Add("Item_Number", typeof(System.String)).DefaultValue = string.Empty;

      // Reading UserColumns here triggers the lookup the first time any table is built after a
      // connection change.
      foreach (UserColumn userColumn in UserColumns.Values)
        t.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
      return t;
    }

    public TableVals NewTableVals()
    {
      return new TableVals(this);
    }

    /// <summary>
    /// Resets values in place on the current row rather than replacing it, so a row owned by a
    /// list's table stays in that table.
    /// </summary>
    public override void Clear()
    {
      _dataRow[0] = string.Empty; // UofM_Schedule
      _dataRow[1] = string.Empty; // UofM
      _dataRow[2] = string.Empty; // Item_Number

      // Set defaults for all user columns
      for (int index = 3; index < _dataRow.Table.Columns.Count; ++index)
      {
        _dataRow[index] = _dataRow.Table.Columns[index].DefaultValue;
      }
      base.Clear();
    }

    /// <summary>
    /// Produces the row state, a comma, and the three-column key filter built from the current
    /// values.
    /// </summary>
    public override String ToString()
    {
      SqlWhere w = new SqlWhere();
      w = w.And(Cols.UofM_Schedule, "=", Vals.UofM_Schedule);
      w = w.And(Cols.UofM, "=", Vals.UofM);
      w = w.And(Cols.Item_Number, "=", Vals.Item_Number);
  
      return String.Format("{0},{1}", RowState, w);
    }

    public override void Save()
    {
      // Saves through the static connector current at call time, not one captured when the object
      // was created.
      base.Save(DataConnector);
    }

    /// <summary>
    /// Passes an empty filter, so which row ends up in this object is decided by the connector.
    /// </summary>
    public override Boolean Load()
    {
      SqlWhere w = new SqlWhere();
      return DataConnector.Load<UofMByItemMaster>(this, w, null);
    }

    public override Boolean Load(SqlWhere w)
    {
      return DataConnector.Load<UofMByItemMaster>(this, w, null);
    }

    /// <summary>
    /// Same null-skipping filter building as the three-argument constructor, but runs on an
    /// existing instance and returns the connector's result.
    /// </summary>
    public Boolean Load(String String_UofM_Schedule, String String_UofM, String String_Item_Number)
    {
      SqlWhere w = new SqlWhere();

      if (String_UofM_Schedule != null)
      {
        w = w.And(Cols.UofM_Schedule, "=", (Object)String_UofM_Schedule);
      }
      if (String_UofM != null)
      {
        w = w.And(Cols.UofM, "=", (Object)String_UofM);
      }
      if (String_Item_Number != null)
      {
        w = w.And(Cols.Item_Number, "=", (Object)String_Item_Number);
      }

      return DataConnector.Load<UofMByItemMaster>(this, w, null);
    }

    #endregion -= B u s i n e s s O b j   O v e r r i d e s =-


    #region -= C o l u m n   C l a s s =-
    public class Cols
    {
      #region -= A l l   C o l u m n s =-
      /// <summary>
      /// Builds a new dictionary on every read, so callers can change the result without affecting
      /// other callers.
      /// </summary>
      public static Dictionary<string, BusinessColumn> AllColumns
      {
        get
        {
          Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

          cols.Add(UofM_Schedule.Name, UofM_Schedule);
          cols.Add(UofM.Name, UofM);
          cols.Add(Item_Number.Name, Item_Number);
          return cols;
        }
      }

      /// <summary>
      /// Lists the same three columns as AllColumns, so every column of the table is part of the
      /// key.
      /// </summary>
      public static Dictionary<string, BusinessColumn> KeyColumns
      {
        get
        {
          Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

          cols.Add(UofM_Schedule.Name, UofM_Schedule);
          cols.Add(UofM.Name, UofM);
          cols.Add(Item_Number.Name, Item_Number);
          return cols;
        }
      }

      #endregion -= A l l   C o l u m n s =-


      #region -= B u s i n e s s C o l u m n s =-
      public static BusinessColumn UofM_Schedule = new BusinessColumn("UofMByItemMaster", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_UOFMBYITEMMASTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UOFM_SCHEDULE, System.Data.SqlDbType.NVarChar, "UofM_Schedule", typeof(System.String), 0, 0, 50, true, false, false, false, false, null, true);
      public static BusinessColumn UofM = new BusinessColumn("UofMByItemMaster", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_UOFMBYITEMMASTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UOFM, System.Data.SqlDbType.NVarChar, "UofM", typeof(System.String), 0, 0, 50, true, false, false, false, false, null, true);
      public static BusinessColumn Item_Number = new BusinessColumn("UofMByItemMaster", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_UOFMBYITEMMASTER, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_NUMBER, System.Data.SqlDbType.NVarChar, "Item_Number", typeof(System.String), 0, 0, 31, true, false, false, false, false, null, true);

      #endregion -= B u s i n e s s C o l u m n s =-
    }
    #endregion -= C o l u m n   C l a s s =-

    #region -= B i n d i n g   V a l u e s  =-

    public class TableVals : BusinessObjVals
    {
      public TableVals(UofMByItemMaster t)
        : base(t)
      {
      }

      #region -= G e t   S e t   O v e r r i d e s =-
      /// <summary>
	    /// Returns type System.String. This is a required column and will provide the default value [""] if not set.
	    /// </summary>
      public String UofM_Schedule
      {
        // Index 0 must match the first column added in CreateNewTable; the same holds for indices
        // 1 and 2 below.
        get { return (String)_t.GetValue(0, string.Empty); }
        set { _t.SetValue(0, value); }
      }

      /// <summary>
	    /// Returns type System.String. This is a required column and will provide the default value [""] if not set.
	    /// </summary>
      public String UofM
      {
        get { return (String)_t.GetValue(1, string.Empty); }
        set { _t.SetValue(1, value); }
      }

      /// <summary>
	    /// Returns type System.String. This is a required column and will provide the default value [""] if not set.
	    /// </summary>
      public String Item_Number
      {
        get { return (String)_t.GetValue(2, string.Empty); }
        set { _t.SetValue(2, value); }
      }
      #endregion -= G e t   S e t   O v e r r i d e s =-
    }

    public class TableNullableVals : BusinessObjVals
    {
      public TableNullableVals(UofMByItemMaster t)
        : base(t)
      {
      }
    }
    #endregion -= B i n d i n g   V a l u e s =-


  }
}
