/*
 * Holds a set of DispatchAppointmentType rows loaded through the entity's static DataConnector.
 * Each Load overload builds or forwards a SqlWhere and returns the connector's int result. The
 * Find overloads instead filter rows already in the list's DataTable with DataTable.Select. They
 * map the first match back to its object through the row's BusinessObj reference and return null
 * when nothing matches.
 */
using System.Collections.Generic;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class DispatchAppointmentType_List : BusinessObjList<DispatchAppointmentType>
    {
        public DispatchAppointmentType_List() { }

        /// <summary>
        /// A null id adds no Type_ID condition, so the connector loads with an empty filter.
        /// </summary>
        public DispatchAppointmentType_List(int? Int32_Type_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Type_ID != null)
            {
                where = where.And(DispatchAppointmentType.Cols.Type_ID, "=", Int32_Type_ID);
            }

            DispatchAppointmentType.DataConnector.Load(this, where);
        }

        /// <summary>
        /// Goes through the virtual Load(SqlWhere, List&lt;string&gt;), passing a null column list
        /// on to the connector.
        /// </summary>
        public DispatchAppointmentType_List(SqlWhere w)
        {
            Load(w, null);
        }

        public override int Load()
        {
            SqlWhere where = new SqlWhere();    
            // An empty filter, so no condition restricts which rows are loaded.
            return DispatchAppointmentType.DataConnector.Load(this, where);
        }

        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return DispatchAppointmentType.DataConnector.Load(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            DispatchAppointmentType.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        public int Load( int? Int32_Type_ID )
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Type_ID != null)
            {
                where = where.And(DispatchAppointmentType.Cols.Type_ID, "=", Int32_Type_ID);
            }   

            return DispatchAppointmentType.DataConnector.Load( this, where );            
        }

        /// <summary>
        /// Searches only the rows already loaded into this list and never calls the connector. A
        /// null id leaves the filter without a Type_ID condition.
        /// </summary>
        public DispatchAppointmentType Find( int? Int32_Type_ID )
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Type_ID != null)
            {
                where = where.And(DispatchAppointmentType.Cols.Type_ID, "=", Int32_Type_ID);
            }

            // The filter text is used as a DataTable.Select expression, so SqlWhere.ToString must
            // produce syntax that Select accepts.
            System.Data.DataRow[] rows = this.DataTable.Select(where.ToString());

            if (rows.Length == 0)
            {
                return null;
            }
            else
            {
                return (rows[0] as XDataRow).BusinessObj as DispatchAppointmentType;
            }
        }

        public DispatchAppointmentType Find( SqlWhere w )
        {
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0)
            {
                return null;
            }
            else
            {
                return (rows[0] as XDataRow).BusinessObj as DispatchAppointmentType;
            }
        }
    }
}
