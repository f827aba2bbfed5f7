namespace MiveNia.Mobile.Bus
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    using MiveNia.Data.Ares.Data;


    /// <summary>The Prospect_List object is a tool for working with a collection
    /// of Prospect objects.</summary>
    public class Prospect_List : BusinessObjList<Prospect>
    {

        /// <summary>Create a new instance of a Prospect_List object.</summary>
        public Prospect_List()
            : base()
        {
        }

        /// <summary>Create a new instance of the Prospect_List object, loaded by the key passed in.</summary>
        /// <param name="Int32_Prospect_ID">Int32: the value for column Prospect.Prospect_ID used to load</param>
        public Prospect_List(Int32? Int32_Prospect_ID)
            : base()
        {
            SqlWhere where = new SqlWhere();
            // A null ID leaves the filter empty, so every prospect is loaded.
            if (Int32_Prospect_ID != null) where = where.And(Prospect.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            Prospect.DataConnector.Load(this, where);
        }

        public Prospect_List(SqlWhere w)
        {
            this.Load(w, null);
        }

        /// <summary>Load every record of the Prospect table into the collection.</summary>
        public override int Load()
        {
            // An empty filter loads every record in the Prospect table.
            return Prospect.DataConnector.Load(this, new SqlWhere());
        }

        /// <summary>Load the collection with the records matching the SqlWhere.</summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return Prospect.DataConnector.Load(this, w, columns);
        }

        /// <summary>Load the collection in the background with the records matching the SqlWhere.</summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            Prospect.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>Load the collection by the key passed in.</summary>
        /// <param name="Int32_Prospect_ID">Int32: the value for column Prospect.Prospect_ID used to load</param>
        public int Load(Int32? Int32_Prospect_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Prospect_ID != null) where = where.And(Prospect.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            return Prospect.DataConnector.Load(this, where);
        }

        /// <summary>Find a Prospect object already in the collection by its key.</summary>
        /// <remarks>This is a local search.</remarks>
        /// <param name="Int32_Prospect_ID">Int32: the value for column Prospect.Prospect_ID used to find</param>
        public Prospect Find(Int32? Int32_Prospect_ID)
        {
            SqlWhere where = new SqlWhere();
            // A null ID gives an empty filter, so the first prospect in the collection is
            // returned.
            if (Int32_Prospect_ID != null) where = where.And(Prospect.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            return Find(where);
        }

        public Prospect Find(SqlWhere w)
        {
            // Selects only from rows already in memory; the filter text must be valid
            // DataTable.Select syntax.
            DataRow[] matches = this.DataTable.Select(w.ToString());
            // Returns null when nothing matches; when several rows match, only the first is
            // returned.
            if (matches.Length == 0)
                return null;
            return (matches[0] as XDataRow).BusinessObj as Prospect;
        }
    }
}
