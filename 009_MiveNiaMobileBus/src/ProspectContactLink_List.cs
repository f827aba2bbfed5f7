/*
 * Holds a set of ProspectContactLink objects loaded through that type's static DataConnector, so a
 * swapped connector also changes where lists load from. Filters are built from an optional key
 * pair, where a null key adds no condition. The Find methods never query the store: they run
 * DataTable.Select over rows already loaded and return the business object attached to the first
 * match, or null.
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
    public class ProspectContactLink_List : BusinessObjList<ProspectContactLink>
    {
        public ProspectContactLink_List()
        {
        }

        public ProspectContactLink_List(Int32? Int32_Prospect_ID, Int32? Int32_Contact_ID)
        {
            SqlWhere w = new SqlWhere();
            
            if (Int32_Prospect_ID.HasValue)
            {
                // Passes the nullable itself rather than .Value; HasValue has already been
                // checked.
                w = w.And(ProspectContactLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if (Int32_Contact_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Contact_ID, "=", Int32_Contact_ID);
            }

            // The loaded count is discarded in this constructor.
            ProspectContactLink.DataConnector.Load<ProspectContactLink>(this, w);
        }

        public ProspectContactLink_List(SqlWhere w)
        {
            // Calls the overridden Load below with a null column list.
            this.Load(w);
        }

        public override Int32 Load()
        {
            SqlWhere w = new SqlWhere();
            
            return ProspectContactLink.DataConnector.Load<ProspectContactLink>(this, w);
        }

        /// <summary>
        /// columns defaults to null and is passed through unchanged to the connector.
        /// </summary>
        public override Int32 Load(SqlWhere w, List<String> columns = null)
        {
            return ProspectContactLink.DataConnector.Load<ProspectContactLink>(this, w, columns);
        }

        /// <summary>
        /// Completion is reported through h; invokeProvider is forwarded as given.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
        {
            ProspectContactLink.DataConnector.LoadAsync<ProspectContactLink>(this, w, h, invokeProvider);
        }

        public Int32 Load(Int32? Int32_Prospect_ID, Int32? Int32_Contact_ID)
        {
            SqlWhere w = new SqlWhere();
            
            if (Int32_Prospect_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if (Int32_Contact_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Contact_ID, "=", Int32_Contact_ID);
            }

            return ProspectContactLink.DataConnector.Load<ProspectContactLink>(this, w);
        }

        public ProspectContactLink Find(Int32? Int32_Prospect_ID, Int32? Int32_Contact_ID)
        {
            SqlWhere w = new SqlWhere();

            if (Int32_Prospect_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if (Int32_Contact_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Contact_ID, "=", Int32_Contact_ID);
            }

            // The filter text from SqlWhere.ToString must be a valid DataTable expression, because
            // it is evaluated against the in-memory table.
            if (DataTable.Select(w.ToString()).Length == 0)
            {
                return null;
            }

            // Select runs a second time here; a row whose BusinessObj is not a ProspectContactLink
            // gives null through `as`.
            return (DataTable.Select(w.ToString())[0] as XDataRow ).BusinessObj as ProspectContactLink;
        }

        public ProspectContactLink Find(SqlWhere w)
        {
            if (DataTable.Select(w.ToString()).Length == 0)
            {
                return null;
            }

            return (DataTable.Select(w.ToString())[0] as XDataRow ).BusinessObj as ProspectContactLink;
        }
    }
}
