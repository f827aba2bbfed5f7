/*
 * Holds a collection of DispatchVehicle objects and fills it through
 * DispatchVehicle.DataConnector, so the list loads from whatever connector the entity currently
 * has. The constructors and Load overloads either build a SqlWhere on Vehicle_ID or accept one
 * from the caller, and LoadAsync hands the same work to the connector with a completion handler.
 * The two Find methods search only rows already in the list's DataTable, not the database, and
 * return the business object linked to the first match.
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
    /// DispatchVehicle_List
    /// </summary>
    public class DispatchVehicle_List : BusinessObjList<DispatchVehicle>
    {

        #region Constructors

        /// <summary>
        /// DispatchVehicle_List
        /// </summary>
        public DispatchVehicle_List() : base()
        {

        }

        /// <summary>
        /// Calls the connector directly rather than Load(int?), with the same result; a null id
        /// leaves the where with no condition.
        /// </summary>
        public DispatchVehicle_List(int? Int32_Vehicle_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Vehicle_ID != null)
            {
                where = where.And(DispatchVehicle.Cols.Vehicle_ID, "=", Int32_Vehicle_ID);
            }

            DispatchVehicle.DataConnector.Load<DispatchVehicle>(this, where);
        }       

        /// <summary>
        /// DispatchVehicle_List
        /// </summary>
        public DispatchVehicle_List(SqlWhere w)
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
            // An empty SqlWhere, the same condition the nullable overloads build for a null id.
            SqlWhere where = new SqlWhere();
            return DispatchVehicle.DataConnector.Load<DispatchVehicle>(this, where);
        }

        /// <summary>
        /// Fill the list with business objects that match the where statement and column list.
        /// </summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return DispatchVehicle.DataConnector.Load<DispatchVehicle>(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // Returns at once, and the outcome arrives through h; invokeProvider is passed on to
            // the connector.
            DispatchVehicle.DataConnector.LoadAsync<DispatchVehicle>(this, w, h, invokeProvider);
        }
        public int Load(int? Int32_Vehicle_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Vehicle_ID != null)
            {
                where = where.And(DispatchVehicle.Cols.Vehicle_ID, "=", Int32_Vehicle_ID);
            }

            return DispatchVehicle.DataConnector.Load<DispatchVehicle>(this, where);
        }
        #endregion
        
        public DispatchVehicle Find(int? Int32_Vehicle_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Vehicle_ID != null)
            {
                where = where.And(DispatchVehicle.Cols.Vehicle_ID, "=", Int32_Vehicle_ID);
            }
            // Uses the where's text as a DataTable.Select filter over rows already loaded, so a
            // vehicle missing from the last load yields null even if it is stored.
            DataRow[] rows = DataTable.Select(where.ToString());
            if (rows.Length > 0)
            {
                // Only the first match is returned. The result comes from the BusinessObj link
                // that the DispatchVehicle(XDataRow) constructor sets, and it is null if the row
                // is not an XDataRow holding a DispatchVehicle.
                return (rows[0] as XDataRow).BusinessObj as DispatchVehicle;  
            }
            return null;
        }
        public DispatchVehicle Find(SqlWhere w)
        {
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length > 0)
            {
                return (rows[0] as XDataRow).BusinessObj as DispatchVehicle;  
            }
            return null;
        }
    }
}
