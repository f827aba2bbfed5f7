/*
 * Holds a list of ProspectInteraction objects and loads it through
 * ProspectInteraction.DataConnector. The Load overloads and the filtering constructor add a
 * condition for each non-null prospect or interaction ID and pass the where to that connector.
 * Find filters the rows already loaded, without a database call, and returns the first match's
 * business object or null.
 */
using System.Linq;

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region Business ProspectInteraction_List : BusinessObjList

    public class ProspectInteraction_List : BusinessObjList<ProspectInteraction>
    {
        public ProspectInteraction_List() : base() { }

        /// <summary>
        /// A null ID adds no condition for its column. With ProspectInteraction_SqlLiteConnector, a
        /// Prospect_ID condition compares against the derived prospect value, not against a stored
        /// link column.
        /// </summary>
        public ProspectInteraction_List(int? Int32_Prospect_ID, int? Int32_Interaction_ID)
            : base()
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_ID != null)
            {
                w = w.And(ProspectInteraction.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }
            if (Int32_Interaction_ID != null)
            {
                w = w.And(ProspectInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            ProspectInteraction.DataConnector.Load<ProspectInteraction>(this, w);

        }

        public ProspectInteraction_List(SqlWhere w) : base()
        {
            // Resolves to the virtual Load(SqlWhere, List<string>) override, with columns left
            // null.
            Load(w);
        }

        #region Load Methods != native db proc db calls

        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return ProspectInteraction.DataConnector.Load<ProspectInteraction>(this, w);
        }

        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return ProspectInteraction.DataConnector.Load<ProspectInteraction>(this, w, columns);
        }

        /// <summary>
        /// Passes the list, where, handler and invokeProvider unchanged to the connector's
        /// LoadAsync.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            ProspectInteraction.DataConnector.LoadAsync<ProspectInteraction>(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Construct where statement 
        /// and load the matching rows
        /// </summary>
        public int Load(
                int? Int32_Prospect_ID,
                int? Int32_Interaction_ID
            )
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_ID != null)
            {
                w = w.And(ProspectInteraction.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }
            if (Int32_Interaction_ID != null)
            {
                w = w.And(ProspectInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            return ProspectInteraction.DataConnector.Load<ProspectInteraction>(this, w);
        }
        #endregion

        #region Find called to Find rows

        /// <summary>
        /// Uses the where text as a DataTable.Select filter over rows in memory. An interaction
        /// that the query returns once per prospect can match several rows, and only the first row
        /// Select returns is used.
        /// </summary>
        public ProspectInteraction Find(
                   int? Int32_Prospect_ID,
                   int? Int32_Interaction_ID
               )
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_ID != null)
            {
                w = w.And(ProspectInteraction.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }
            if (Int32_Interaction_ID != null)
            {
                w = w.And(ProspectInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            DataRow[] drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0)
            {
                return null;
            }
            return (drs[0] as XDataRow).BusinessObj as ProspectInteraction;
        }

        /// <summary>
        /// Runs the same in-memory search with a where built by the caller.
        /// </summary>
        public ProspectInteraction Find(SqlWhere w)
        {
            DataRow[] drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0)
            {
                return null;
            }
            return (drs[0] as XDataRow).BusinessObj as ProspectInteraction;
        }
        #endregion
    }
    #endregion
}
