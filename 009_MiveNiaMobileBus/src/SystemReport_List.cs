/*
 * Holds a collection of SystemReport records and fills it through the connector held in
 * SystemReport.DataConnector. Each constructor or Load overload turns its arguments into a
 * SqlWhere filter and hands the filter, with this list, to that connector. LoadAsync does the same
 * but reports completion through the supplied handler. The Find overloads do not go through the
 * connector. They run the same kind of filter against rows already in the list's DataTable, so a
 * load must come first.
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
	public class SystemReport_List : BusinessObjList<SystemReport>
    {
		public SystemReport_List() { }

        /// <summary>
        /// A null argument adds no condition. Passing two nulls hands the connector an empty
        /// filter, and passing both values adds two conditions joined by And.
        /// </summary>
        public SystemReport_List(int? Int32_Layout_ID, string String_Report_Type)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Layout_ID != null) { w = w.And(SystemReport.Cols.Layout_ID, "=", Int32_Layout_ID); }
            if (String_Report_Type != null) { w = w.And(SystemReport.Cols.Report_Type, "=", String_Report_Type); }
			SystemReport.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Goes through the virtual Load(SqlWhere, columns) with a null column list, unlike the
        /// constructor above, which calls the connector directly.
        /// </summary>
        public SystemReport_List(SqlWhere w)
        {
            this.Load(w);
        }

        public override int Load()
        {
			SqlWhere w = new SqlWhere();
            return SystemReport.DataConnector.Load(this, w);
        }

        public override int Load(SqlWhere w, List<string> columns = null)
        {
			return SystemReport.DataConnector.Load(this, w, columns);
        }

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            SystemReport.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
		
        public int Load(int? Int32_Layout_ID, string String_Report_Type)
        {
			SqlWhere w = new SqlWhere();
			if(Int32_Layout_ID != null) { w = w.And(SystemReport.Cols.Layout_ID, "=", Int32_Layout_ID); }
			if(String_Report_Type != null) { w = w.And(SystemReport.Cols.Report_Type, "=", String_Report_Type); }
            return SystemReport.DataConnector.Load(this, w);
        }
		
		public SystemReport Find(int? Int32_Layout_ID, string String_Report_Type)
        {
			SqlWhere w = new SqlWhere();
			if(Int32_Layout_ID != null) { w = w.And(SystemReport.Cols.Layout_ID, "=", Int32_Layout_ID); }
			if(String_Report_Type != null) { w = w.And(SystemReport.Cols.Report_Type, "=", String_Report_Type); }
            // Filters only the rows already loaded by rendering the SqlWhere as a DataTable.Select
            // expression. When several rows match, only the first row's business object is
            // returned.
            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0) { return null; }

            return ((drs[0] as XDataRow).BusinessObj as SystemReport);
        }

        public SystemReport Find(SqlWhere w)
        {
            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0) { return null; }

            return ((drs[0] as XDataRow).BusinessObj as SystemReport);
        }
		
/* #CODEGEN_END */
	}
}
