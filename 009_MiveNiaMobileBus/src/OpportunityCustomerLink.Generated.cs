/*
 * Wraps one row of the OpportunityCustomerLink table as a business object, with typed access to
 * its three fixed columns and to any user-defined columns. A shared static DataConnector does the
 * loads and saves. The constructors either build a fresh one-row table and reset it to defaults,
 * or adopt a row that already exists. Key lookups build a SqlWhere from Opportunity_ID and
 * Customer_Num and pass it to the connector, which fills this object's row. Column position
 * matters throughout: the fixed columns sit at indexes 0 to 2, user columns follow, and Clear,
 * TableVals and TableNullableVals all address cells by that position.
 */
using System.Data;
using System.Collections.Generic;
using System;
using System.Data.SqlTypes;
using Android.Runtime;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class OpportunityCustomerLink : BusinessObj
	{
    private const string _tableName = "OpportunityCustomerLink";

    /// <summary>
    /// Typed accessor over this object's row; each instance constructor assigns it, and both Vals
    /// and BindingVals return it.
    /// </summary>
    public TableVals _vals;

    #region Constructors

    /// <summary>
    /// Runs once before the type is first used. When the global connection changes, the cached user
    /// columns are dropped, so the next UserColumns read fetches them again, and a new connector
    /// replaces the old one.
    /// </summary>
    static OpportunityCustomerLink()
    {
      _dataConnector = new OpportunityCustomerLink_SqlLiteConnector();
      DataConnection.GlobalConnectionChanged += (sender, e) =>
      {
        _userColumns = null;
        _dataConnector = new OpportunityCustomerLink_SqlLiteConnector();
      };
    }

    public OpportunityCustomerLink()
      : base( TableName )
    {
			// Builds a private one-row table. The row is added before Clear so that it belongs to
			// a table whose column count Clear can read, and OnNew runs last, after the defaults
			// and _vals are in place.
			XDataTable dt = _tempTable = CreateNewTable();

			_dataRow = dt.NewRow();
			dt.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
    }
    [Preserve]
    public OpportunityCustomerLink(XDataRow dr)
      : base( TableName ) 
    {
			// Adopts an existing row without clearing it, so its loaded values survive; pointing
			// BusinessObj back at this object lets list lookups map the row to its wrapper.
			_tempTable = dr.Table as XDataTable;
      _dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
    }
			/// <summary>
			/// Runs the default constructor first so a cleared row exists, then lets the connector
			/// fill it. A null argument adds no condition, so passing both nulls loads with an
			/// empty SqlWhere; the bool that Load returns is discarded.
			/// </summary>
			public OpportunityCustomerLink( int? Int32_Opportunity_ID, string String_Customer_Num )
				: this()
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
         	DataConnector.Load<OpportunityCustomerLink>( this, w );
			}
    #endregion // Constructors

    #region Static Properties

    static Dictionary<String, BusinessColumn> _userColumns;
    /// <summary>
    /// Lazily cached: the getter recomputes only while the cache is null, which the static
    /// constructor's connection handler forces.
    /// </summary>
    public static Dictionary<String, BusinessColumn> UserColumns 
    { 
      get 
      {
        if (_userColumns == null)
				{
          _userColumns = GetUserColumns(typeof(OpportunityCustomerLink));
        }

        return _userColumns; 
      }
      set
      {
        _userColumns = value;
      }
    }

    private static DataConnector _dataConnector;
    public static DataConnector DataConnector
    {
      get { return OpportunityCustomerLink._dataConnector; }
      set { OpportunityCustomerLink._dataConnector = value; }
    }

    public static string TableName
    {
      get { return _tableName; }
    }
    #endregion

    #region Public Properties

    public TableVals Vals
    {
      get { return (TableVals)_vals; }
    }

    public override BusinessObjVals BindingVals
    {
      get { return _vals; }
    }

    public override Dictionary<string, BusinessColumn> BusinessCols
    {
      get { return OpportunityCustomerLink.Cols.AllColumns; }
    }

    public override Dictionary<string, BusinessColumn> KeyCols
    {
        get { return OpportunityCustomerLink.Cols.KeyColumns; }
    }

    #endregion // Properties

    #region Constructor Helpers

    public override XDataTable NewTable()
    {
      return CreateNewTable();
    }

    /// <summary>
    /// The three fixed columns must be added first and in this order, because Clear and the Vals
    /// classes address them as indexes 0, 1 and 2. User columns are appended from index 3, each
    /// with its own default.
    /// </summary>
    public static XDataTable CreateNewTable()
    {
      XDataTable t = new XDataTable(TableName);
                t.Columns.Add("Opportunity_ID", typeof(Int32)).DefaultValue = 0;  // Opportunity ID
                t.Columns.Add("Customer_Num", typeof(String)).DefaultValue = String.Empty; 
                t.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false; 
			foreach (UserColumn col in UserColumns.Values)
			{
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}
            return t;
    }

    public TableVals NewTableVals()
    {
      return new TableVals(this);
    }

    #endregion // Methods

    #region Public Methods

    /// <summary>
    /// Writes the same defaults that CreateNewTable gives the fixed columns, then copies each
    /// remaining column's DefaultValue, from index 3 onward when user columns exist.
    /// </summary>
    public override void Clear()
		{
                _dataRow[0] = 0; // Opportunity_ID
                _dataRow[1] = String.Empty; 
                _dataRow[2] = false; 
		    for(int i = 3; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
      base.Clear();
    }

		/// <summary>
		/// Always adds both key columns, even when one is empty, so the text is the row state, a
		/// comma, then the key condition.
		/// </summary>
		public override string ToString()
		{
            SqlWhere w = new SqlWhere();
         		
			         w = w.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID); 
         		
			         w = w.And(Cols.Customer_Num, "=", Vals.Customer_Num); 
			
			return String.Format("{0},{1}", RowState, w);
		}
    public override void Save()
    {
      Save(DataConnector);
    }
    public override bool Load()
    {
      var w = new SqlWhere();
         		      	      	      
			return DataConnector.Load<OpportunityCustomerLink>(this, w );
    }
    public override bool Load( SqlWhere w )
    {
			return DataConnector.Load<OpportunityCustomerLink>(this, w );
    }
			/// <summary>
			/// Builds the filter the same way as the keyed constructor, but returns the connector's
			/// result instead of discarding it.
			/// </summary>
			public bool Load( int? Int32_Opportunity_ID, string String_Customer_Num )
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
				return DataConnector.Load<OpportunityCustomerLink>(this, w );
			}
    #endregion // Methods

    #region Static Cols
    /// <summary>
    /// Column descriptors shared by every instance. Synced appears in AllColumns but not in
    /// KeyColumns, so the key is the pair Opportunity_ID and Customer_Num.
    /// </summary>
    public class Cols
    {
			public static MiveNia.Data.Ares.Data.BusinessColumn Opportunity_ID = new BusinessColumn( TableName, ResourceStrings.TBL_OPPORTUNITYCUSTOMERLINK, ResourceStrings.COL_OPPORTUNITY_ID,  SqlDbType.Int , "Opportunity_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true ); 
			public static MiveNia.Data.Ares.Data.BusinessColumn Customer_Num = new BusinessColumn( TableName, ResourceStrings.TBL_OPPORTUNITYCUSTOMERLINK, ResourceStrings.COL_CUSTOMER_NUM,  SqlDbType.VarChar , "Customer_Num", typeof(String), 0, 0, 50, true, false, false, false, false, null, true ); 			public static MiveNia.Data.Ares.Data.BusinessColumn Synced = new BusinessColumn( TableName, ResourceStrings.TBL_OPPORTUNITYCUSTOMERLINK, ResourceStrings.COL_SYNCED,  SqlDbType.Bit , "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true ); 
      /// <summary>
      /// Builds a new dictionary on every read, so a caller can change the result without affecting
      /// other callers.
      /// </summary>
      public static Dictionary<string, BusinessColumn> AllColumns 
      {
        get 
        {
          Dictionary<string, BusinessColumn> cols = new Dictionary<string,BusinessColumn>(); 
          cols.Add(Opportunity_ID.Name, Opportunity_ID);cols.Add(Customer_Num.Name, Customer_Num);cols.Add(Synced.Name, Synced);
          return cols; 
        }
      }
      
      public static Dictionary<string, BusinessColumn> KeyColumns 
      {
        get 
        {
          Dictionary<string, BusinessColumn> cols = new Dictionary<string,BusinessColumn>(); 
          cols.Add(Opportunity_ID.Name, Opportunity_ID);cols.Add(Customer_Num.Name, Customer_Num);
          return cols; 
        }
      }
      
    }
    #endregion //Cols

    #region Public TableVals class

    /// <summary>
    /// Each property reads through GetValue with the column's index and the same default that Clear
    /// writes, then casts to the column's type.
    /// </summary>
    public class TableVals : BusinessObjVals
    {
			public TableVals(OpportunityCustomerLink t) : base (t)
			{
			}
      public Int32 Opportunity_ID
      {
        get 
        {
          return (Int32)_t.GetValue(0, 0, false); 
        }
        set 
        {
          _t.SetValue(0, value); 
        }
      }
      public String Customer_Num
      {
        get 
        {
          return (String)_t.GetValue(1, String.Empty, false); 
        }
        set 
        {
          _t.SetValue(1, value); 
        }
      }
      public Boolean Synced
      {
        get 
        {
          return (Boolean)_t.GetValue(2, false, false); 
        }
        set 
        {
          _t.SetValue(2, value); 
        }
      }
    }

    /// <summary>
    /// Synced comes straight from the row cell, with no default substituted and no cast, so the
    /// caller sees whatever object the row holds.
    /// </summary>
    public class TableNullableVals : BusinessObjVals
    {
    	public TableNullableVals(OpportunityCustomerLink t) : base (t)
			{
			}
    	public object Synced 
      {
        get 
        {
					return _t.DataRow[2];
        }
        set 
        {
          _t.SetValue(2, value); 
        }
      }
    }
    #endregion
  }
}
