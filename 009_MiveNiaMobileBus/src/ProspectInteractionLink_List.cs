/*
 * Holds a list of ProspectInteractionLink objects and loads it through
 * ProspectInteractionLink.DataConnector, so lists and single objects share one connector. The Load
 * overloads and the filtering constructor build a SqlWhere from whichever of the two IDs are
 * non-null and pass it to that connector. Find applies the same kind of filter to rows already in
 * memory and returns the business object of the first match, or null.
 */
using System.Linq;

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region Business ProspectInteractionLink_List : BusinessObjList

    public class ProspectInteractionLink_List : BusinessObjList<ProspectInteractionLink>
    {
        public ProspectInteractionLink_List() : base() { }

        /// <summary>
        /// A null ID adds no condition for its column; when both are null, the where carries no
        /// conditions at all.
        /// </summary>
        public ProspectInteractionLink_List(int? Int32_Prospect_ID, int? Int32_Interaction_ID)
            : base()
        {
            SqlWhere w = new SqlWhere();



            if (Int32_Prospect_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }
            if (Int32_Interaction_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            ProspectInteractionLink.DataConnector.Load<ProspectInteractionLink>(this, w);

        }

        public ProspectInteractionLink_List(SqlWhere w)
            : base()
        {
            // Resolves to the virtual Load(SqlWhere, List<string>) override, with columns left
            // null.
            Load(w);
        }

        #region Load Methods != native db proc db calls

        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return ProspectInteractionLink.DataConnector.Load<ProspectInteractionLink>(this, w);
        }

        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return ProspectInteractionLink.DataConnector.Load<ProspectInteractionLink>(this, w, columns);
        }

        /// <summary>
        /// Hands the list, the where, the completion handler and invokeProvider to the shared
        /// connector's LoadAsync; this method itself returns nothing.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            ProspectInteractionLink.DataConnector.LoadAsync<ProspectInteractionLink>(this, w, h, invokeProvider);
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
                w = w.And(ProspectInteractionLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }
            if (Int32_Interaction_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            return ProspectInteractionLink.DataConnector.Load<ProspectInteractionLink>(this, w);
        }
        #endregion

        #region Find called to Find rows
        /// <summary>
        /// Searches only the rows already loaded into DataTable and makes no database call, using
        /// the where text as a DataTable.Select filter. When several rows match, the first row
        /// Select returns wins; when none match, the result is null.
        /// </summary>
        public ProspectInteractionLink Find(
                   int? Int32_Prospect_ID,
                   int? Int32_Interaction_ID
               )
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }
            if (Int32_Interaction_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            DataRow[] drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0)
            {
                return null;
            }
            return (drs[0] as XDataRow).BusinessObj as ProspectInteractionLink;
        }

        /// <summary>
        /// Runs the same in-memory search with a where built by the caller.
        /// </summary>
        public ProspectInteractionLink Find(SqlWhere w)
        {
            DataRow[] drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0)
            {
                return null;
            }
            return (drs[0] as XDataRow).BusinessObj as ProspectInteractionLink;
        }
        #endregion
    }
    #endregion
}
