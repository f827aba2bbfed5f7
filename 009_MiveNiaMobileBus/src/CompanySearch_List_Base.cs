/*
 * Holds a list of CompanySearch records backed by a DataTable. It fills the list through the
 * static CompanySearch.DataConnector: all rows, by SqlWhere, by the optional two-part key, or
 * asynchronously. Find searches only rows already loaded. It runs the where text as a
 * DataTable.Select filter and returns the record tied to the first matching row, or null when
 * nothing matches.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares;

namespace MiveNia.Mobile.Bus
{    
    public partial class CompanySearch_List : BusinessObjList<CompanySearch>
    {
        public CompanySearch_List()
        {
        }
        
        /// <summary>
        /// Each null key argument adds no condition; with both null the where stays empty, like the
        /// parameterless Load.
        /// </summary>
        public CompanySearch_List(string String_Company_Number, Company_Types? Company_Types_Company_Type)
        {
            SqlWhere w = new SqlWhere();
            if (String_Company_Number != null) w = w.And(CompanySearch.Cols.Company_Number, "=", String_Company_Number);
            if (Company_Types_Company_Type != null) w = w.And(CompanySearch.Cols.Company_Type, "=", Company_Types_Company_Type);
      
            CompanySearch.DataConnector.Load(this, w);
        }
    
        public CompanySearch_List(SqlWhere w)
        {
            // Goes through the virtual Load, with columns left null.
            Load(w);
        }
        
        // Loading functions.
        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return CompanySearch.DataConnector.Load(this, w);
        }
        
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return CompanySearch.DataConnector.Load(this, w, columns);
        }
        
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // Passes the handler and invokeProvider to the connector unchanged; no row count comes
            // back from this method.
            CompanySearch.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        public int Load(string String_Company_Number, Company_Types? Company_Types_Company_Type)
        {
            SqlWhere w = new SqlWhere();
            if (String_Company_Number != null) w = w.And(CompanySearch.Cols.Company_Number, "=", String_Company_Number);
            if (Company_Types_Company_Type != null) w = w.And(CompanySearch.Cols.Company_Type, "=", Company_Types_Company_Type);
      
            return CompanySearch.DataConnector.Load(this, w);
        }
    
        // Find functions.
        public CompanySearch Find(string String_Company_Number, Company_Types? Company_Types_Company_Type)
        {
            SqlWhere w = new SqlWhere();
            if (String_Company_Number != null) w = w.And(CompanySearch.Cols.Company_Number, "=", String_Company_Number);
            if (Company_Types_Company_Type != null) w = w.And(CompanySearch.Cols.Company_Type, "=", Company_Types_Company_Type);
      
            // Filters only in memory, so rows that were never loaded into this list are never
            // found.
            var drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0) return null;
            // Depends on each row's BusinessObj being set by the XDataRow constructor; when
            // several rows match, for example when only Company_Type is given, just the first is
            // returned.
            return (drs[0] as XDataRow).BusinessObj as CompanySearch;
        }
    
        public CompanySearch Find(SqlWhere w)
        {
            var drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0) return null;
            return (drs[0] as XDataRow).BusinessObj as CompanySearch;
        }
    }
}
