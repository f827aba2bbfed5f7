/*
 * Holds a set of SystemInfo objects and loads them through SystemInfo's shared static connector,
 * so it follows the same connection changes as single objects. The Load overloads build a where
 * clause, with a null Row_ID adding no condition, while Find only searches rows already in
 * DataTable.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class SystemInfo_List : BusinessObjList<SystemInfo>
    {
        public SystemInfo_List() : base() { }

        public SystemInfo_List(int? Int32_Row_ID) : base()
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Row_ID != null)
                w = w.And(SystemInfo.Cols.Row_ID, "=", Int32_Row_ID);
            SystemInfo.DataConnector.Load(this, w);
        }

        public SystemInfo_List(SqlWhere w)
            : base()
        {
            this.Load(w, null);
        }

        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return SystemInfo.DataConnector.Load(this, w);
        }
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return SystemInfo.DataConnector.Load(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            SystemInfo.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }


        public int Load(int? Int32_Row_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Row_ID != null)
                w = w.And(SystemInfo.Cols.Row_ID, "=", Int32_Row_ID);
            return SystemInfo.DataConnector.Load(this, w);
        }

        public SystemInfo Find(int? Int32_Row_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Row_ID != null)
                w = w.And(SystemInfo.Cols.Row_ID, "=", Int32_Row_ID);
            // DataTable.Select applies the where text as a filter over rows already loaded,
            // without going to the database; only the first match is returned, or null when none
            // match.
            DataRow[] drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0)
                return null;
            // The object comes from the BusinessObj link set in the SystemInfo XDataRow
            // constructor.
            return (drs[0] as XDataRow).BusinessObj as SystemInfo;
        }

        public SystemInfo Find(SqlWhere w)
        {
            DataRow[] drs = this.DataTable.Select(w.ToString());
            if (drs.Length == 0)
                return null;
            return (drs[0] as XDataRow).BusinessObj as SystemInfo;
        }
    }
}
