using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Read-only list of interaction rows joined to their sales document links; rows come from the
    /// joined query in SalesDocumentInteraction_SqlLiteConnector.
    /// </summary>
    public class SalesDocumentInteraction_List : BusinessObjList<SalesDocumentInteraction>
    {
        public SalesDocumentInteraction_List()
            : base()
        {
        }

        /// <summary> 
        /// <para>This is a List created from the SqlWhere provided.</para> 
        /// <para>List's of this type are READ-ONLY and are typically used to quickly build dropdowns or search lists without incurring the overhead of the insert/update/delete logic</para> 
        /// </summary>
        public SalesDocumentInteraction_List(Int32? Int32_Interaction_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num)
                : base()
        {
            // Each filter is added only when its argument is non-null, so passing all nulls loads
            // every joined row.
            SqlWhere where = new SqlWhere();

            if (Int32_Interaction_ID != null)
            {
                where = where.And(SalesDocumentInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            if (String_Sales_Doc_Type != null)
            {
                where = where.And(SalesDocumentInteraction.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }

            if (String_Sales_Doc_Num != null)
            {
                where = where.And(SalesDocumentInteraction.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            //Load list from db, with provided WHERE
            SalesDocumentInteraction.DataConnector.Load<SalesDocumentInteraction>(this, where);
        }

        //:Explicit loader for a where clause passed in.
        public SalesDocumentInteraction_List(SqlWhere w)
            : base()
        {
            // Delegates to the virtual Load(SqlWhere, columns) with columns left null.
            Load(w);
        }

        /// <summary> 
        /// <para>Loads every row into this List.</para> 
        /// <para>List's of this type are READ-ONLY and are typically used to quickly build dropdowns or search lists without incurring the overhead of the insert/update/delete logic</para> 
        /// </summary>
        /// <returns>count of List Items</returns>
        public override int Load()
        {
            // An empty SqlWhere adds no conditions, so this reads every row.
            SqlWhere where = new SqlWhere();

            //Load list from db, with provided WHERE
            return SalesDocumentInteraction.DataConnector.Load<SalesDocumentInteraction>(this, where);
        }

        //:Explicit loader for a where clause passed in.
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            //Load list from db, with provided WHERE
            return SalesDocumentInteraction.DataConnector.Load<SalesDocumentInteraction>(this, w, columns);
        }

        /// <summary>
        /// Returns at once; the handler h is called by the data connector when the load finishes.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
        {
            //Load list from db, with provided WHERE
            SalesDocumentInteraction.DataConnector.LoadAsync<SalesDocumentInteraction>(this, w, h, invokeProvider);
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
            // A null argument means "any value" for that column, not "column is null".
            SqlWhere where = new SqlWhere();

            if (Int32_Interaction_ID != null)
            {
                where = where.And(SalesDocumentInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            if (String_Sales_Doc_Type != null)
            {
                where = where.And(SalesDocumentInteraction.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if (String_Sales_Doc_Num != null)
            {
                where = where.And(SalesDocumentInteraction.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }

            //Load list from db, with provided WHERE
            return SalesDocumentInteraction.DataConnector.Load<SalesDocumentInteraction>(this, where);
        }

        /// <summary>
        /// <para>Find a single related record from a List</para> 
        /// </summary>
        /// <param name="Int32_Interaction_ID">Foreign Key to Interaction table</param> 
        /// <param name="String_Sales_Doc_Type">Type of sales document (Quote, Open, ORD, POs)</param> 
        /// <param name="String_Sales_Doc_Num">Number of sales document</param> 
        public SalesDocumentInteraction Find(Int32? Int32_Interaction_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num)
        {
            // Same null-means-any rule as Load, but it filters rows already in memory and never
            // queries the database.
            SqlWhere whereClause = new SqlWhere();

            if (Int32_Interaction_ID != null)
            {
                whereClause = whereClause.And(SalesDocumentInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            if (String_Sales_Doc_Type != null)
            {
                whereClause = whereClause.And(SalesDocumentInteraction.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }

            if (String_Sales_Doc_Num != null)
            {
                whereClause = whereClause.And(SalesDocumentInteraction.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }

            // DataTable.Select takes the SqlWhere text as a DataTable filter expression, so that
            // text must also be valid as one.
            var results = DataTable.Select(whereClause.ToString());

            // No match gives null rather than an exception; callers must check for it.
            if (results.Length == 0)
            {
                return null;
            }

            // When several rows match, as with only some key values supplied, the first match in
            // table order wins.
            return (results[0] as XDataRow).BusinessObj as SalesDocumentInteraction;
        }

        /// <summary>
        /// <para>Find a single related record from a List</para> 
        /// </summary>
        public SalesDocumentInteraction Find(SqlWhere w)
        {
            // The caller's SqlWhere must turn into text that DataTable.Select accepts, and its
            // column names must be in the loaded table.
            var results = DataTable.Select(w.ToString());

            if (results.Length == 0)
            {
                return null;
            }

            // Only the first match is returned; any further matching rows are ignored.
            return (results[0] as XDataRow).BusinessObj as SalesDocumentInteraction;
        }
    }
}
