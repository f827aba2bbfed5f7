/*
 * Supplies the list and SQLite connector for CRMContactInteraction, an interaction record that
 * also carries the ID of a linked contact. The list builds SqlWhere filters from optional
 * Contact_ID and Interaction_ID values and sends every load through
 * CRMContactInteraction.DataConnector. Find searches only the rows already loaded. The connector
 * replaces the default SQL with a query that joins Interaction to CRMContactInteractionLink, and
 * uses that query for both list and single loads.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using StringResources = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;
namespace MiveNia.Mobile.Bus
{
    public class CRMContactInteraction_List:BusinessObjList<CRMContactInteraction>
    {
        public CRMContactInteraction_List()
        {
        }

        /// <summary>
        /// A null argument adds no condition. With (null, 7) only Interaction_ID = 7 applies, which
        /// can match several rows, one per linked contact.
        /// </summary>
        public CRMContactInteraction_List(int? Int32_Contact_ID, int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Contact_ID.HasValue)
                w = w.And(CRMContactInteraction.Cols.Contact_ID, "=", Int32_Contact_ID);
            if (Int32_Interaction_ID.HasValue)
                w = w.And(CRMContactInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            CRMContactInteraction.DataConnector.Load(this,w);
        }

        public CRMContactInteraction_List(SqlWhere w)
        {
            Load(w, null);
        }

        /// <summary>
        /// Не использовать без наложения фильтра.
        /// </summary>
        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return CRMContactInteraction.DataConnector.Load(this,w);
        }

        public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
        {
            return CRMContactInteraction.DataConnector.Load(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            CRMContactInteraction.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        public int Load(int? Int32_Contact_ID, int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Contact_ID.HasValue)
                w = w.And(CRMContactInteraction.Cols.Contact_ID, "=", Int32_Contact_ID);
            if (Int32_Interaction_ID.HasValue)
                w = w.And(CRMContactInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            return CRMContactInteraction.DataConnector.Load(this,w);
        }

        /// <summary>
        /// Looks only in rows already in this list's DataTable. Because an interaction can appear
        /// once per linked contact, passing only Interaction_ID returns the first of those rows in
        /// table order.
        /// </summary>
        public CRMContactInteraction Find(int? Int32_Contact_ID, int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Contact_ID.HasValue)
                w = w.And(CRMContactInteraction.Cols.Contact_ID, "=", Int32_Contact_ID);
            if (Int32_Interaction_ID.HasValue)
                w = w.And(CRMContactInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);

            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            else
                return (rows[0] as XDataRow).BusinessObj as CRMContactInteraction;
        }

        public CRMContactInteraction Find(SqlWhere w)
        {
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            else
                return (rows[0] as XDataRow).BusinessObj as CRMContactInteraction;
        }


    }

    public class CRMContactInteraction_SqlLiteConnector : SqlLiteConnector<CRMContactInteraction>
    {
        public CRMContactInteraction_SqlLiteConnector()
            : base(typeof(CRMContactInteraction), "CRMContactInteraction")
        {
        }

        /// <summary>
        /// Returns one row per pairing of interaction and linked contact. The LEFT OUTER JOIN keeps
        /// interactions that have no link row, giving them a NULL Contact_ID, and an interaction
        /// linked to three contacts yields three rows. DISTINCT drops rows that are identical in
        /// every selected column. Synced and Last_Sync_Attempt_Time are not selected. The whole
        /// select is wrapped as derived table a, so its columns, Contact_ID included, are exposed
        /// without a table prefix.
        /// </summary>
        protected override string ListSqlText
        {
            get
            {
                return @"SELECT * FROM (
                                SELECT DISTINCT
                                    i.Interaction_ID,
                                    i.Interaction_Type,
                                    i.Contact_Person,
                                    i.Subject,
                                    i.Notes,
                                    i.Status,
                                    i.Assigned_To,
                                    i.Starts_On,
                                    i.Ends_On,
                                    i.Duration,
                                    i.Is_Complete,
                                    i.Completed_On,
                                    i.Created_On,
                                    i.Created_By,
                                    i.Updated_On,
                                    i.Updated_By,
                                    ccil.Contact_ID
                                FROM Interaction AS i LEFT OUTER JOIN 
                                    CRMContactInteractionLink AS ccil ON ccil.Interaction_ID = i.Interaction_ID
                            ) AS a";
            }
        }

        /// <summary>
        /// Single-object loads use the same joined query, so a loaded object has the same columns
        /// as a list row.
        /// </summary>
        protected override string LoadSqlText
        {
            get
            {
                return this.ListSqlText;
            }
        }
    }




}
