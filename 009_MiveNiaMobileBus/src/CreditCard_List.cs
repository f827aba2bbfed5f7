/*
 * Holds a collection of CreditCard objects loaded through CreditCard's static DataConnector,
 * filtered by card name or by any SqlWhere, and lets callers search the rows already in memory.
 * Find uses DataTable.Select on the loaded table, so it only sees rows from an earlier load.
 */
namespace MiveNia.Mobile.Bus
{
    using Data.Ares.Data;
    using Data.Ares.DB;

    public class CreditCard_List : BusinessObjList<CreditCard>
    {
        #region Constructors
			public CreditCard_List()
			{
			}

		    /// <summary>
		    /// Calls the connector directly rather than the virtual Load, unlike the SqlWhere
		    /// constructor. A null name passes a where clause with no condition.
		    /// </summary>
		    public CreditCard_List(string String_Card_Name)
		    {
			    SqlWhere w = new SqlWhere();
			    if (String_Card_Name != null)
			    	w = w.And(CreditCard.Cols.Card_Name, "=", String_Card_Name);
			    CreditCard.DataConnector.Load<CreditCard>(this, w);
		    }

			public CreditCard_List(SqlWhere w)
			{
				Load(w);
			}
        #endregion Constructors

        #region Methods

            #region Load, LoadAsync

                public override int Load()
                {
                    SqlWhere w = new SqlWhere();
                    return CreditCard.DataConnector.Load<CreditCard>(this, w);
                }

                public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
                {	
                    return CreditCard.DataConnector.Load<CreditCard>(this, w, columns);
                }

                /// <summary>
                /// No count is returned; the outcome is delivered through h, and invokeProvider is
                /// passed on to the connector unchanged.
                /// </summary>
                public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
                {
                    CreditCard.DataConnector.LoadAsync<CreditCard>(this, w, h, invokeProvider);
                }

            #endregion Load

		    public int Load(string String_Card_Name)
		    {
			    SqlWhere w = new SqlWhere();
			    if (String_Card_Name != null)
			    	w = w.And(CreditCard.Cols.Card_Name, "=", String_Card_Name);
			    return CreditCard.DataConnector.Load<CreditCard>(this, w);
		    }
			
			/// <summary>
			/// Returns the object of the first in-memory row that matches the name, or null when
			/// none match; a null name adds no condition to the filter.
			/// </summary>
			public CreditCard Find(string String_Card_Name)
			{
				SqlWhere w = new SqlWhere();
				if (String_Card_Name != null)
					w = w.And(CreditCard.Cols.Card_Name, "=", String_Card_Name);
				System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
				if (rows.Length == 0)
					return null;
				else
					return (rows[0] as XDataRow).BusinessObj as CreditCard;
			}

			public CreditCard Find(SqlWhere w)
			{
				System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
				if (rows.Length == 0)
					return null;
				else
					return (rows[0] as XDataRow).BusinessObj as CreditCard;
			}
        #endregion Methods
    }

	/// <summary>
	/// Binds the CreditCard type to the CreditCard table. CreditCard's static constructor creates
	/// one of these, and creates a new one on each connection change.
	/// </summary>
	public class CreditCard_SqlLiteConnector : SqlLiteConnector<CreditCard> {
		public CreditCard_SqlLiteConnector() : base(typeof(CreditCard), "CreditCard") {}
	}
}
