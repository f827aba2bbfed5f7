/*
 * Holds a collection of SystemSecurity records loaded through SystemSecurity.DataConnector, the
 * connector that the SystemSecurity static constructor sets and replaces on connection changes.
 * The constructors and Load overloads build a SqlWhere, adding a Row_ID condition only when an id
 * is given, and pass it to that connector. LoadAsync reports completion through the handler. Find
 * searches only rows already loaded into the list's DataTable. It returns the first match's
 * SystemSecurity through the row's BusinessObj link, or null when nothing matches.
 */
using MiveNia.Data.Ares;
/* #USINGS_START */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares.Data;
/* #USINGS_END */

namespace MiveNia.Mobile.Bus
{
/* #CODEGEN_START */	
	public class SystemSecurity_List : BusinessObjList<SystemSecurity>
    {
		public SystemSecurity_List() { }

        public SystemSecurity_List(int? Int32_Row_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Row_ID != null) { w = w.And(SystemSecurity.Cols.Row_ID, "=", Int32_Row_ID); }
			SystemSecurity.DataConnector.Load(this, w);
        }

        public SystemSecurity_List(SqlWhere w)
        {
            this.Load(w);
        }

        public override int Load()
        {
			SqlWhere w = new SqlWhere();
            return SystemSecurity.DataConnector.Load(this, w);
        }

        public override int Load(SqlWhere w, List<string> columns = null)
        {
			return SystemSecurity.DataConnector.Load(this, w, columns);
        }

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            SystemSecurity.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
		
        public int Load(int? Int32_Row_ID)
        {
			SqlWhere w = new SqlWhere();
			if(Int32_Row_ID != null) { w = w.And(SystemSecurity.Cols.Row_ID, "=", Int32_Row_ID); }
            return SystemSecurity.DataConnector.Load(this, w);
        }
		
		public SystemSecurity Find(int? Int32_Row_ID)
        {
			SqlWhere w = new SqlWhere();
			if(Int32_Row_ID != null) { w = w.And(SystemSecurity.Cols.Row_ID, "=", Int32_Row_ID); }
            // If several loaded rows match, only the first one's object is returned.
            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0) { return null; }

            return ((drs[0] as XDataRow).BusinessObj as SystemSecurity);
        }

        public SystemSecurity Find(SqlWhere w)
        {
            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0) { return null; }

            return ((drs[0] as XDataRow).BusinessObj as SystemSecurity);
        }
		
/* #CODEGEN_END */
	}
}
