using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// In-memory list of link rows, each held as a SalesDocumentInteractionLink tied to its
    /// DataRow.
    /// </summary>
    public class SalesDocumentInteractionLink_List : BusinessObjList<SalesDocumentInteractionLink>
    {
        public SalesDocumentInteractionLink_List()
            : base()
        {
        }

        /// <summary> 
        /// <para>This is a List created from the SqlWhere provided.</para> 
        /// <para>List's of this type are READ-ONLY and are typically used to quickly build dropdowns or search lists without incurring the overhead of the insert/update/delete logic</para> 
        /// </summary>
        public SalesDocumentInteractionLink_List(Int32? Int32_Interaction_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num)
                : base()
        {
            // Only non-null arguments become filters; with all nulls the whole link table is
            // loaded.
            SqlWhere where = new SqlWhere();

            if (Int32_Interaction_ID != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            if (String_Sales_Doc_Type != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }

            if (String_Sales_Doc_Num != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            //Load list from db, with provided WHERE
            SalesDocumentInteractionLink.DataConnector.Load<SalesDocumentInteractionLink>(this, where);
        }

        //:Explicit loader for a where clause passed in.
        public SalesDocumentInteractionLink_List(SqlWhere w)
            : base()
        {
            // Calls the virtual Load(SqlWhere, columns) with columns null, meaning every column.
            Load(w);
        }

        /// <summary> 
        /// <para>Loads every row into this List.</para> 
        /// <para>List's of this type are READ-ONLY and are typically used to quickly build dropdowns or search lists without incurring the overhead of the insert/update/delete logic</para> 
        /// </summary>
        /// <returns>count of List Items</returns>
        public override int Load()
        {
            // An empty where clause loads every link row.
            SqlWhere where = new SqlWhere();

            //Load list from db, with provided WHERE
            return SalesDocumentInteractionLink.DataConnector.Load<SalesDocumentInteractionLink>(this, where);
        }

        //:Explicit loader for a where clause passed in.
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            //Load list from db, with provided WHERE
            return SalesDocumentInteractionLink.DataConnector.Load<SalesDocumentInteractionLink>(this, w, columns);
        }

        /// <summary>
        /// Does not wait for the load; results come later through h.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
        {
            //Load list from db, with provided WHERE
            SalesDocumentInteractionLink.DataConnector.LoadAsync<SalesDocumentInteractionLink>(this, w, h, invokeProvider);
        }

        /// <summary> 
        /// <para>This is a List created from the SqlWhere provided.</para> 
        /// <para>List's of this type are READ-ONLY and are typically used to quickly build dropdowns or search lists without incurring the overhead of the insert/update/delete logic</para> 
        /// </summary>
        /// <param name="Int32_Interaction_ID">Foreign Key to Interaction table</param> 
        /// <param name="String_Sales_Doc_Type">Type of sales document (Quote, Open, ORD, POs)</param> 
        /// <param name="String_Sales_Doc_Num">Number of sales document</param> 
        /// <returns>count of List Items</returns>
        public int Load(Int32? Int32_Interaction_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num)
        {
            // Null means "no filter on that column".
            SqlWhere where = new SqlWhere();

            if (Int32_Interaction_ID != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            if (String_Sales_Doc_Type != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if (String_Sales_Doc_Num != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }

            //Load list from db, with provided WHERE
            return SalesDocumentInteractionLink.DataConnector.Load<SalesDocumentInteractionLink>(this, where);
        }

        /// <summary>
        /// <para>Find a single related record from a List</para> 
        /// </summary>
        /// <param name="Int32_Interaction_ID">Foreign Key to Interaction table</param> 
        /// <param name="String_Sales_Doc_Type">Type of sales document (Quote, Open, ORD, POs)</param> 
        /// <param name="String_Sales_Doc_Num">Number of sales document</param> 
        public SalesDocumentInteractionLink Find(Int32? Int32_Interaction_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num)
        {
            // Searches rows already loaded in memory and does not touch the database; if nothing
            // is loaded, the result is null.
            SqlWhere whereClause = new SqlWhere();

            if (Int32_Interaction_ID != null)
            {
                whereClause = whereClause.And(SalesDocumentInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            if (String_Sales_Doc_Type != null)
            {
                whereClause = whereClause.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }

            if (String_Sales_Doc_Num != null)
            {
                whereClause = whereClause.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }

            // The SqlWhere text must also parse as a DataTable filter expression.
            var results = DataTable.Select(whereClause.ToString());

            if (results.Length == 0)
            {
                return null;
            }

            // Returns the first match; with all three keys given, at most one match is expected
            // under the unique key.
            return (results[0] as XDataRow).BusinessObj as SalesDocumentInteractionLink;
        }

        /// <summary>
        /// <para>Find a single related record from a List</para> 
        /// </summary>
        public SalesDocumentInteractionLink Find(SqlWhere w)
        {
            // Same in-memory search with a where clause supplied by the caller.
            var results = DataTable.Select(w.ToString());

            if (results.Length == 0)
            {
                return null;
            }

            return (results[0] as XDataRow).BusinessObj as SalesDocumentInteractionLink;
        }
    }
}
