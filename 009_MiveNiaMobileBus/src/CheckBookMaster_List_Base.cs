/*
 * Holds a list of CheckBookMaster records backed by a DataTable. It fills the list through the
 * static CheckBookMaster.DataConnector: all rows, by SqlWhere, by Checkbook_ID, or asynchronously.
 * Find works only on rows already loaded. It runs the where text as a DataTable.Select filter and
 * returns the record tied to the first matching row, or null.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares;

namespace MiveNia.Mobile.Bus
{    
    public partial class CheckBookMaster_List : BusinessObjList<CheckBookMaster>
    {
        public CheckBookMaster_List()
        {
        }
        
        /// <summary>
        /// A null id leaves the where empty, so this loads the same way as the parameterless Load.
        /// </summary>
        public CheckBookMaster_List(string String_Checkbook_ID)
        {
            SqlWhere w = new SqlWhere();
            if (String_Checkbook_ID != null) w = w.And(CheckBookMaster.Cols.Checkbook_ID, "=", String_Checkbook_ID);
      
            CheckBookMaster.DataConnector.Load(this, w);
        }
    
        public CheckBookMaster_List(SqlWhere w)
        {
            // Goes through the virtual Load, with columns left null.
            Load(w);
        }
        
        // Loading functions.
        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return CheckBookMaster.DataConnector.Load(this, w);
        }
        
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return CheckBookMaster.DataConnector.Load(this, w, columns);
        }
        
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // Passes the handler and invokeProvider to the connector unchanged; no row count comes
            // back from this method.
            CheckBookMaster.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        public int Load(string String_Checkbook_ID)
        {
            SqlWhere w = new SqlWhere();
            if (String_Checkbook_ID != null) w = w.And(CheckBookMaster.Cols.Checkbook_ID, "=", String_Checkbook_ID);
      
            return CheckBookMaster.DataConnector.Load(this, w);
        }
    
        // Find functions.
        public CheckBookMaster Find(string String_Checkbook_ID)
        {
            SqlWhere w = new SqlWhere();
            if (String_Checkbook_ID != null) w = w.And(CheckBookMaster.Cols.Checkbook_ID, "=", String_Checkbook_ID);
      
            // Filters only in memory, so rows that were never loaded into this list are never
            // found.
            var drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0) return null;
            // Depends on each row's BusinessObj being set, as the XDataRow constructor does; when
            // several rows match, only the first is returned.
            return (drs[0] as XDataRow).BusinessObj as CheckBookMaster;
        }
    
        public CheckBookMaster Find(SqlWhere w)
        {
            var drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0) return null;
            return (drs[0] as XDataRow).BusinessObj as CheckBookMaster;
        }
    }
}
