/*
 * Holds CRMContact business objects filled through CRMContact.DataConnector, using an SqlWhere
 * that matches Contact_ID when an id is given and adds no condition otherwise. Find reads only
 * rows already loaded into DataTable, filtering them by the where clause's text, so a load must
 * come before it.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class CRMContact_List : BusinessObjList<CRMContact>
	{
        public CRMContact_List()
        {
        }
        
        /// <summary>
        /// A null id adds no condition, so the connector receives an empty SqlWhere.
        /// </summary>
        public CRMContact_List(int? Int32_Contact_ID)
        {
            SqlWhere wheres = new SqlWhere();
            if(Int32_Contact_ID!=null)
            {
                wheres =wheres.And(CRMContact.Cols.Contact_ID, "=", Int32_Contact_ID);
            }
            CRMContact.DataConnector.Load(this,wheres);
            }

        public CRMContact_List(SqlWhere w)
		{
			// Calls the Load override below, with columns left null.
			Load(w);
		}
		
		
		public override int Load()
        {
            SqlWhere wheres = new SqlWhere();
            return CRMContact.DataConnector.Load(this,wheres);
        }
		
		public override int Load(SqlWhere w , List<string> columns = null)
		{
			return CRMContact.DataConnector.Load(this,w, columns);
		}
		
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			// Completion is reported through h, and invokeProvider is passed on to the connector
			// unchanged.
			CRMContact.DataConnector.LoadAsync(this,w, h, invokeProvider);
		}
		
        public int Load(int? Int32_Contact_ID)
        {
            SqlWhere wheres = new SqlWhere();
            if(Int32_Contact_ID!=null)
            {
                wheres =wheres.And(CRMContact.Cols.Contact_ID, "=", Int32_Contact_ID);
            }
            return CRMContact.DataConnector.Load(this,wheres);
        }

        
        public CRMContact Find(int? Int32_Contact_ID)
        {
            SqlWhere wheres = new SqlWhere();
            if(Int32_Contact_ID!=null)
            {
                wheres =wheres.And(CRMContact.Cols.Contact_ID, "=", Int32_Contact_ID);
            }
            // DataTable.Select parses the where text as a filter expression, so SqlWhere.ToString
            // must produce syntax that Select accepts.
            System.Data.DataRow[] drg = DataTable.Select(wheres.ToString());   
            if (drg.Length == 0)
                return null;

            // Only the first matching row is used, and its XDataRow wrapper supplies the
            // CRMContact object.
            CRMContact obj = (drg[0] as XDataRow).BusinessObj as CRMContact;

            return obj;
        }
        
        public CRMContact Find(SqlWhere w)
        {
            System.Data.DataRow[] drg = DataTable.Select(w.ToString()); 
            if (drg.Length == 0)
                return null;

            CRMContact obj = (drg[0] as XDataRow).BusinessObj as CRMContact;

            return obj;
        }
    }
}
