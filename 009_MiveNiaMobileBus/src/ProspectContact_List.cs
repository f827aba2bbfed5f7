/*
 * Holds a set of ProspectContact objects loaded through ProspectContact's static DataConnector.
 * Loads take an optional prospect and contact id, each adding a condition only when it has a
 * value, or a ready SqlWhere. The Find methods search only rows already in DataTable and return
 * the object attached to the first matching row, or null. The rows come from the connector's
 * custom list query, so one contact can appear under several prospects.
 */
using System;
using System.Data;
using System.Linq; 
using System.Collections.Generic; 
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    public class ProspectContact_List : BusinessObjList<ProspectContact>
    {
        public ProspectContact_List()
        {
        }

        public ProspectContact_List(Int32? Int32_Prospect_ID, Int32? Int32_Contact_ID)
        {
            SqlWhere w = new SqlWhere();
            
            if (Int32_Prospect_ID.HasValue)
            {
                // Key descriptors come from ProspectContact.Cols.
                w = w.And(ProspectContact.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if (Int32_Contact_ID.HasValue)
            {
                w = w.And(ProspectContact.Cols.Contact_ID, "=", Int32_Contact_ID);
            }

            // The loaded count is discarded in this constructor.
            ProspectContact.DataConnector.Load<ProspectContact>(this, w);
        }

        public ProspectContact_List(SqlWhere w)
        {
            // Dispatches to the overridden Load below with a null column list.
            this.Load(w);
        }

        public override Int32 Load()
        {
            SqlWhere w = new SqlWhere();
            
            return ProspectContact.DataConnector.Load<ProspectContact>(this, w);
        }

        /// <summary>
        /// columns defaults to null and is passed through unchanged.
        /// </summary>
        public override Int32 Load(SqlWhere w, List<String> columns = null)
        {
            return ProspectContact.DataConnector.Load<ProspectContact>(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
        {
            // Completion is reported through h, with invokeProvider forwarded as given.
            ProspectContact.DataConnector.LoadAsync<ProspectContact>(this, w, h, invokeProvider);
        }

        public Int32 Load(Int32? Int32_Prospect_ID, Int32? Int32_Contact_ID)
        {
            SqlWhere w = new SqlWhere();
            
            if (Int32_Prospect_ID.HasValue)
            {
                w = w.And(ProspectContact.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if (Int32_Contact_ID.HasValue)
            {
                w = w.And(ProspectContact.Cols.Contact_ID, "=", Int32_Contact_ID);
            }

            return ProspectContact.DataConnector.Load<ProspectContact>(this, w);
        }

        public ProspectContact Find(Int32? Int32_Prospect_ID, Int32? Int32_Contact_ID)
        {
            SqlWhere w = new SqlWhere();

            if (Int32_Prospect_ID.HasValue)
            {
                w = w.And(ProspectContact.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if (Int32_Contact_ID.HasValue)
            {
                w = w.And(ProspectContact.Cols.Contact_ID, "=", Int32_Contact_ID);
            }

            // Filters the in-memory table only; rows not yet loaded are never found.
            if (DataTable.Select(w.ToString()).Length == 0)
            {
                return null;
            }

            // Select is evaluated again, and the first row's attached object is returned through
            // `as`.
            return (DataTable.Select(w.ToString())[0] as XDataRow ).BusinessObj as ProspectContact;
        }

        public ProspectContact Find(SqlWhere w)
        {
            if (DataTable.Select(w.ToString()).Length == 0)
            {
                return null;
            }

            return (DataTable.Select(w.ToString())[0] as XDataRow ).BusinessObj as ProspectContact;
        }
    }
}
