/*
 * Holds a collection of DispatchRouteStop objects and fills it through
 * DispatchRouteStop.DataConnector, so the list loads from whatever connector that static property
 * holds at call time. The constructors and Load overloads either build a SqlWhere on Stop_ID or
 * take one from the caller, and LoadAsync hands the same work to the connector together with a
 * completion handler. The two Find methods search only the rows already in the list's DataTable,
 * not the database, and return the business object linked to the first matching row.
 */
#region Usings
using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
    #endregion

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// DispatchRouteStop_List
    /// </summary>
    public class DispatchRouteStop_List : BusinessObjList<DispatchRouteStop>
    {

        #region Constructors

        /// <summary>
        /// DispatchRouteStop_List
        /// </summary>
        public DispatchRouteStop_List() : base()
        {

        }

        /// <summary>
        /// Calls the connector directly instead of going through Load(int?), with the same result;
        /// a null id leaves the where with no condition.
        /// </summary>
        public DispatchRouteStop_List(int? Int32_Stop_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Stop_ID != null)
            {
                where = where.And(DispatchRouteStop.Cols.Stop_ID, "=", Int32_Stop_ID);
            }

            DispatchRouteStop.DataConnector.Load<DispatchRouteStop>(this, where);
        }       

        /// <summary>
        /// DispatchRouteStop_List
        /// </summary>
        public DispatchRouteStop_List(SqlWhere w)
        {
            // Goes through the Load(SqlWhere, columns) override with no column list.
            Load(w);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Implementation of the abstract base method.
        /// </summary>
        public override int Load()
        {
            // An empty SqlWhere, the same condition the nullable overloads build when the id is
            // null.
            SqlWhere where = new SqlWhere();
            return DispatchRouteStop.DataConnector.Load<DispatchRouteStop>(this, where);
        }

        /// <summary>
        /// Fill the list with business objects that match the where statement and column list.
        /// </summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return DispatchRouteStop.DataConnector.Load<DispatchRouteStop>(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // Returns at once, and the outcome is reported through h; invokeProvider is handed on
            // to the connector unchanged.
            DispatchRouteStop.DataConnector.LoadAsync<DispatchRouteStop>(this, w, h, invokeProvider);
        }
        public int Load(int? Int32_Stop_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Stop_ID != null)
            {
                where = where.And(DispatchRouteStop.Cols.Stop_ID, "=", Int32_Stop_ID);
            }

            return DispatchRouteStop.DataConnector.Load<DispatchRouteStop>(this, where);
        }
        #endregion
        
        public DispatchRouteStop Find(int? Int32_Stop_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Stop_ID != null)
            {
                where = where.And(DispatchRouteStop.Cols.Stop_ID, "=", Int32_Stop_ID);
            }
            // Turns the where into text and uses it as a DataTable.Select filter over rows already
            // loaded, so a stop missing from the last load yields null even if it is stored.
            DataRow[] rows = DataTable.Select(where.ToString());
            if (rows.Length > 0)
            {
                // Only the first match is returned; the result is null unless the row is an
                // XDataRow whose BusinessObj holds a DispatchRouteStop.
                return (rows[0] as XDataRow).BusinessObj as DispatchRouteStop;  
            }
            return null;
        }
        public DispatchRouteStop Find(SqlWhere w)
        {
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length > 0)
            {
                return (rows[0] as XDataRow).BusinessObj as DispatchRouteStop;  
            }
            return null;
        }
    }
}
