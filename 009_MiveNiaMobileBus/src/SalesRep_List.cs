using System.Data;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// A collection of <see cref="SalesRep"/> business objects.
    /// </summary>

    public class SalesRep_List : MiveNia.Data.Ares.Data.BusinessObjList<SalesRep>
    {
        /// <summary>
        /// Constructor for creating an empty <see cref="SalesRep_List">list</see>.
        /// </summary>
    
        public SalesRep_List()
        {
        }

        /// <summary>
        /// Constructor for creating a <see cref="SalesRep_List">list</see> that reads and
        /// loads the list from a table in the connected database by querying on the specified parameters such Sales_Person_ID
        /// </summary>
        
        public SalesRep_List(string String_Sales_Person_ID)
        {
            // A null id leaves the where empty, so the constructor loads every sales rep.
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            
            if (String_Sales_Person_ID != null)
            {
                w = w.And(SalesRep.Cols.Sales_Person_ID, "=", String_Sales_Person_ID);
            }
            
            // The loaded row count is discarded; check the list to see whether any row matched.
            SalesRep.DataConnector.Load<SalesRep>(this, w);
        }

        /// <summary>
        /// Constructor for creating a <see cref="SalesRep_List">list</see> that reads and loads the list from a table in the connected database by using a custom where condition constructed with <see cref="SqlWhere">SqlWhere.</see>
        /// </summary>
        
        public SalesRep_List(MiveNia.Data.Ares.Data.SqlWhere w)
        {
            Load(w);
        }

        /// <summary>
        /// An empty condition loads the whole SalesRep table into the list.
        /// </summary>
        public override int Load()
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            return SalesRep.DataConnector.Load<SalesRep>(this, w);
        }

        public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null)
        {
            return SalesRep.DataConnector.Load<SalesRep>(this, w, columns);
        }

        public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
        {
            SalesRep.DataConnector.LoadAsync<SalesRep>(this, w, h, invokeProvider);
        }

        public int Load(string String_Sales_Person_ID)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            
            if (String_Sales_Person_ID != null)
            {
                w = w.And(SalesRep.Cols.Sales_Person_ID, "=", String_Sales_Person_ID);
            }
            
            return SalesRep.DataConnector.Load<SalesRep>(this, w);
        }

        /// <summary>
        /// Looks only among rows already loaded into this list, not the database; a null id matches
        /// the first loaded row.
        /// </summary>
        public SalesRep Find(string String_Sales_Person_ID)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();

            if (String_Sales_Person_ID != null)
            {
                w = w.And(SalesRep.Cols.Sales_Person_ID, "=", String_Sales_Person_ID);
            }

            // The condition is rendered for DataTable.Select, so its text must be valid DataTable
            // filter syntax.
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0)

                return null;
            else
                return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as SalesRep;
        }

        public SalesRep Find(MiveNia.Data.Ares.Data.SqlWhere w)
        {
            // Returns the first match only, or null when nothing in the loaded rows matches.
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            else
                return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as SalesRep;
        }
    }
}
