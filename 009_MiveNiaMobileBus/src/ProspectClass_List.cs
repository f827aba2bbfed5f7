namespace MiveNia.Mobile.Bus
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;

    using MiveNia.Data.Ares.Data;
    
    
    /// <summary>The ProspectClass_List object is a tool for working with a collection 
    /// of ProspectClass objects.
    /// Column values are exposed as properties on the inidividual ProspectClass objects.</summary>
    public partial class ProspectClass_List : BusinessObjList<ProspectClass>        
    {
        
        /// <summary>Create a new instance of a ProspectClass_List object.</summary>
        public ProspectClass_List()
            : base()
        {
        }
        
        /// <summary>Create a new instance of the ProspectClass_List object filtered and loaded
        /// with the values passed in.</summary>
        /// <param name="Int32_Prospect_Class_ID">Int32: the value for column ProspectClass.Int32_Prospect_Class_ID used to load</param>
        public ProspectClass_List(Int32? Int32_Prospect_Class_ID)
            : base()
        {
            SqlWhere w = new SqlWhere();
            // A null ID leaves the filter empty, so the whole table is loaded.
            if (Int32_Prospect_Class_ID != null) w = w.And(ProspectClass.Cols.Prospect_Class_ID, "=", Int32_Prospect_Class_ID);
            ProspectClass.DataConnector.Load(this, w);
        }

        /// <summary>
        /// The connector does the load through the virtual Load and reads all columns, because the
        /// column list is null.
        /// </summary>
        public ProspectClass_List(SqlWhere w)
        {
            this.Load(w, null);
        }
        
        /// <summary>Load the collection with all the records in the ProspectClass
        /// table.</summary>
        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return ProspectClass.DataConnector.Load(this, w);
        }

        /// <summary>Load the collection with objects based on the criteria in the
        /// SqlWhere.</summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            // A null column list is passed on to the connector unchanged.
            return ProspectClass.DataConnector.Load(this, w, columns);
        }
        
        /// <summary>Load the collection asynchronously with objects based on the criteria in the
        /// SqlWhere.</summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            ProspectClass.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
        
        /// <summary>Load the ProspectClass_List object filtered and loaded
        /// with the values passed in.</summary>
        /// <param name="Int32_Prospect_Class_ID">Int32: the value for column ProspectClass.Int32_Prospect_Class_ID used to load</param>
        public int Load(Int32? Int32_Prospect_Class_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_Class_ID != null) w = w.And(ProspectClass.Cols.Prospect_Class_ID, "=", Int32_Prospect_Class_ID);
            return ProspectClass.DataConnector.Load(this, w);
        }

        /// <summary>Find a specific ProspectClass object in the collection
        /// based on the key(s) passed in.</summary>
        /// <remarks>This is a local search.</remarks>
        /// <param name="Int32_Prospect_Class_ID">Int32: the value for column ProspectClass.Int32_Prospect_Class_ID used to find</param>
        public ProspectClass Find(Int32? Int32_Prospect_Class_ID)
        {
            SqlWhere w = new SqlWhere();
            // A null ID gives an empty filter, so the first row in the collection is returned, if
            // there is one.
            if (Int32_Prospect_Class_ID != null) w = w.And(ProspectClass.Cols.Prospect_Class_ID, "=", Int32_Prospect_Class_ID);
            // Searches only the rows already loaded in memory and never queries the database.
            DataRow[] results = this.DataTable.Select(w.ToString());

            // Returns null when nothing matches; when several rows match, only the first is
            // returned.
            if (results.Length == 0) 
                return null;
            else 
                return (results[0] as XDataRow).BusinessObj as ProspectClass;
        }
		
		/// <summary>
		/// The filter is turned into a DataTable.Select expression, so it must be valid in that
		/// syntax.
		/// </summary>
		public ProspectClass Find(SqlWhere w)
        {
            DataRow[] results = this.DataTable.Select(w.ToString());

            if (results.Length == 0)
                return null;
            else
                return (results[0] as XDataRow).BusinessObj as ProspectClass;
        }
    }
}
