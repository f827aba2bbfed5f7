/*
 * Holds a collection of CompanySetup objects loaded through CompanySetup's shared DataConnector,
 * and lets callers search the rows already loaded. Every load path builds a SqlWhere, optionally
 * narrowed to one Row_ID, and hands this list to the connector. Find filters the in-memory
 * DataTable rather than the store, so it sees only what an earlier load brought in. The connector
 * class at the end binds the CompanySetup type to the CompanySetup table.
 */
namespace MiveNia.Mobile.Bus
{
    using Data.Ares.Data;
    using Data.Ares.DB;

    public class CompanySetup_List : BusinessObjList<CompanySetup>
    {
        #region Constructors
            public CompanySetup_List()
            {
            }

            /// <summary>
            /// A null Row_ID adds no condition, so the connector receives a where clause with
            /// nothing in it rather than one matching a null key.
            /// </summary>
            public CompanySetup_List(int? Int32_Row_ID)
            {
                    SqlWhere w = new SqlWhere();
                    if (Int32_Row_ID != null)
                        w = w.And(CompanySetup.Cols.Row_ID, "=", Int32_Row_ID);
                    CompanySetup.DataConnector.Load<CompanySetup>(this, w);
            }

            /// <summary>
            /// Goes through the virtual Load(SqlWhere, columns) with columns left null, so an
            /// override of that method is used here, unlike the Row_ID constructor, which calls the
            /// connector directly.
            /// </summary>
            public CompanySetup_List(SqlWhere w)
            {
                Load(w);
            }
        #endregion Constructors

        #region Methods

            #region Load, LoadAsync

                public override int Load()
                {
                    SqlWhere w = new SqlWhere();
                    return CompanySetup.DataConnector.Load<CompanySetup>(this, w);
                }

                public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
                {	
                    return CompanySetup.DataConnector.Load<CompanySetup>(this, w, columns);
                }

                /// <summary>
                /// Unlike the synchronous loads, no count is returned here; the outcome is
                /// delivered through h, and invokeProvider is passed on to the connector unchanged.
                /// </summary>
                public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
                {
                    CompanySetup.DataConnector.LoadAsync<CompanySetup>(this, w, h, invokeProvider);
                }

            #endregion Load

            public int Load(int? Int32_Row_ID)
            {
                SqlWhere w = new SqlWhere();
                if (Int32_Row_ID != null)
                	w = w.And(CompanySetup.Cols.Row_ID, "=", Int32_Row_ID);
                return CompanySetup.DataConnector.Load<CompanySetup>(this, w);
            }
            
            /// <summary>
            /// Searches only rows already in DataTable, using DataTable.Select with the text of the
            /// where clause, and with a null Row_ID no condition is added. Of several matches the
            /// first is returned, and null when none match.
            /// </summary>
            public CompanySetup Find(int? Int32_Row_ID)
            {
                SqlWhere w = new SqlWhere();
                if (Int32_Row_ID != null)
                    w = w.And(CompanySetup.Cols.Row_ID, "=", Int32_Row_ID);
                System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
                if (rows.Length == 0)
                    return null;
                else
                    return (rows[0] as XDataRow).BusinessObj as CompanySetup;
            }

            public CompanySetup Find(SqlWhere w)
            {
                System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
                if (rows.Length == 0)
                    return null;
                else
                    return (rows[0] as XDataRow).BusinessObj as CompanySetup;
            }
        #endregion Methods
    }

    /// <summary>
    /// The second base argument names the table and matches the name that CompanySetup uses.
    /// </summary>
    public class CompanySetup_SqlLiteConnector : SqlLiteConnector<CompanySetup> {
        public CompanySetup_SqlLiteConnector() : base(typeof(CompanySetup), "CompanySetup") {}
    }
}
